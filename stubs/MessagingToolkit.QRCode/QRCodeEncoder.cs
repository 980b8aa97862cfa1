// Stand-in for MessagingToolkit.QRCode (not served by any registry here): the encoder the label
// screens call. The symbol is made by QRCoder; each module is drawn as a square of Scale pixels
// on a white bitmap the size of the symbol (QRCoder's quiet zone left out, as the toolkit draws it).
using System.Drawing;
using QRCoder;

namespace MessagingToolkit.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { BYTE }
        public enum ERROR_CORRECTION { L, M, Q, H }

        public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;
        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;
        /// <summary>The symbol version, 1 to 40; 0 lets the data choose it.</summary>
        public int QRCodeVersion { get; set; } = 7;
        const int Scale = 4;
        const int QuietZone = 4;

        public Bitmap Encode(string content)
        {
            var level = (QRCodeGenerator.ECCLevel)(int)QRCodeErrorCorrect;
            using (var generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(content, level, false, false, QRCodeGenerator.EciMode.Default, QRCodeVersion <= 0 ? -1 : QRCodeVersion))
            {
                int size = data.ModuleMatrix.Count - 2 * QuietZone;
                var image = new Bitmap(size * Scale, size * Scale);
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    for (int y = 0; y < size; y++)
                        for (int x = 0; x < size; x++)
                            if (data.ModuleMatrix[y + QuietZone][x + QuietZone])
                                g.FillRectangle(Brushes.Black, x * Scale, y * Scale, Scale, Scale);
                }
                return image;
            }
        }
    }
}

namespace MessagingToolkit.QRCode.Codec.Data
{
    /// <summary>The namespace is named by the screens; they take nothing from it.</summary>
    class NamespaceMarker { }
}

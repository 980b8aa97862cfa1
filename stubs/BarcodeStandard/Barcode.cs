// Stand-in for BarcodeLib's BarcodeStandard (not served by any registry here): the one call the
// production screen makes, a barcode drawn into a SkiaSharp image. The bars come from ZXing.Net's
// encoders; the drawing is SkiaSharp's.
using System;
using SkiaSharp;
using ZXing;
using ZXing.Common;

namespace BarcodeStandard
{
    public enum Type { Code39 }

    public class Barcode
    {
        /// <summary>Writes the encoded value under the bars.</summary>
        public bool IncludeLabel { get; set; }

        public SKImage Encode(Type type, string data, SKColorF foreColor, SKColorF backColor, int width, int height)
        {
            int labelHeight = IncludeLabel ? Math.Max(12, height / 6) : 0;
            BitMatrix bars = new MultiFormatWriter().encode(data, BarcodeFormat.CODE_39, width, height - labelHeight);
            var info = new SKImageInfo(width, height);
            using (SKSurface surface = SKSurface.Create(info))
            {
                SKCanvas canvas = surface.Canvas;
                canvas.Clear((SKColor)backColor);
                using (var paint = new SKPaint { Color = (SKColor)foreColor, IsAntialias = false })
                {
                    for (int x = 0; x < bars.Width; x++)
                        if (bars[x, 0])
                            canvas.DrawRect(x, 0, 1, height - labelHeight, paint);
                    if (IncludeLabel)
                        using (var font = new SKFont(SKTypeface.Default, labelHeight * 0.8f))
                            canvas.DrawText(data, width / 2f, height - labelHeight * 0.15f, SKTextAlign.Center, font, paint);
                }
                return surface.Snapshot();
            }
        }
    }
}

using System.Windows.Forms;

namespace LogoUretim.Module
{
    /// <summary>
    /// The label correction screen's state that the label preview reports to: whether the
    /// corrected label was printed.
    /// </summary>
    public class frmEtiketDuzeltme : Form
    {
        public static bool etiketYazdirildimi = false;
    }
}

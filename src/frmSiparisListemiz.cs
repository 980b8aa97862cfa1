using System.Data;
using System.Windows.Forms;

namespace LogoUretim.Module
{
    /// <summary>The order headers entered on the order screen; the picked one is SelectedOrder.</summary>
    public class frmSiparisListemiz : frmListeRehberi
    {
        public DataRow SelectedOrder { get; private set; }

        public frmSiparisListemiz() : base("Siparişler")
        {
            Listele(frmGiris.connString, "SELECT * FROM ZZZ_TABLOSIPARISUST ORDER BY ID DESC");
        }

        protected override void Secildi(DataRow satir)
        {
            SelectedOrder = satir;
            DialogResult = DialogResult.OK;
        }
    }
}

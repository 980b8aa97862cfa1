using System.Data;
using System.Windows.Forms;

namespace LogoUretim.Module
{
    /// <summary>
    /// Stock picker over the ERP's item cards, narrowed by the season's stock criterion (empty or a
    /// condition starting with " AND"); the chosen code goes into the caller's box.
    /// </summary>
    public class frmRehberStokGenel : frmListeRehberi
    {
        readonly TextBox txtDonecekStokKodu;

        public frmRehberStokGenel(Form frmGelenFormAdi, TextBox txtDonecegiStokKodu, string stokKisit) : base("Stok Seçimi")
        {
            txtDonecekStokKodu = txtDonecegiStokKodu;
            Listele(frmGiris.connStringLogo, "SELECT CODE, NAME FROM LG_" + frmGiris.firmaNo.ToString() + "_ITEMS WHERE 1=1 " + stokKisit + " ORDER BY CODE");
        }

        protected override void Secildi(DataRow satir)
        {
            txtDonecekStokKodu.Text = satir["CODE"].ToString();
            Close();
        }
    }
}

using System.Data;
using System.Windows.Forms;

namespace LogoUretim.Module
{
    /// <summary>
    /// Customer picker over TBLCASABIT. When kisitKullan is set, the season's extra criterion (a
    /// condition starting with " AND") narrows the list; the chosen code goes into the caller's box.
    /// </summary>
    public class frmRehberMusteriler : frmListeRehberi
    {
        public static bool kisitKullan = false;
        readonly TextBox txtDonecekMusteriKodu;

        public frmRehberMusteriler(Form frmGelenFormAdi, TextBox txtDonecegiMusteriKodu, string cariKisit) : base("Müşteri Seçimi")
        {
            txtDonecekMusteriKodu = txtDonecegiMusteriKodu;
            Listele(frmGiris.connString, "SELECT CARI_KOD, CARI_ISIM FROM TBLCASABIT WHERE 1=1 " + (kisitKullan ? cariKisit : "") + " ORDER BY CARI_KOD");
        }

        protected override void Secildi(DataRow satir)
        {
            txtDonecekMusteriKodu.Text = satir["CARI_KOD"].ToString();
            Close();
        }
    }
}

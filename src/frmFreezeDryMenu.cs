/*
 * Opens the freeze-dry menu for one season and launches a production window for the chosen step.
 * Each button copies the season's unit number, season code and stock code into static fields of
 * frmGiris, sets frmUretim's static work-order type and document type, then creates and shows a
 * frmUretim with the season and the manual-entry checkbox state. The three handlers differ only in
 * the work-order string and document type.
 */
using LogoUretim.Module.BusinessObjects.Model;
using System;
using System.Windows.Forms;

namespace LogoUretim.Module
{
    public partial class frmFreezeDryMenu : Form
    {
        SezonAktif islemYapilacakSezon = new SezonAktif();
        public frmFreezeDryMenu(SezonAktif sezonAktif)
        {
            InitializeComponent();
            // The passed season replaces the default instance, and every button reads from it.
            islemYapilacakSezon = sezonAktif;
        }
        private void frmFreezeDryMenu_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Show is non-modal, so repeated clicks open several windows, and each click overwrites
        /// the static fields those windows share.
        /// </summary>
        private void btnHammddeGirisi_Click(object sender, EventArgs e)
        {
            frmGiris.kullanilanBirimNo = islemYapilacakSezon.HammaddeGirisBirimNumarasi;
            frmGiris.parametreAktifSezon = islemYapilacakSezon.SezonKodu;
            frmGiris.parametreAktifStokKoduHammadde = islemYapilacakSezon.LogoStokKodu;
            frmUretim.isemriTipi = "HAMMADDE_FD";
            frmUretim.evrakTipi = Module.BusinessObjects.Enums.NorveliaVeLogoEvrakTipi.HammddeGirisiFreezeDry;
            // The checkbox is read at click time, so toggling it later does not change a window
            // that is already open.
            frmUretim frm = new frmUretim(islemYapilacakSezon, chkManuelGiris.Checked);
            frm.Show();
        }

        private void btnUretimSonrasiTransfer_Click(object sender, EventArgs e)
        {
            frmGiris.kullanilanBirimNo = islemYapilacakSezon.HammaddeGirisBirimNumarasi;
            frmGiris.parametreAktifSezon = islemYapilacakSezon.SezonKodu;
            frmGiris.parametreAktifStokKoduHammadde = islemYapilacakSezon.LogoStokKodu;
            frmUretim.isemriTipi = "URETIM_FD";
            frmUretim.evrakTipi = Module.BusinessObjects.Enums.NorveliaVeLogoEvrakTipi.UretimSonrasiTransferFreezeDry;
            frmUretim frm = new frmUretim(islemYapilacakSezon, chkManuelGiris.Checked);
            frm.Show();
        }

        private void btnPaketlemeSonrasiTrasnfer_Click(object sender, EventArgs e)
        {
            frmGiris.kullanilanBirimNo = islemYapilacakSezon.HammaddeGirisBirimNumarasi;
            frmGiris.parametreAktifSezon = islemYapilacakSezon.SezonKodu;
            frmGiris.parametreAktifStokKoduHammadde = islemYapilacakSezon.LogoStokKodu;
            frmUretim.isemriTipi = "PAKETLEME_FD";
            frmUretim.evrakTipi = Module.BusinessObjects.Enums.NorveliaVeLogoEvrakTipi.PaketlemeSonrasiTransferFreezeDry;
            frmUretim frm = new frmUretim(islemYapilacakSezon, chkManuelGiris.Checked);
            frm.Show();
        }
    }
}

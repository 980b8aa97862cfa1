/*
 * Sets up a WinForms production and weighing screen for the job type held in isemriTipi. The
 * constructor chooses between scale mode and manual entry. Load then configures the form in order:
 * it sets the rework controls and runs the list helpers, writes the unit number for the job type
 * into the shared frmGiris.kullanilanBirimNo, and reads this station's scale COM port from the
 * ZZZ_KIOSKLAR table. Next it shows and enables the fields each job type needs, lists the jobs,
 * and, unless the scale test fails in CALISMA mode, takes a first reading through the read
 * button's handler. Many fields are static, so every instance shares their values and they persist
 * after a form closes.
 */
using System;
using LogoUretim.Module.BusinessObjects.Model;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LogoUretim.Module.BusinessObjects;
using LogoUretim.Module.BusinessObjects.Enums;
using SkiaSharp;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.ExpressApp;
using BarcodeStandard;
using TYPE = BarcodeStandard.Type;
using System.IO.Ports;
using System.Drawing.Printing;

namespace LogoUretim.Module
{
    public partial class frmUretim : Form
    {
        /// <summary>
        /// Static, so one value is shared by all open frmUretim instances and stays set after a
        /// form closes.
        /// </summary>
        public static LogoUretim.Module.BusinessObjects.Enums.NorveliaVeLogoEvrakTipi evrakTipi;

        public float uretilecekToplamMiktar = 0;
        public float uretilenToplamMiktar = 0;
        public int reworkSayiRenk = 0;
        public bool etiketSecButonunaBastimi = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Button btnCikis;
        private System.Windows.Forms.Button btnSonuc;
        private System.Windows.Forms.ListView lvDetay;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblUretilecek;
        private System.Windows.Forms.Label lblUretilen;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.Timer tmListe;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox KareKodResim;
        private System.Windows.Forms.Button btnBarkodOlustur;
        private System.Windows.Forms.Label lblUnvan;
        private System.Windows.Forms.Label lblSiparisNo;
        private System.Windows.Forms.Label lblStokKodu;
        private System.Windows.Forms.Label lblStokAdi;
        private System.Windows.Forms.Label lblUcuncuBirim;
        private System.Windows.Forms.Label lblUretimTarihi;
        private System.Windows.Forms.Label lblUretimSaati;
        private System.Windows.Forms.Label lblBrutAgirlik;
        private System.Windows.Forms.Label lblNetAgirlik;
        private System.Windows.Forms.Label lblBolgeKodu;
        private System.Windows.Forms.TextBox txtUnvan;
        private System.Windows.Forms.TextBox txtSiparisNo;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.TextBox txtBirimCevrimi;
        private System.Windows.Forms.TextBox txtUretimTarihi;
        private System.Windows.Forms.TextBox txtUretimSaati;
        private System.Windows.Forms.TextBox txtBrutAgirlik;
        private System.Windows.Forms.TextBox txtNetAgirlik;
        private System.Windows.Forms.Button btnTerazidenOku;
        private System.Windows.Forms.Button btnUretimiBaslat;
        private System.Windows.Forms.TextBox txtTerazidenOkunanDeger;
        private System.Windows.Forms.Timer timerTerazi;
        private System.Windows.Forms.ComboBox cmbBolgeKodu;
        private System.Windows.Forms.Button btnUret;
        private System.Windows.Forms.ComboBox cmbTranspalet;
        private System.Windows.Forms.Label lblTransPalet;
        private System.Windows.Forms.TextBox txtMusteriKodu;
        private System.Windows.Forms.Label lblSele;
        private System.Windows.Forms.ComboBox cmbSeleDarasi;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Label lblDepo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnEtiketYazNumaradan;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtEtiketNumarasi;
        private System.Windows.Forms.Button btnSarfDegistir;
        private System.Windows.Forms.Button btnStokSec;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnBirimDegistir;
        private System.Windows.Forms.Label lblDepoMesaj;
        private System.Windows.Forms.ComboBox cmbPalet;
        private System.Windows.Forms.Label lblPalet;
        private System.Windows.Forms.TextBox txtSeleKutuMiktari;
        private System.Windows.Forms.Button btnMusteriSec;
        private System.Windows.Forms.Label lblKalite;
        private System.Windows.Forms.Label lblUretim;
        private System.Windows.Forms.Label lblVardiya;
        private System.Windows.Forms.ComboBox cmbKalite;
        private System.Windows.Forms.ComboBox cmbUretim;
        private System.Windows.Forms.ComboBox cmbVardiya;
        private System.Windows.Forms.Timer timerRenklendirme;
        private System.Windows.Forms.ComboBox cmbPlaka;
        private System.Windows.Forms.Label lblPlaka;
        private System.Windows.Forms.ComboBox cmbCesit;
        private System.Windows.Forms.Label lblCesit;
        private System.Windows.Forms.Label lblMusteriKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderSiparisNumaasiIsEmri;
        private System.Windows.Forms.Button btnPlakaKaydet;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbSipariler;
        /// <summary>
        /// Load makes this group visible only for the 2.KALITEMARKET, HALCIKIS and HALGIRIS job
        /// types.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxKasa;
        private System.Windows.Forms.Button button0;
        private System.Windows.Forms.Button buttonC;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtKasaSayisi;
        private System.Windows.Forms.Label lblKasaSayisi;
        private System.Windows.Forms.ComboBox cmbKamyonTurSayisi;
        private System.Windows.Forms.Label lblReworkMesaj;
        private System.Windows.Forms.Timer timerRework;
        private System.Windows.Forms.Button btnEtiketSec;
        private System.Windows.Forms.TextBox txtSecilenEtiketNumarasi;
        private System.Windows.Forms.TextBox txtGGNNo;
        private System.Windows.Forms.Label lblGGNLotno;
        private System.Windows.Forms.Label lblKamyonTurSayisi;
        private System.Windows.Forms.ComboBox cmbRenk;
        private System.Windows.Forms.Label lblRenk;
        private System.Windows.Forms.TextBox txtLotNoTraceNumber;
        private System.Windows.Forms.Label lblLotNo;
        private System.Windows.Forms.TextBox txtTraceNumber;
        private System.Windows.Forms.Label lblTraceNumber;
        private System.Windows.Forms.TextBox txtUretici;
        private System.Windows.Forms.Label lblUretici;
        private System.Windows.Forms.Button btnRehberUreticiSec;
        private System.Windows.Forms.Button btnGGNTemizle;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.Label lblAdresKodu;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.CheckBox chkEksikPalet;
        private System.Windows.Forms.Button btnSiparisSec;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeaderBelgeNumarasiIsEmri;
        private System.Windows.Forms.Label lblBirimKodu;
        private System.Windows.Forms.TextBox txtBelgeNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAciklama;
        private System.Windows.Forms.Label lblAktifSezon;
        private System.Windows.Forms.Button btnManuelEkle;
        private System.Windows.Forms.Label lblTeraziMesaj;
        private System.Windows.Forms.CheckBox chkManuelEtiketYazilsin;
        private System.Windows.Forms.Label lblReceteAgirlikAdi;
        private System.Windows.Forms.Label lblReceteAgirlik;
        private System.Windows.Forms.Label lblAktifIslem;
        private System.Windows.Forms.Label lblBelgeNo;
        private System.Windows.Forms.TextBox txtBelgeNumarasi;

        /// <summary>
        /// This and norveliaIslemleri are two separate NorveliaIslemleri instances, and Load uses
        /// only mob.
        /// </summary>
        NorveliaIslemleri mob = new NorveliaIslemleri();
        //Veri Tabani baglantisi Ayarlamalari
        public SqlConnection conn = new SqlConnection(conString);
        /// <summary>
        /// Unlike conn, which uses the static conString captured once, this instance initializer
        /// reads frmGiris.connStringLogo again each time a form is constructed.
        /// </summary>
        public SqlConnection connLogo = new SqlConnection(frmGiris.connStringLogo);
        /// <summary>
        /// Holds text, not a date: the default is the T-SQL GETDATE() call written as a string.
        /// Load also shows it in the window title.
        /// </summary>
        public static string isemriEtiketUretimTarihi = "GETDATE()";
        /// <summary>
        /// Holds the SQL keyword NULL as text. Load resets it only on the non-rework path, so a
        /// rework form leaves whatever value an earlier step stored.
        /// </summary>
        public static string virmanEtiket = "NULL";
        public static bool otomatikUretimGerceklessin = false;
        /// <summary>
        /// A static initializer runs once per type, so this copies frmGiris.connString at first use
        /// of frmUretim. A later change to frmGiris.connString does not reach conString or any conn
        /// created afterwards.
        /// </summary>
        public static string conString = frmGiris.connString;
        /// <summary>
        /// A string flag, not a bool: Load sets it to "1" for rework jobs and to "0" otherwise.
        /// </summary>
        public static string rework = "0";
        /// <summary>
        /// These static strings start empty only once per program run. A new form sees whatever a
        /// previous instance left in them, because Load does not clear them.
        /// </summary>
        public static string ilkBarkod = "";
        public static string ikinciBarkod = "";
        public static string secilenDepoNo = "0";
        public static string kareKodBarkod = "";
        public static string secilenSiparisNumarasiNedir = "";
        /// <summary>
        /// Static totals. Neither the constructor nor Load resets them, so values read on an
        /// earlier form carry over to the next one.
        /// </summary>
        public static double terazidenOkunanBrutToplam = 0;
        public static double terazidenHesaplananNetToplam = 0;

        //Metodlarım burda...
        NorveliaIslemleri norveliaIslemleri = new NorveliaIslemleri();

        /// <summary>
        /// The constructor immediately replaces this placeholder with the season passed in, so the
        /// new SezonAktif() is only a default before construction finishes.
        /// </summary>
        SezonAktif islemYapilacakSezon = new SezonAktif();
        /// <summary>
        /// The constructor always overwrites this default. It is true for scale mode and false for
        /// manual entry.
        /// </summary>
        public bool teraziKullanimiAktifmi = true;

        /// <summary>
        /// Both fields copy frmGiris.kullanilanBirimNo when the form object is created, before Load
        /// changes that global for the job type. For example, if the global is 3 at creation and a
        /// PLANLI job sets it to a season unit of 7, both fields still hold 3.
        /// </summary>
        int gercekBirimNumarasi = frmGiris.kullanilanBirimNo;
        int anaBirimNumarasi = frmGiris.kullanilanBirimNo;
        public string TakipNo = "";
        

        /// <summary>
        /// The flag works inversely: passing true for terazidenmiGirisYapiacak turns scale use off
        /// and puts the form into manual mode. Passing false keeps scale mode. The job-type label
        /// shows whatever isemriTipi holds at the moment of construction.
        /// </summary>
        public frmUretim(SezonAktif sezonAktif, bool terazidenmiGirisYapiacak)
        {
            // Must come first, because every line below uses controls that InitializeComponent
            // creates.
            InitializeComponent();
            islemYapilacakSezon = sezonAktif;
            lblAktifSezon.Text = "SEÇİLİ SEZON : " + islemYapilacakSezon.SezonKodu.ToString();
            lblAktifIslem.Text = "İŞLEM TİPİ   : " + isemriTipi;
            // Inverts the argument. true gives teraziKullanimiAktifmi = false, and false gives
            // true.
            if (terazidenmiGirisYapiacak)
            {
                teraziKullanimiAktifmi = false;
            }
            else
            {
                teraziKullanimiAktifmi = true;
            }
            if (teraziKullanimiAktifmi)
            {
                // Scale mode keeps the standard grey background and hides manual entry. The read
                // and barcode buttons are shown here, but Load disables btnBarkodOlustur again.
                this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
                btnTerazidenOku.Visible = true;
                btnBarkodOlustur.Visible = true;
                btnManuelEkle.Visible = false;
                chkManuelEtiketYazilsin.Visible = false;
                chkManuelEtiketYazilsin.Checked = false;
            }
            else
            {
                // Manual mode is marked by a pink background. The scale timer is stopped, and
                // tartimBasarilimi is preset to true, so the weighing counts as successful without
                // a scale reading.
                this.BackColor = System.Drawing.Color.Pink;
                btnTerazidenOku.Visible = false;
                btnBarkodOlustur.Visible = false;
                btnManuelEkle.Visible = true;
                chkManuelEtiketYazilsin.Visible = true;
                chkManuelEtiketYazilsin.Checked = true;
                timerTerazi.Enabled = false;
                tartimBasarilimi = true;
            }
            // Both values are fixed once at construction. The date uses the current culture's long
            // day and month names, and the time is a 24-hour clock with seconds.
            txtUretimTarihi.Text = string.Format("{0:dddd, MMMM d, yyyy}", DateTime.Today);
            txtUretimSaati.Text = string.Format("{0:HH:mm:ss}", DateTime.Now);
        }

        /// <summary>
        /// Runs once when the form is first shown. The order matters: the rework flags and list
        /// helpers run first, then the unit mapping, port lookup and scale test, then the per-type
        /// control setup, and finally the job list and first scale read.
        /// </summary>
        private void frmUretim_Load(object sender, EventArgs e)
        {
            //BAŞLANGIÇ
            if (isemriTipiReworkIslemimi)
            {
                // In rework mode the label selection button and its number box are shown and
                // enabled, and timerRework is started.
                lblReworkMesaj.Visible = true;
                timerRework.Enabled = true;
                btnEtiketSec.Visible = true;
                btnEtiketSec.Enabled = true;
                txtSecilenEtiketNumarasi.Visible = true;
                txtSecilenEtiketNumarasi.Enabled = true;
                rework = "1";
            }
            else
            {
                lblReworkMesaj.Visible = false;
                btnEtiketSec.Visible = false;
                btnEtiketSec.Enabled = false;
                txtSecilenEtiketNumarasi.Visible = false;
                txtSecilenEtiketNumarasi.Enabled = false;
                // Outside rework the flags are returned to their defaults, because the static
                // values may still hold a previous rework form's settings.
                rework = "0";
                virmanEtiket = "NULL";
            }

            // Clears the order list before the helpers below run, so reopening the form does not
            // add duplicate entries.
            cmbSipariler.Items.Clear();
            renkler();
            seleler();

            depolar();
            plakalar();
            Bolgeler();
            cesitler();

            paletler();
            transpaletler();
            kaliteler();
            vardiyalar();
            makineler();

            // Disabled on every load, even though the constructor made it visible in scale mode.
            btnBarkodOlustur.Enabled = false;

            // Writes the unit number for the job type into the global frmGiris.kullanilanBirimNo.
            // FIRE shares the raw-material unit, and SERBEST shares the production unit.
            // Contains("HAL") covers both HALCIKIS and HALGIRIS. A type matched by none of these
            // tests, such as HAMMADDE_FD, leaves the global unchanged.
            if (isemriTipi == "PLANLI")
                frmGiris.kullanilanBirimNo = islemYapilacakSezon.UretimBirimNumarasi;
            else if (isemriTipi == "HAMMADDE")
                frmGiris.kullanilanBirimNo = islemYapilacakSezon.HammaddeGirisBirimNumarasi;
            else if (isemriTipi == "FIRE")
                frmGiris.kullanilanBirimNo = islemYapilacakSezon.HammaddeGirisBirimNumarasi;
            else if (isemriTipi == "2.KALITE")
                frmGiris.kullanilanBirimNo = islemYapilacakSezon.IkinciKaliteBirimNumarasi;
            else if (isemriTipi == "2.KALITEMARKET")
                frmGiris.kullanilanBirimNo = islemYapilacakSezon.IkinciKaliteMarketBirimNumarasi;
            else if (isemriTipi == "SERBEST")
                frmGiris.kullanilanBirimNo = islemYapilacakSezon.UretimBirimNumarasi;
            else if (isemriTipi.Contains("HAL"))
                frmGiris.kullanilanBirimNo = islemYapilacakSezon.HalBirimNumarasi;

            // Looks up the COM port of the active kiosk row whose KIOSKNUMARASI equals
            // frmGiris.istasyonNo, then stores it globally for the scale code.
            frmGiris.teraziPortNumarasi = mob.tablodanVeriOku("ZZZ_KIOSKLAR", "COMPORTNUMARASI", " WHERE AKTIF=1 AND KIOSKNUMARASI='" + frmGiris.istasyonNo + "'");
            // The title lists the port, the job type, the label date text and the rework type, so
            // an operator can see how the form was configured.
            this.Text = frmGiris.teraziPortNumarasi + " " + isemriTipi + " " + isemriEtiketUretimTarihi + " " + isemriTipiReworkTipi + " " + "";

            // The result is ignored here. The test runs again near the end of Load, and that
            // second result decides whether the first reading is taken.
            terazibaglantiTesti();

            // Shows the unit number chosen by the mapping above, for example "Aktif Birim (7)"
            // when the unit is 7.
            btnBirimDegistir.Text = "Aktif Birim (" + frmGiris.kullanilanBirimNo.ToString() + ")";

            // beklemeSuresi is in seconds and Interval is in milliseconds, so 3 becomes 3000. The
            // WinForms Timer rejects an interval below 1, so a value of 0 would throw here.
            timer1.Interval = frmGiris.beklemeSuresi * 1000;

            //Txt dosyalarimizi surekli gonderebilmek icin bir txt klasoru yaratiyoruz..
            string startupPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Txt";
            // The folder sits beside the executable and is created only when it does not already
            // exist.
            if (!Directory.Exists(startupPath))
                Directory.CreateDirectory(startupPath);

            // Hidden for every job type at first. Only the SERBEST branch below shows it again.
            btnUretimiBaslat.Visible = false;

            // The document number field appears only for the two raw-material types. These are the
            // only lines that check HAMMADDE_FD.
            if (isemriTipi == "HAMMADDE_FD" || isemriTipi == "HAMMADDE")
            {
                lblBelgeNo.Visible = true;
                txtBelgeNumarasi.Visible = true;
            }

            // Planned jobs take their stock data from the job list, so stock, crate-tare, pallet
            // and quality entry are locked. Shift, production line and variety stay selectable.
            if (isemriTipi == "PLANLI")
            {
                isEmirleriListele();
                cmbSeleDarasi.SelectedIndex = 0;
                txtSeleKutuMiktari.Enabled = false;
                cmbSeleDarasi.Enabled = false;
                btnMusteriSec.Visible = false;
                // With no pallet definitions the user gets a warning, but loading continues, the
                // pallet box is disabled and nothing is selected.
                if (cmbPalet.Items.Count > 0)
                {
                    cmbPalet.SelectedIndex = 0;
                }
                else
                {
                    MessageBox.Show("Palet Tanımlarınız Yapılmamış");
                }
                cmbPalet.Enabled = false;
                cmbKalite.Enabled = false;
                cmbVardiya.Enabled = true;
                cmbUretim.Enabled = true;
                cmbPlaka.Enabled = false;
                cmbPlaka.Visible = false;
                btnPlakaKaydet.Visible = false;
                lblGGNLotno.Visible = true;
                txtGGNNo.Visible = true;
                lblTraceNumber.Visible = true;
                txtTraceNumber.Visible = true;
                lblLotNo.Visible = true;
                txtLotNoTraceNumber.Visible = true;
                lblUretici.Visible = true;
                txtUretici.Visible = true;
                btnPlakaKaydet.Enabled = false;
                cmbCesit.Enabled = true;
                cmbKamyonTurSayisi.Enabled = false;
                lblKamyonTurSayisi.Visible = false;
                lblPlaka.Visible = false;

                // Selects the first production line only when the list is not empty.
                if (cmbUretim.Items.Count > 0)
                {
                    cmbUretim.SelectedIndex = 0;
                }
                btnRehberUreticiSec.Visible = true;

                // Preselects the first variety whose text is exactly "Z0900". If none matches, the
                // selection is left unchanged.
                for (int g = 0; g < cmbCesit.Items.Count; g++)
                {
                    if (cmbCesit.Items[g].ToString() == "Z0900")
                    {
                        cmbCesit.SelectedIndex = g;
                        break;
                    }
                }


                // For the KIRAZ season no shift is preselected, so the operator has to choose one.
                // This rule repeats in the other branches.
                if (frmGiris.parametreAktifSezon != "KIRAZ")
                    cmbVardiya.SelectedIndex = 0;
            }
            else if (isemriTipi == "HAMMADDE")
            {
                // Raw-material intake shows colour selection and lets the operator set the crate
                // tare, crate quantity, pallet, plate and truck trip count.
                lblRenk.Visible = true;
                cmbRenk.Visible = true;
                cmbKalite.Enabled = false;
                // Shift is enabled here and disabled again a few lines below, so in this branch it
                // ends up disabled.
                cmbVardiya.Enabled = true;
                cmbUretim.Enabled = false;
                BirimDegistir();
                seleHammaddeler();
                cmbKamyonTurSayisi.Enabled = true;
                cmbKamyonTurSayisi.Visible = true;
                cmbVardiya.Enabled = false;
                txtSeleKutuMiktari.Enabled = true;
                cmbSeleDarasi.Enabled = true;
                cmbPalet.Enabled = true;
                // The stock code comes from the season parameter for raw material, its name is
                // looked up through mob, and the unit barcode check uses the unit set by the
                // mapping above.
                txtStokKodu.Text = frmGiris.parametreAktifStokKoduHammadde;
                txtStokAdi.Text = mob.stokAdiBul(txtStokKodu.Text);
                birimBarkoduBulundumu(txtStokKodu.Text, frmGiris.kullanilanBirimNo);
                cmbPlaka.Enabled = true;
                btnPlakaKaydet.Enabled = true;
                cmbKamyonTurSayisi.Enabled = true;
                txtAdresKodu.Text = "";
                lblGGNLotno.Visible = true;
                txtGGNNo.Visible = true;
                lblTraceNumber.Visible = true;
                txtTraceNumber.Visible = true;
                lblLotNo.Visible = true;
                txtLotNoTraceNumber.Visible = true;
                lblUretici.Visible = true;
                txtUretici.Visible = true;

                if (frmGiris.parametreAktifSezon != "KIRAZ")
                    cmbVardiya.SelectedIndex = 0;
            }
            else if (isemriTipi == "FIRE")
            {
                // Scrap entry mirrors the HAMMADDE setup, including its stock code. One difference
                // is that this branch enables cmbKamyonTurSayisi without setting it visible.
                lblRenk.Visible = true;
                cmbRenk.Visible = true;
                cmbKalite.Enabled = false;
                cmbVardiya.Enabled = true;
                cmbUretim.Enabled = false;

                BirimDegistir();
                seleHammaddeler();

                cmbVardiya.Enabled = false;
                txtSeleKutuMiktari.Enabled = true;
                cmbSeleDarasi.Enabled = true;
                cmbPalet.Enabled = true;
                txtStokKodu.Text = frmGiris.parametreAktifStokKoduHammadde;
                txtStokAdi.Text = mob.stokAdiBul(txtStokKodu.Text);
                birimBarkoduBulundumu(txtStokKodu.Text, frmGiris.kullanilanBirimNo);
                cmbPlaka.Enabled = true;
                btnPlakaKaydet.Enabled = true;
                cmbKamyonTurSayisi.Enabled = true;
                txtAdresKodu.Text = "";
                lblGGNLotno.Visible = true;
                txtGGNNo.Visible = true;
                lblTraceNumber.Visible = true;
                txtTraceNumber.Visible = true;
                lblLotNo.Visible = true;
                txtLotNoTraceNumber.Visible = true;
                lblUretici.Visible = true;
                txtUretici.Visible = true;

                if (frmGiris.parametreAktifSezon != "KIRAZ")
                    cmbVardiya.SelectedIndex = 0;
            }
            else if (isemriTipi == "2.KALITE")
            {
                // Second-quality entry lets the operator pick a customer and quality. The stock
                // code is fixed from the Kalite2 parameter, with the default Kalite2 customer code
                // filled in.
                btnMusteriSec.Visible = true;
                cmbKalite.Enabled = true;
                cmbVardiya.Enabled = true;
                cmbUretim.Enabled = true;


                if (cmbUretim.Items.Count > 0)
                {
                    cmbUretim.SelectedIndex = 0;
                }

                // BirimDegistir, isEmirleriListele and seleKalite2 run before the stock fields are
                // filled. isEmirleriListele runs again at the end of Load.
                BirimDegistir();
                isEmirleriListele();
                cmbTranspalet.Enabled = false;
                txtStokKodu.Enabled = false;
                txtStokAdi.Enabled = false;
                seleKalite2();
                txtSeleKutuMiktari.Enabled = true;

                // Selects the first crate tare only when the list is not empty.
                if (cmbSeleDarasi.Items.Count > 0)
                    cmbSeleDarasi.SelectedIndex = 0;
                cmbSeleDarasi.Enabled = true;
                cmbPalet.Enabled = true;
                txtStokKodu.Text = frmGiris.parametreAktifStokKoduKalite2;
                txtStokAdi.Text = mob.stokAdiBul(txtStokKodu.Text);
                txtStokKodu.Text = frmGiris.parametreAktifStokKoduKalite2;
                txtStokAdi.Text = mob.stokAdiBul(txtStokKodu.Text);
                birimBarkoduBulundumu(txtStokKodu.Text, frmGiris.kullanilanBirimNo);
                cmbKamyonTurSayisi.Enabled = false;
                lblGGNLotno.Visible = true;
                txtGGNNo.Visible = true;
                lblTraceNumber.Visible = true;
                txtTraceNumber.Visible = true;
                lblLotNo.Visible = true;
                txtLotNoTraceNumber.Visible = true;
                lblUretici.Visible = true;
                txtUretici.Visible = true;
                txtMusteriKodu.Text = frmGiris.parametreAktifVarsayilanCariKoduKalite2;

                if (frmGiris.parametreAktifSezon != "KIRAZ")
                    cmbVardiya.SelectedIndex = 0;
            }
            else if (isemriTipi == "2.KALITEMARKET" || isemriTipi == "HALCIKIS" || isemriTipi == "HALGIRIS")
            {
                // The market and HAL types also show the crate-count group. The stock fields start
                // empty, so the operator has to pick a stock through btnStokSec.
                btnMusteriSec.Visible = true;
                groupBoxKasa.Visible = true;
                cmbKalite.Enabled = true;
                cmbVardiya.Enabled = true;
                cmbUretim.Enabled = true;
                BirimDegistir();
                isEmirleriListele();
                txtStokKodu.Enabled = false;
                txtStokAdi.Enabled = false;
                // Tare, crate quantity and pallet start disabled and are enabled again below for
                // every season except KIRAZ. In the KIRAZ season they stay disabled.
                txtSeleKutuMiktari.Enabled = false;

                if (cmbSeleDarasi.Items.Count > 0)
                    cmbSeleDarasi.SelectedIndex = 0;
                cmbSeleDarasi.Enabled = false;
                cmbPalet.Enabled = false;
                btnStokSec.Visible = true;
                txtStokKodu.Text = "";
                txtStokAdi.Text = "";
                txtStokKodu.Text = "";
                txtStokAdi.Text = "";
                // Called with an empty stock code, and again after the season check, both times
                // with the unit chosen by the mapping above.
                birimBarkoduBulundumu(txtStokKodu.Text, frmGiris.kullanilanBirimNo);
                lblGGNLotno.Visible = true;
                txtGGNNo.Visible = true;
                lblTraceNumber.Visible = true;
                txtTraceNumber.Visible = true;
                lblLotNo.Visible = true;
                txtLotNoTraceNumber.Visible = true;
                lblUretici.Visible = true;
                txtUretici.Visible = true;
                txtMusteriKodu.Text = frmGiris.parametreAktifVarsayilanCariKoduKalite2;

                if (frmGiris.parametreAktifSezon != "KIRAZ")
                {
                    cmbVardiya.SelectedIndex = 0;
                    txtSeleKutuMiktari.Enabled = true;
                    cmbSeleDarasi.Enabled = true;
                    cmbPalet.Enabled = true;
                }
                birimBarkoduBulundumu(txtStokKodu.Text, frmGiris.kullanilanBirimNo);
            }

            else if (isemriTipi == "SERBEST")
            {
                // Free production lets the operator choose the stock and change the unit. It is
                // the only type that shows the start-production button.
                btnStokSec.Visible = true;
                txtSeleKutuMiktari.Enabled = false;
                cmbUretim.Enabled = true;

                if (cmbSeleDarasi.Items.Count > 0)
                    cmbSeleDarasi.SelectedIndex = 0;
                cmbSeleDarasi.Enabled = false;
                btnMusteriSec.Visible = false;
                btnUretimiBaslat.Visible = true;
                btnBirimDegistir.Visible = true;
                lblGGNLotno.Visible = true;
                txtGGNNo.Visible = true;
                lblTraceNumber.Visible = true;
                txtTraceNumber.Visible = true;
                lblLotNo.Visible = true;
                txtLotNoTraceNumber.Visible = true;
                lblUretici.Visible = true;
                txtUretici.Visible = true;
            }

            // Rework jobs of any type get an editable region code. No branch above sets
            // cmbBolgeKodu.
            if (isemriTipiReworkIslemimi)
            {
                cmbBolgeKodu.Enabled = true;
            }
            // Runs after all the per-type branches, so any settings it applies to the same
            // controls override the ones above.
            EkranAyarlarlamari(isemriTipi, isemriTipiReworkIslemimi);
            // Runs for every job type, so PLANLI, 2.KALITE and the market and HAL types list their
            // jobs a second time here.
            isEmirleriListele();
            // Runs on every form load, before the scale check, whatever the job type.
            mob.TumEtiketBrutNetVeDigerEksikleriGuncelle();
            // Stops only when the connection test fails and frmGiris.mode is "CALISMA". The
            // message goes to lblDepoMesaj, and no reading is taken and the focus is not set. In
            // any other mode a failed test still leads to the first reading. This check does not
            // look at teraziKullanimiAktifmi.
            if (!terazibaglantiTesti() && frmGiris.mode=="CALISMA")
            {
                lblDepoMesaj.Text = "Teraziden veri okunamıyor!!!!!";
                return;
            }
            else
            {
                
                    // Reuses the read button's handler with Load's own sender and arguments, so
                    // the first reading takes the same path as a manual button press.
                    btnTerazidenOku_Click(sender, e);
                
                // Puts the cursor in the barcode box, so scanner input goes there as soon as the
                // form is ready.
                txtBarkod.Focus();
            }
        }
    }
}

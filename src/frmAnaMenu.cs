/*
 * Builds the menu once, at construction. Each entry becomes a button only when the logged-in
 * user's flag column is true. A click then either sets the static job settings and opens
 * frmUretim, or builds another screen through a factory. The rights row is read in a field
 * initializer, which runs before the constructor body, so frmGiris must already hold the
 * connection string and the logged-in user. The menu reads the season's values only when a button
 * is clicked, not while the buttons are built.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using LogoUretim.Module.BusinessObjects.Enums;
using LogoUretim.Module.BusinessObjects.Model;

namespace LogoUretim.Module
{
    /// <summary>
    /// The season menu of every season but FREEZE DRY. Each entry is shown when the logged-in
    /// user's flag column in ZZZ_KULLANICILAR allows it. Production entries set the static job
    /// settings of frmUretim before it is created, the way frmFreezeDryMenu does.
    /// </summary>
    public partial class frmAnaMenu : Form
    {
        /// <summary>
        /// Read at click time for unit numbers, the season code and the stock code.
        /// </summary>
        SezonAktif islemYapilacakSezon;
        /// <summary>
        /// Used only by the customer pick of the Cari Sevk entries.
        /// </summary>
        NorveliaIslemleri mob = new NorveliaIslemleri();
        /// <summary>
        /// Null when the user has no row, and then no button is added at all.
        /// </summary>
        readonly DataRow yetkiler = KullaniciYetkileri();
        private FlowLayoutPanel panel1;
        private CheckBox chkManuelGiris;

        public frmAnaMenu(SezonAktif sezonAktif)
        {
            // Must run before any entry is added, because ButonEkle adds to panel1, which is
            // created here.
            InitializeComponent();
            islemYapilacakSezon = sezonAktif;
            Text = "Ana Menü - " + sezonAktif.SezonKodu;
            // Buttons appear in the flow panel in the order of these calls.
            UretimEkle("Hammadde Girişi", "HAMMADDE", "HAMMADDE", NorveliaVeLogoEvrakTipi.HammaddeGiris, false, "");
            FormEkle("Hammadde Döküm", "HAMMADDEDOKUM", () =>
            {
                // These statics are set inside the factory, so they take effect only when the
                // button is clicked.
                frmGiris.parametreAktifStokKoduHammadde = islemYapilacakSezon.LogoStokKodu;
                frmHammaddeDokum.evrakTipi = NorveliaVeLogoEvrakTipi.HammaddeDokum;
                return new frmHammaddeDokum();
            });
            UretimEkle("Planlı Üretim", "URETIM", "PLANLI", NorveliaVeLogoEvrakTipi.Uretim, false, "");
            UretimEkle("2.Kalite Üretim", "URETIMIKINCIKALITE", "2.KALITE", NorveliaVeLogoEvrakTipi.IkinciKaliteUretim, false, "");
            UretimEkle("Market Üretim", "URETIMIKINCIKALITEMARKET", "2.KALITEMARKET", NorveliaVeLogoEvrakTipi.MarketUretim, false, "");
            UretimEkle("Serbest Üretim", "SERBESTURETIM", "SERBEST", NorveliaVeLogoEvrakTipi.SerbestUretim, false, "");
            // Gated by the same URETIM column as Planlı Üretim. "FIRE" matches no branch in
            // UretimEkraniAc, so it gets UretimBirimNumarasi.
            UretimEkle("Fire", "URETIM", "FIRE", NorveliaVeLogoEvrakTipi.Fire, false, "");
            UretimEkle("Palet Bozma", "ETIKETDUZELTME", "2.KALITE", NorveliaVeLogoEvrakTipi.PaletBozma, false, "");
            UretimEkle("Rework", "REWORK", "PLANLI", NorveliaVeLogoEvrakTipi.Rework1, true, "REWORK1");
            UretimEkle("Rework 2.Kalite", "REWORKIKINCIKALITE", "2.KALITE", NorveliaVeLogoEvrakTipi.Rework2, true, "REWORK2");
            UretimEkle("Rework Market", "REWORKIKINCIKALITEMARKET", "2.KALITEMARKET", NorveliaVeLogoEvrakTipi.Rework2, true, "REWORK2");
            // The three Hal job types match no branch, so they all get UretimBirimNumarasi.
            UretimEkle("Hal Giriş", "HAMMADDE", "HALGIRIS", NorveliaVeLogoEvrakTipi.HalGiris, false, "");
            UretimEkle("Hal Üretim", "URETIM", "HALURETIM", NorveliaVeLogoEvrakTipi.HalUretim, false, "");
            UretimEkle("Hal Çıkış", "SEVKIYAT", "HALCIKIS", NorveliaVeLogoEvrakTipi.HalCikis, false, "");
            // All three Cari Sevk entries are gated by the SEVKIYAT column.
            CariSevkEkle("Cari Sevk Hal", NorveliaVeLogoEvrakTipi.CariSevkHal);
            CariSevkEkle("Cari Sevk Market", NorveliaVeLogoEvrakTipi.CariSevkMarket);
            CariSevkEkle("Cari Sevk 2.Kalite", NorveliaVeLogoEvrakTipi.CariSevkIkinciKalite);
            FormEkle("Sevkiyata Onay", "SEVKIYATONAY", () => new frmSevkiyataOnayVerme());
            FormEkle("Kasa Hareketleri", "KASAHAREKET", () => new frmKasaHareket());
            FormEkle("Logo Sipariş Açma", "ISEMRIACMA", () => new frmLogoSiparisAcma());
            FormEkle("Depo Kayıtları", "RAPORLAR", () => new frmTumDinamikDepoKayitlari());
            FormEkle("Günlük Üretim Raporu", "RAPORLAR", () => new frmUretimRaporGunluk());
            FormEkle("Devir İşlemleri", "YONETICI", () => new frmDevirIslemleri());
        }

        /// <summary>The logged-in user's row of ZZZ_KULLANICILAR, whose flag columns name the entries; none for a missing user.</summary>
        static DataRow KullaniciYetkileri()
        {
            // The method is static because a field initializer cannot call instance members. Fill
            // opens and closes the connection itself. If the code matches several rows, the first
            // one is taken.
            using (SqlConnection bag = new SqlConnection(frmGiris.connString))
            {
                SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM ZZZ_KULLANICILAR WHERE KULLANICIKODU=@kod", bag);
                da.SelectCommand.Parameters.AddWithValue("@kod", frmGiris.girisYapanKullanici);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt.Rows.Count > 0 ? dt.Rows[0] : null;
            }
        }

        /// <summary>
        /// A missing row or a DBNull gives false. A column name missing from the table makes the
        /// indexer throw, which stops construction of the menu.
        /// </summary>
        bool YetkiVarmi(string yetkiKolonu)
        {
            return yetkiler != null && yetkiler[yetkiKolonu] != DBNull.Value && Convert.ToBoolean(yetkiler[yetkiKolonu]);
        }

        /// <summary>
        /// Sets the job settings frmUretim reads (all static, shared by open screens) and opens it.
        /// The unit set here is the screen's real unit, the one its Load ends on.
        /// </summary>
        void UretimEkraniAc(string isemriTipi, NorveliaVeLogoEvrakTipi evrakTipi, bool rework, string reworkTipi)
        {
            // Exact, case-sensitive matches. For example, "2.KALITEMARKET" gets
            // IkinciKaliteMarketBirimNumarasi, while "PLANLI", "SERBEST" and "FIRE" fall through
            // to UretimBirimNumarasi.
            if (isemriTipi == "HAMMADDE")
                frmGiris.kullanilanBirimNo = islemYapilacakSezon.HammaddeGirisBirimNumarasi;
            else if (isemriTipi == "2.KALITE")
                frmGiris.kullanilanBirimNo = islemYapilacakSezon.IkinciKaliteBirimNumarasi;
            else if (isemriTipi == "2.KALITEMARKET")
                frmGiris.kullanilanBirimNo = islemYapilacakSezon.IkinciKaliteMarketBirimNumarasi;
            else
                frmGiris.kullanilanBirimNo = islemYapilacakSezon.UretimBirimNumarasi;
            frmGiris.parametreAktifSezon = islemYapilacakSezon.SezonKodu;
            frmGiris.parametreAktifStokKoduHammadde = islemYapilacakSezon.LogoStokKodu;
            // All assignments must come before the constructor below, since they overwrite
            // whatever an earlier click left.
            frmUretim.isemriTipi = isemriTipi;
            frmUretim.evrakTipi = evrakTipi;
            frmUretim.isemriTipiReworkIslemimi = rework;
            frmUretim.isemriTipiReworkTipi = reworkTipi;
            // The Manuel box is read at click time, not when the menu is built.
            frmUretim frm = new frmUretim(islemYapilacakSezon, chkManuelGiris.Checked);
            frm.Show();
        }

        void UretimEkle(string baslik, string yetkiKolonu, string isemriTipi, NorveliaVeLogoEvrakTipi evrakTipi, bool rework, string reworkTipi)
        {
            // The lambda captures this call's arguments, so each button keeps its own job type.
            if (YetkiVarmi(yetkiKolonu))
                ButonEkle(baslik, () => UretimEkraniAc(isemriTipi, evrakTipi, rework, reworkTipi));
        }

        void FormEkle(string baslik, string yetkiKolonu, Func<Form> ekran)
        {
            // The factory runs on every click, so each click builds a new screen. A null return
            // shows nothing.
            if (YetkiVarmi(yetkiKolonu))
                ButonEkle(baslik, () => ekran()?.Show());
        }

        /// <summary>
        /// frmCariSevk's customer box is read-only and filled from its static musteriKodu, so the
        /// customer is picked here before the screen opens; no pick, no screen.
        /// </summary>
        void CariSevkEkle(string baslik, NorveliaVeLogoEvrakTipi evrakTipi)
        {
            FormEkle(baslik, "SEVKIYAT", () =>
            {
                // Never placed on a form. It only carries the picker's result, because the
                // picker's Secildi writes the chosen code into it.
                TextBox secilenMusteri = new TextBox();
                // ShowDialog blocks until the list closes. Closing it with Escape leaves the box
                // empty.
                using (frmRehberMusteriler rehber = new frmRehberMusteriler(this, secilenMusteri, mob.MusteriEkKriter(frmGiris.parametreAktifSezon, "")))
                    rehber.ShowDialog();
                // Returning null makes FormEkle show nothing.
                if (secilenMusteri.Text == "") return null;
                frmCariSevk.musteriKodu = secilenMusteri.Text;
                frmCariSevk.musteriUnvan = mob.musteriAdiBul(secilenMusteri.Text);
                frmCariSevk.evrakTipi = evrakTipi;
                return new frmCariSevk();
            });
        }

        void ButonEkle(string baslik, Action islem)
        {
            // Spaces are removed for the name, so "Cari Sevk Hal" becomes "btnCariSevkHal". At 186
            // px wide plus default margins, about four buttons fit in a row of the 800 px panel.
            Button btn = new Button { Text = baslik, Name = "btn" + baslik.Replace(" ", ""), Size = new Size(186, 87), Font = new Font("Segoe UI", 11.25F, FontStyle.Bold), UseVisualStyleBackColor = true };
            btn.Click += (s, e) => islem();
            panel1.Controls.Add(btn);
        }

        private void InitializeComponent()
        {
            chkManuelGiris = new CheckBox { Name = "chkManuelGiris", Text = "Manuel İşlem", AutoSize = true, Font = new Font("Segoe UI", 14.25F), Location = new Point(12, 12) };
            panel1 = new FlowLayoutPanel { Name = "panel1", Location = new Point(12, 50), Size = new Size(800, 460), AutoScroll = true };
            ClientSize = new Size(824, 522);
            Controls.Add(chkManuelGiris);
            Controls.Add(panel1);
            Name = "frmAnaMenu";
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}

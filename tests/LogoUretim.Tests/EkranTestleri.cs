/*
 * Seeds a user pair, a company, a kiosk, the KIRAZ season and one sele and palet row per
 * work-order type, then drives the kiosk screens through login, season selection, the season menu
 * and the work screens. The constructor relies on the SqlSunucusu fixture having already pointed
 * frmGiris.connString at the local server. The tests share static session fields of frmGiris and
 * frmUretim, so a login or menu click in one test leaves state that later tests read. Screens are
 * opened through Ac, which turns raised message boxes and message-loop exceptions into a returned
 * exception and closes and disposes the form in every case.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LogoUretim.Module;
using LogoUretim.Module.BusinessObjects.Enums;
using LogoUretim.Module.BusinessObjects.Model;
using Xunit;
using static LogoUretim.Tests.TestYardimcilari;

namespace LogoUretim.Tests
{
    /// <summary>
    /// The kiosk flow against the SQL Server stand-in: a user, company, kiosk and active season
    /// entered as the README says, then login, season pick, season menu and each work screen
    /// opened under Xvfb.
    /// </summary>
    [Collection("Veritabani")]
    public class EkranTestleri
    {
        /// <summary>
        /// Static so the seeding survives the fresh instance xUnit builds for each test, and runs
        /// once per test process.
        /// </summary>
        static bool hazir;

        /// <summary>
        /// Taking the fixture makes xUnit start the server and set the connection strings before
        /// any seeding below.
        /// </summary>
        public EkranTestleri(SqlSunucusu sunucu)
        {
            if (hazir) return;
            // Called first, before any row is written.
            Program.VeritabaniniGuncelle();
            // OPR1 has SEVKIYAT 0 and REWORKIKINCIKALITE 1, which the menu test reads as a missing
            // shipping entry and a present rework entry; FABRIKAKODU 0 becomes fabrikaKodu "0".
            Calistir("INSERT INTO ZZZ_KULLANICILAR (KULLANICIKODU, KULLANICIADI, SIFRE, FABRIKAKODU, HAMMADDE, URETIM, SEVKIYAT, RAPORLAR, REWORKIKINCIKALITE, URETIMIKINCIKALITEMARKET, AKTIF, Active) VALUES ('OPR1', 'Operator', '1234', 0, 1, 1, 0, 1, 1, 1, 1, 1)");
            // Same password as OPR1 but AKTIF 0, so the login test can check that an inactive user
            // is turned away.
            Calistir("INSERT INTO ZZZ_KULLANICILAR (KULLANICIKODU, KULLANICIADI, SIFRE, FABRIKAKODU, HAMMADDE, URETIM, AKTIF, Active) VALUES ('ESKI', 'Eski', '1234', 0, 1, 1, 0, 1)");
            // Firma 126 and dönem '01' are the values the login test expects GirisYap to copy into
            // frmGiris.firmaNo and donemNo.
            Calistir("INSERT INTO ZZZ_SIRKET (FIRMANO, DONEMNO, ACIKLAMA, AKTIF, Active) VALUES (126, '01', 'Fabrika', 1, 1)");
            Calistir("INSERT INTO ZZZ_KIOSKLAR (KIOSKNUMARASI, COMPORTNUMARASI, AKTIF, Active) VALUES (1, 'COM3', 1, 1)");
            // An UPDATE, not an INSERT, so a KIRAZ row must already exist in ZZZ_SEZON; the season
            // pick test reads this row back with birim numbers 2 and 3.
            Calistir("UPDATE ZZZ_SEZON SET AKTIF=1, URETIMBIRIMNUMARASI=2, IKINCIKALITEBIRIMNUMARASI=3, HALBIRIMNUMARASI=4, SIRANUMARASI=1, LOGOSTOKKODU='KRZ', LOGOUZUNADI='KIRAZ' WHERE SEZON='KIRAZ'");
            string[] tipler = { "PLANLI", "HAMMADDE", "2.KALITE", "2.KALITEMARKET", "SERBEST", "FIRE", "HALGIRIS", "HALCIKIS", "HALURETIM" };
            for (int i = 0; i < tipler.Length; i++)
            {
                // One 0.5 sele and one 20 palet per work-order type, with the type bound to @p0 by
                // Sorgu.
                Calistir("INSERT INTO ZZZ_SELELER (SeleAgirlik, AKTIF, SEZON, ISEMRITIPI, Active) VALUES (0.5, 1, 'KIRAZ', @p0, 1)", tipler[i]);
                Calistir("INSERT INTO ZZZ_PALETLER (PaletAgirlik, AKTIF, ISEMRITIPI, Active) VALUES (20, 1, @p0, 1)", tipler[i]);
            }
            // Set only after every statement succeeded, so a failed seed is run again by the next
            // test's constructor.
            hazir = true;
        }

        static void Calistir(string sql, params object[] degerler)
        {
            Sorgu(frmGiris.connString, sql, degerler);
        }

        /// <summary>Shows the form and lets it load; returns what went wrong on the way, if anything.</summary>
        static Exception Ac(Form form)
        {
            try
            {
                // Qualified because this class's own Calistir hides the one imported with using
                // static. An empty message list means the form loaded without a message box; any
                // texts become the returned exception.
                List<string> mesajlar = TestYardimcilari.Calistir(() => form.Show());
                return mesajlar.Count == 0 ? null : new InvalidOperationException("Mesaj: " + string.Join(" | ", mesajlar));
            }
            catch (Exception ex) { return ex; }
            finally
            {
                form.Close();
                form.Dispose();
            }
        }

        [Fact]
        public void GirisYanlisSifreyiVeBosuReddederDogrusundaOturumuDoldurur()
        {
            // Wrong password, empty input and the inactive ESKI are all rejected; lower-case opr1
            // still matches, and the stored code OPR1 is what the session keeps.
            Assert.False(frmGiris.GirisYap("OPR1", "yanlis"));
            Assert.False(frmGiris.GirisYap("", ""));
            Assert.False(frmGiris.GirisYap("ESKI", "1234"));
            Assert.True(frmGiris.GirisYap("opr1", "1234"));
            Assert.Equal("OPR1", frmGiris.girisYapanKullanici);
            Assert.Equal(126, frmGiris.firmaNo);
            Assert.Equal("01", frmGiris.donemNo);
            Assert.Equal("0", frmGiris.fabrikaKodu);
        }

        [Fact]
        public void SezonSecimiAktifSezonlariListeler()
        {
            var form = new frmAnaMenuSezonSecLogo();
            Assert.Null(Ac(form));
            var liste = Alan<ListBox>(form, "cmbSezon");
            // Single, so KIRAZ must be the only active season offered.
            SezonAktif kiraz = liste.Items.OfType<SezonAktif>().Single();
            Assert.Equal("KIRAZ", kiraz.SezonKodu);
            Assert.Equal(2, kiraz.UretimBirimNumarasi);
            Assert.Equal(3, kiraz.HammaddeGirisBirimNumarasi);
        }

        [Fact]
        public void AnaMenuKullanicininYetkileriniGosterirVeUretimIcinIsEmriTipiniAyarlar()
        {
            Assert.True(frmGiris.GirisYap("OPR1", "1234"));
            // IkinciKalite 5 and Market 6 differ from every other birim, so each menu entry's
            // button text shows which number it picked.
            var sezon = new SezonAktif { SezonKodu = "KIRAZ", UretimBirimNumarasi = 2, HammaddeGirisBirimNumarasi = 3, IkinciKaliteBirimNumarasi = 5, IkinciKaliteMarketBirimNumarasi = 6, HalBirimNumarasi = 4 };
            var menu = new frmAnaMenu(sezon);
            var basliklar = Alan<FlowLayoutPanel>(menu, "panel1").Controls.Cast<Control>().Select(c => c.Text).ToList();
            Assert.Contains("Hammadde Girişi", basliklar);
            Assert.Contains("Günlük Üretim Raporu", basliklar);
            Assert.DoesNotContain("Cari Sevk Hal", basliklar);
            Assert.DoesNotContain("Rework", basliklar);

            // PerformClick does nothing on a button that cannot be selected, so the menu must be
            // visible before MenudenAc clicks it.
            menu.Show();
            frmUretim uretim = MenudenAc<frmUretim>(menu, "Rework 2.Kalite");
            Assert.Equal("2.KALITE", frmUretim.isemriTipi);
            Assert.Equal(NorveliaVeLogoEvrakTipi.Rework2, frmUretim.evrakTipi);
            Assert.True(frmUretim.isemriTipiReworkIslemimi);
            Assert.Equal("1", frmUretim.rework);
            Assert.Equal("İŞLEM TİPİ   : 2.KALITE", Alan<Label>(uretim, "lblAktifIslem").Text);
            Assert.Equal("Aktif Birim (5)", Alan<Button>(uretim, "btnBirimDegistir").Text);
            uretim.Close();
            // Read after closing: the birim chosen by the rework screen stays in frmGiris.
            Assert.Equal(5, frmGiris.kullanilanBirimNo);

            // Hammadde Girişi uses 3, Market Üretim 6 and Planlı Üretim 2.
            foreach (var (baslik, birim) in new[] { ("Hammadde Girişi", 3), ("Market Üretim", 6), ("Planlı Üretim", 2) })
            {
                uretim = MenudenAc<frmUretim>(menu, baslik);
                Assert.Equal("Aktif Birim (" + birim + ")", Alan<Button>(uretim, "btnBirimDegistir").Text);
                uretim.Close();
            }
            menu.Close();
        }

        public static IEnumerable<object[]> Ekranlar()
        {
            var sezon = new SezonAktif { SezonKodu = "KIRAZ", UretimBirimNumarasi = 2, HammaddeGirisBirimNumarasi = 3, IkinciKaliteBirimNumarasi = 3, HalBirimNumarasi = 4 };
            // Factories, so each form is built only after the theory has logged in.
            yield return new object[] { "frmFreezeDryMenu", (Func<Form>)(() => new frmFreezeDryMenu(sezon)) };
            // The foreach variable is fresh on each pass, so each lambda keeps its own tip; it
            // sets the static isemriTipi and clears the rework flag just before the constructor
            // reads them.
            foreach (string tip in new[] { "HAMMADDE", "SERBEST", "HALGIRIS" })
                yield return new object[] { "frmUretim " + tip, (Func<Form>)(() => { frmUretim.isemriTipi = tip; frmUretim.isemriTipiReworkIslemimi = false; return new frmUretim(sezon, true); }) };
        }

        [Theory]
        [MemberData(nameof(Ekranlar))]
        public void EkranHatasizAcilir(string ad, Func<Form> ekran)
        {
            // The result is not checked here; the login test covers it.
            frmGiris.GirisYap("OPR1", "1234");
            frmGiris.parametreAktifSezon = "KIRAZ";
            Exception hata = Ac(ekran());
            Assert.True(hata == null, ad + ": " + hata);
        }
    }
}

/*
 * Drives the kiosk program's forms, business objects and controllers against the SQL server the
 * shared fixture runs, then checks what reached the database, the grids and the exported files.
 * Each test seeds its own rows with Sorgu, which sends the SQL with its extra arguments bound as
 * @p0, @p1 and so on, over frmGiris.connString or the ERP connection frmGiris.connStringLogo.
 * Forms are worked through TestYardimcilari: Alan fetches a named control, Cagir calls a private
 * handler, and Calistir runs an action, lets an optional callback answer dialogs and returns the
 * messages raised. Forms read static fields on frmGiris and on their own class, so each test sets
 * the ones it needs before creating the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using LogoUretim;
using LogoUretim.Module;
using LogoUretim.Module.BusinessObjects.Definitions;
using LogoUretim.Module.BusinessObjects.Enums;
using LogoUretim.Module.BusinessObjects.Model;
using LogoUretim.Module.Controllers;
using Xunit;
using static LogoUretim.Tests.TestYardimcilari;

namespace LogoUretim.Tests
{
    /// <summary>The kiosk's helpers, business objects and controllers at work on the stand-in's data.</summary>
    [Collection("Veritabani")]
    public class IsTestleri
    {
        /// <summary>
        /// One fixture instance serves every class in the Veritabani collection, and xUnit runs a
        /// collection's tests one at a time, so the static fields these tests set are not shared
        /// between threads.
        /// </summary>
        readonly SqlSunucusu sunucu;

        public IsTestleri(SqlSunucusu sunucu)
        {
            this.sunucu = sunucu;
            // xUnit creates the class anew for each test, so this call precedes every test in the
            // class.
            Program.VeritabaniniGuncelle();
        }

        [Fact]
        public void EtiketHareketiKomutOlusturucuIleEklenir()
        {
            frmGiris.girisYapanKullanici = "OPR1";
            // The time has no fraction of a second, so the exact Assert.Equal against ZAMAN does
            // not hinge on how finely the column keeps time.
            DateTime zaman = new DateTime(2026, 6, 1, 10, 30, 0);
            // Of these arguments the test reads back the label number 9000001 as ETIKETNUMARASI,
            // 120.01 as CARIKODU, the time as ZAMAN and the last, 125.5, as BRUTAGIRLIK.
            NorveliaIslemleri.EtiketHareketKaydet("9000001", "PLANLI", zaman, "Uretim", "120.01", 12.5, "KASA", 10, 0.5, 20, 0, 100.25, 125.5);
            // Sorgu's result comes back as an object; the COUNT(*) is cast to int, so exactly one
            // row must match both the label number and the customer code.
            Assert.Equal(1, (int)Sorgu(frmGiris.connString, "SELECT COUNT(*) FROM ZZZ_ETIKETHAREKETLERI WHERE ETIKETNUMARASI=@p0 AND CARIKODU=@p1", "9000001", "120.01"));
            Assert.Equal(125.5, (double)Sorgu(frmGiris.connString, "SELECT BRUTAGIRLIK FROM ZZZ_ETIKETHAREKETLERI WHERE ETIKETNUMARASI=@p0", "9000001"));
            Assert.Equal(zaman, (DateTime)Sorgu(frmGiris.connString, "SELECT ZAMAN FROM ZZZ_ETIKETHAREKETLERI WHERE ETIKETNUMARASI=@p0", "9000001"));
        }

        [Fact]
        public void QProductFisNumarasiVarsaBulunur()
        {
            Sorgu(frmGiris.connStringLogo, "INSERT INTO LG_126_01_QPRODUCT (FICHENO, AMOUNT) VALUES (@p0, 5)", "QP000001");
            var erp = new QProductDataAccess();
            // The fiche number was inserted in upper case and is asked for in lower case, yet must
            // be found; QP000002 was never inserted and must not be.
            Assert.True(erp.QProductFicheNoVarMi("qp000001"));
            Assert.False(erp.QProductFicheNoVarMi("QP000002"));
        }

        [Fact]
        public void VeritabaniIslemleriKaydiEklerGuncellerSiler()
        {
            // The server is named in SQL Server's host,port form so the client reaches the
            // fixture's port on the loopback address.
            var islemler = new VeritabaniIslemleri(new VeritabaniBaglantiBilgileri("127.0.0.1," + sunucu.Port, "LOGOURETIM", "kiosk", "kiosk", false));
            Assert.True(islemler.EkleZZZ_TABLOURETIM(new ZZZ_TABLOURETIM { STOK_KODU = "KRZ-CRUD", MIKTAR = 10, TARIH = DateTime.Today, ETIKETNUMARASI = 77 }));
            // Single throws if more than one KRZ-CRUD row exists, so the delete at the end is what
            // lets the test run again on the same database.
            ZZZ_TABLOURETIM kayit = islemler.TumKayitlariGetirZZZ_TABLOURETIM().Single(k => k.STOK_KODU == "KRZ-CRUD");
            Assert.Equal(10, kayit.MIKTAR);
            kayit.MIKTAR = 12;
            Assert.True(islemler.GuncelleZZZ_TABLOURETIM(kayit));
            // From here the record is found by the ID the insert gave it, so the update and the
            // delete act on that row alone.
            Assert.Equal(12, islemler.TumKayitlariGetirZZZ_TABLOURETIM().Single(k => k.ID == kayit.ID).MIKTAR);
            Assert.True(islemler.SilZZZ_TABLOURETIM(kayit.ID));
            Assert.DoesNotContain(islemler.TumKayitlariGetirZZZ_TABLOURETIM(), k => k.ID == kayit.ID);
        }

        [Fact]
        public void AnaPencereSecilenVardiyayiYalnizKendiSinifiOlarakKopyalar()
        {
            // A user with a known password, so the listing below can be searched for it.
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_KULLANICILAR (KULLANICIKODU, KULLANICIADI, SIFRE, AKTIF, Active) VALUES ('PENCERE', 'Pencere', 'gizli-42', 1, 1)");
            // AnaPencere is private and static, so it is reached through reflection and called
            // with no arguments.
            var pencere = (Form)typeof(Program).GetMethod("AnaPencere", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            pencere.Show();
            ListBox kullanicilar = pencere.Controls.OfType<ListBox>().Single();
            // The user's line is taken as the ListBox displays it (GetItemText) and must not
            // contain the password.
            string kullanici = kullanicilar.Items.Cast<object>().Select(kullanicilar.GetItemText).Single(k => k.StartsWith("PENCERE"));
            Assert.DoesNotContain("gizli-42", kullanici);
            ComboBox siniflar = pencere.Controls.OfType<ComboBox>().Single();
            // Choosing the class must swap the list: the window again holds exactly one ListBox,
            // and the cast below throws unless its items are Vardiyalar objects.
            siniflar.SelectedIndex = siniflar.Items.IndexOf("Vardiyalar");
            ListBox nesneler = pencere.Controls.OfType<ListBox>().Single();
            List<string> once = nesneler.Items.Cast<Vardiyalar>().Select(v => v.VardiyaAdi).ToList();
            nesneler.SelectedIndex = once.IndexOf("B");
            // Only buttons whose text starts with CloneObject are kept; the assert after closing
            // requires exactly one, labelled for the chosen class.
            List<Button> klonlar = pencere.Controls.OfType<FlowLayoutPanel>().Single().Controls.Cast<Button>().Where(b => b.Text.StartsWith("CloneObject")).ToList();
            // Answers only the dialog titled Yeni VardiyaAdi, typing B2 into its control named
            // kutu and pressing its accept button; any other window gets false and is left to
            // Calistir.
            Func<Form, bool> yeniAd = soru =>
            {
                if (soru.Text != "Yeni VardiyaAdi") return false;
                soru.Controls["kutu"].Text = "B2";
                ((Button)soru.AcceptButton).PerformClick();
                return true;
            };
            // Single fails the click unless there is exactly one clone button, and no message may
            // be raised while the copy is made.
            Assert.Empty(Calistir(() => klonlar.Single().PerformClick(), yeniAd));
            List<string> sonra = nesneler.Items.Cast<Vardiyalar>().Select(v => v.VardiyaAdi).ToList();
            // The window is closed before the asserts so that a failing one does not leave it
            // open.
            pencere.Close();
            Assert.Equal(new[] { "CloneObject: Vardiyalar" }, klonlar.Select(b => b.Text));
            // xUnit's Subset takes the expected superset first: the names listed before cloning
            // must include A, B and C.
            Assert.Subset(new HashSet<string>(once), new HashSet<string> { "A", "B", "C" });
            // Both sides are sorted, so the list after cloning must be the earlier names plus B2
            // in any order; for A, B, C that is A, B, B2, C.
            Assert.Equal(once.Concat(new[] { "B2" }).OrderBy(a => a), sonra.OrderBy(a => a));
            // The copy must carry the source row's AKTIF value.
            Assert.Equal(Sorgu(frmGiris.connString, "SELECT AKTIF FROM ZZZ_VARDIYALAR WHERE VardiyaAdi=@p0", "B"), Sorgu(frmGiris.connString, "SELECT AKTIF FROM ZZZ_VARDIYALAR WHERE VardiyaAdi=@p0", "B2"));
        }

        [Fact]
        public void KlonlamaPanoGorunumundeDegismez()
        {
            // The application makes each object space over the default XPO data layer.
            var uygulama = new XafApplication(() => new XPObjectSpace(new UnitOfWork(XpoDefault.DataLayer)));
            var panoKlonlama = new CloneObjectViewController();
            var panoKontrolcu = new MyCloneObjectController { Application = uygulama };
            // The frame ties both controllers to a dashboard view, the case under test.
            new Frame(new DashboardView(), panoKlonlama, panoKontrolcu);
            panoKontrolcu.Activate();
            // Activating MyCloneObjectController on a dashboard view must leave the clone
            // controller's AllowCloneWhenModified false.
            Assert.False(panoKlonlama.AllowCloneWhenModified);
        }

        [Fact]
        public void KayitDenetimAlanlariIlkKayittaDolarVeSezonKoduylaBulunur()
        {
            var alan = new XPObjectSpace(new UnitOfWork(XpoDefault.DataLayer));
            Kiosklar kiosk = alan.CreateObject<Kiosklar>();
            kiosk.KioskNumarasi = 42;
            kiosk.ComportNumarasi = "COM9";
            kiosk.Aktif = Aktif.Evet;
            alan.CommitChanges();
            // Aktif.Evet is stored as AKTIF=1.
            Assert.Equal("COM9", Sorgu(frmGiris.connString, "SELECT COMPORTNUMARASI FROM ZZZ_KIOSKLAR WHERE KIOSKNUMARASI=@p0 AND AKTIF=1", 42));
            // The first commit must fill CreatedOn and LastModifiedOn and set Active to 1 without
            // the test setting any of them.
            Assert.Equal(1, (int)Sorgu(frmGiris.connString, "SELECT COUNT(*) FROM ZZZ_KIOSKLAR WHERE KIOSKNUMARASI=42 AND CreatedOn IS NOT NULL AND LastModifiedOn IS NOT NULL AND Active=1"));
            // An edit saved later stamps LastModifiedOn again.
            DateTime eskiTarih = new DateTime(2000, 1, 1);
            // Back-dating LastModifiedOn in SQL means the later check for a newer stamp can pass
            // only if the edit stamps it again, not through the first save.
            Sorgu(frmGiris.connString, "UPDATE ZZZ_KIOSKLAR SET LastModifiedOn=@p0 WHERE KIOSKNUMARASI=42", eskiTarih);
            var duzenleme = new XPObjectSpace(new UnitOfWork(XpoDefault.DataLayer));
            // A separate object space loads the kiosk by KioskNumarasi, so the change is an edit
            // of a saved row rather than of the object created above.
            LogoUretim.Module.BusinessObjects.Base.KSLiteBaseObject.Get<Kiosklar>(duzenleme.Session, "KioskNumarasi", 42).ComportNumarasi = "COM8";
            duzenleme.CommitChanges();
            Assert.Equal(1, (int)Sorgu(frmGiris.connString, "SELECT COUNT(*) FROM ZZZ_KIOSKLAR WHERE KIOSKNUMARASI=42 AND COMPORTNUMARASI='COM8' AND LastModifiedOn > @p0", eskiTarih));
            // A tax number keeps its leading zero.
            Musteriler musteri = alan.CreateObject<Musteriler>();
            musteri.MusteriKodu = "120.77";
            musteri.VergiNumarasi = "0123456789";
            alan.CommitChanges();
            // Read back as text, the value keeps its leading zero, which a numeric column would
            // drop.
            Assert.Equal("0123456789", Sorgu(frmGiris.connString, "SELECT VergiNumarasi FROM ZZZ_MUSTERILER WHERE MUSTERIKODU=@p0", "120.77"));

            var yeniAlan = new XPObjectSpace(new UnitOfWork(XpoDefault.DataLayer));
            // KIRAZ already exists in the database, so CreateNew returns the saved object: it is
            // not new and keeps its unit number 3 rather than the 99 passed.
            Sezon kiraz = Sezon.CreateNew(yeniAlan, "KIRAZ", 99);
            Assert.False(yeniAlan.Session.IsNewObject(kiraz));
            Assert.Equal(3, kiraz.HammaddeGirisiBirimNumarasi);
            // ERIK is not found, so a new object is made and takes the 7 passed.
            Sezon erik = Sezon.CreateNew(yeniAlan, "ERIK", 7);
            Assert.True(yeniAlan.Session.IsNewObject(erik));
            Assert.Equal(7, erik.HammaddeGirisiBirimNumarasi);
            // A null object space must throw; Assert.Throws accepts exactly Exception, not a
            // subclass.
            Assert.Throws<Exception>(() => Sezon.CreateNew((IObjectSpace)null, "ERIK", 7));

            // Get must hand back the very object CreateNew returned in this session, not a second
            // copy.
            Assert.Same(kiraz, LogoUretim.Module.BusinessObjects.Base.KSLiteBaseObject.Get<Sezon>(yeniAlan.Session, "SezonKodu", "KIRAZ"));
            // No kiosk 43 exists, so Get gives null unless its last argument asks for a new
            // object, which then carries the key value and is unsaved.
            Assert.Null(LogoUretim.Module.BusinessObjects.Base.KSLiteBaseObject.Get<Kiosklar>(yeniAlan.Session, "KioskNumarasi", 43));
            Kiosklar yeniKiosk = LogoUretim.Module.BusinessObjects.Base.KSLiteBaseObject.Get<Kiosklar>(yeniAlan.Session, "KioskNumarasi", 43, true);
            Assert.Equal(43, yeniKiosk.KioskNumarasi);
            Assert.True(yeniKiosk.IsNewRecord);
        }

        [Fact]
        public void LogoSiparisiSatirlariylaBirlikteKaydedilir()
        {
            // Seeds depot 5 for the form's depot list.
            Sorgu(frmGiris.connString, "INSERT INTO TBLSTOKDP (DEPO_KODU, DEPO_ISMI) VALUES (@p0, @p1)", 5, "MAMUL");
            frmGiris.firmaNo = 126;
            frmGiris.donemNo = "01";
            var form = new frmLogoSiparisAcma();
            form.Show();
            // DoEvents runs the messages queued by Show, such as the Shown event, before the
            // form's fields are read.
            Application.DoEvents();
            // The form proposes its own document number; the queries below find the order by it.
            string fisNo = Alan<TextBox>(form, "txtFisNo").Text;
            Alan<TextBox>(form, "txtBelgeNo").Text = "BLG-1";
            Alan<TextBox>(form, "txtStokKodu").Text = "KRZ";
            Alan<TextBox>(form, "txtMiktar").Text = "3";
            ComboBox birim = Alan<ComboBox>(form, "cmbBirim");
            // If the unit combo was not filled with at least two choices, two are put in so that
            // picking the last item picks PALET.
            if (birim.DataSource == null && birim.Items.Count < 2) { birim.Items.Clear(); birim.Items.AddRange(new object[] { "SECINIZ", "PALET" }); }
            birim.SelectedIndex = birim.Items.Count - 1;
            Assert.Empty(Calistir(() => Cagir(form, "BtnEkle_Click", null, EventArgs.Empty)));
            // A second stock, in two units.
            Sorgu(frmGiris.connString, "INSERT INTO TBLSTOKBIRIMLERI (STOK_KODU, BIRIMKODU, SIRANO) VALUES ('KRZ-B', 'PALET', 1), ('KRZ-B', 'KASA', 2)");
            // Adds KRZ-B twice, once per unit, 4 PALET and 5 KASA, giving lines of 3, 4 and 5
            // before saving.
            foreach (var (birimKodu, miktar) in new[] { ("PALET", "4"), ("KASA", "5") })
            {
                Alan<TextBox>(form, "txtStokKodu").Text = "KRZ-B";
                Alan<TextBox>(form, "txtMiktar").Text = miktar;
                birim.Text = birimKodu;
                Assert.Empty(Calistir(() => Cagir(form, "BtnEkle_Click", null, EventArgs.Empty)));
            }
            // Saves all three lines; only the success message may come back.
            List<string> mesajlar = Calistir(() => Cagir(form, "BtnKaydet_Click", null, EventArgs.Empty));
            // With the grid sorted, Delete removes the chosen line only.
            DataGridView satirlar = Alan<DataGridView>(form, "dgvSiparisSatirlari");
            // Sorted by MIKTAR descending, row 0 is the 5 KASA line although it was added last, so
            // the delete must act on the row shown, not on its position when added.
            satirlar.Sort(satirlar.Columns["MIKTAR"], System.ComponentModel.ListSortDirection.Descending);
            satirlar.CurrentCell = satirlar.Rows[0].Cells["STOK_KODU"];
            // Accepts the confirmation titled Silme Onayı; other windows are left to Calistir.
            Func<Form, bool> evet = kutu =>
            {
                if (kutu.Text != "Silme Onayı") return false;
                ((Button)kutu.AcceptButton).PerformClick();
                return true;
            };
            // The Delete key goes through the grid's KeyDown handler; the saved 5 line must leave
            // ZZZ_TABLOSIPARIS too, as the sum below shows.
            Calistir(() => Cagir(form, "DgvSiparisSatirlari_KeyDown", satirlar, new KeyEventArgs(Keys.Delete)), evet);
            // Once approved, the order takes no new line and is not saved again.
            List<string> onaySonrasi = Calistir(() => Cagir(form, "BtnOnay_Click", null, EventArgs.Empty));
            Alan<TextBox>(form, "txtStokKodu").Text = "KRZ-B";
            Alan<TextBox>(form, "txtMiktar").Text = "6";
            birim.Text = "KASA";
            onaySonrasi.AddRange(Calistir(() => Cagir(form, "BtnEkle_Click", null, EventArgs.Empty)));
            Alan<ComboBox>(form, "cmbDepo").SelectedIndex = 0;
            onaySonrasi.AddRange(Calistir(() => Cagir(form, "BtnKaydet_Click", null, EventArgs.Empty)));
            form.Close();
            Assert.Equal(new[] { "Sipariş onaylandı.", "Onaylanmış evraktan bu işlem yapılamaz.", "Onaylanmış evraktan bu işlem yapılamaz." }, onaySonrasi);
            Assert.Equal(2 + 7 * 100.0, Convert.ToDouble(Sorgu(frmGiris.connString, "SELECT COUNT(*) + SUM(MIKTAR) * 100 FROM ZZZ_TABLOSIPARIS WHERE FISNO=@p0", fisNo)));
            Assert.Equal(new[] { "Sipariş başarıyla kaydedildi." }, mesajlar);
            // Exactly one header row must carry the document number and the BELGENO typed in.
            Assert.Equal(1, (int)Sorgu(frmGiris.connString, "SELECT COUNT(*) FROM ZZZ_TABLOSIPARISUST WHERE FATIRS_NO=@p0 AND BELGENO=@p1", fisNo, "BLG-1"));
            // The first line keeps its quantity of 3.
            Assert.Equal(3.0, Convert.ToDouble(Sorgu(frmGiris.connString, "SELECT MIKTAR FROM ZZZ_TABLOSIPARIS WHERE FISNO=@p0 AND STOK_KODU=@p1", fisNo, "KRZ")));
        }

[Fact]
        public void GunlukUretimRaporuMesaiGununUretiminiToplar()
        {
            var alan = new XPObjectSpace(new UnitOfWork(XpoDefault.DataLayer));
            // Two days with the same counts and wages, so each day has a row to report on.
            foreach (int gun in new[] { 2, 3 })
            {
                MesaiSaatleri mesai = alan.CreateObject<MesaiSaatleri>();
                mesai.TARIH = new DateTime(2026, 6, gun);
                mesai.ERKEKSAYISI = 2;
                mesai.BAYANSAYISI = 3;
                mesai.ERKEKBRUTUCRET = 100;
                mesai.BAYANBRUTUCRET = 100;
            }
            alan.CommitChanges();
            // One HAMMADDE row of 250 on the first day and one of 100 on the second, both with
            // REWORK 0.
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_TABLOURETIM (STOK_KODU, TARIH, NETAGIRLIK, TIPI, REWORK) VALUES ('KRZ', @p0, 250, 'HAMMADDE', 0)", new DateTime(2026, 6, 2, 9, 0, 0));
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_TABLOURETIM (STOK_KODU, TARIH, NETAGIRLIK, TIPI, REWORK) VALUES ('KRZ', @p0, 100, 'HAMMADDE', 0)", new DateTime(2026, 6, 3, 9, 0, 0));

            var form = new frmUretimRaporGunluk();
            form.Show();
            // The range spans the whole month, so both days fall inside it.
            Alan<DateTimePicker>(form, "dateTimePicker1").Value = new DateTime(2026, 6, 1);
            Alan<DateTimePicker>(form, "dateTimePicker2").Value = new DateTime(2026, 6, 30);
            List<string> mesajlar = Calistir(() => Cagir(form, "btnRapor_Click", null, EventArgs.Empty));
            var izgara = Alan<DevExpress.XtraGrid.GridControl>(form, "gridControl1");
            var rapor = (DataTable)izgara.DataSource;
            // The footer control's text is read before closing; it must show the total, 250 + 100
            // = 350.
            string altBilgi = izgara.Controls["footer"].Text;
            // The column's index in the grid is used as the cell index in the exported sheets
            // below.
            int sutun = izgara.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "ISLENENHAMMADDE").Index;
            var disari = new Dictionary<string, string>();
            // Each export goes to a file under the server's data folder; FarkliKaydet(path)
            // answers the save dialog, so the file can be opened at that path afterwards.
            foreach (string bicim in new[] { "XLS", "XLSX", "PDF" })
            {
                disari[bicim] = Path.Combine(sunucu.VeriKlasoru, "rapor." + bicim.ToLowerInvariant());
                mesajlar.AddRange(Calistir(() => Cagir(form, "btn" + bicim + "_Click", null, EventArgs.Empty), FarkliKaydet(disari[bicim])));
            }
            form.Close();
            // Joining the messages lets a failure print them all.
            Assert.Equal("", string.Join(" | ", mesajlar));
            // Ordered by TARIH the report rows are 250 then 100: one row per day, each summing
            // that day's production.
            Assert.Equal(new[] { 250.0, 100.0 }, rapor.Rows.Cast<DataRow>().OrderBy(r => (DateTime)r["TARIH"]).Select(r => Convert.ToDouble(r["ISLENENHAMMADDE"])));
            Assert.Contains(": 350", altBilgi);
            // Row index 3 of the first sheet holds the total 350 in the grid's column, written as
            // a string cell.
            using (var xls = File.OpenRead(disari["XLS"]))
                Assert.Equal(350.0, double.Parse(new NPOI.HSSF.UserModel.HSSFWorkbook(xls).GetSheetAt(0).GetRow(3).GetCell(sutun).StringCellValue));
            using (var xlsx = File.OpenRead(disari["XLSX"]))
                Assert.Equal(350.0, double.Parse(new NPOI.XSSF.UserModel.XSSFWorkbook(xlsx).GetSheetAt(0).GetRow(3).GetCell(sutun).StringCellValue));
            // The total must appear on the PDF's last page.
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(disari["PDF"]))
                Assert.Contains("350", pdf.GetPages().Last().Text);
        }

        [Fact]
        public void DepoKayitlariSiparisinEtiketleriniListeler()
        {
            Sorgu(frmGiris.connString, "INSERT INTO TBLSTSABIT (STOK_KODU, STOK_ADI) VALUES ('KRZ', 'KIRAZ 9.5 KG')");
            Sorgu(frmGiris.connString, "INSERT INTO TBLCASABIT (CARI_KOD, CARI_ISIM) VALUES ('120.01', 'ALICI')");
            // One KRZ label on SIP-77 with LOTNO and PARTINO values, and one on SIP-78 that the
            // listing must leave out.
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_ADRESYERLESIM (ADRESKODU, STOKKODU, MIKTAR, GIRISCIKISTIPI, TIPI, SILINDIMI, ETIKETNUMARASI, SIPARISNUMARASI, ASILCARI, LOTNO, PARTINO) VALUES ('100', 'KRZ', 40, 'G', 'ADRESLEME', 0, '5000001', @p0, '120.01', 'L-11', 'P-11')", "SIP-77");
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_ADRESYERLESIM (ADRESKODU, STOKKODU, MIKTAR, GIRISCIKISTIPI, TIPI, SILINDIMI, ETIKETNUMARASI, SIPARISNUMARASI, ASILCARI) VALUES ('100', 'KRZ', 40, 'G', 'ADRESLEME', 0, '5000002', @p0, '120.01')", "SIP-78");
            // A stock name with Turkish letters, used below to check that the PDF keeps them.
            Sorgu(frmGiris.connString, "INSERT INTO TBLSTSABIT (STOK_KODU, STOK_ADI) VALUES ('SFT', @p0)", "ŞEFTALİ ığüşöç");
            // 99 labels, 5100001 to 5100099, of that stock on SIP-77, so with the KRZ label the
            // order has 100.
            for (int i = 1; i <= 99; i++)
                Sorgu(frmGiris.connString, "INSERT INTO ZZZ_ADRESYERLESIM (ADRESKODU, STOKKODU, MIKTAR, GIRISCIKISTIPI, TIPI, SILINDIMI, ETIKETNUMARASI, SIPARISNUMARASI, ASILCARI) VALUES ('100', 'SFT', 10, 'G', 'ADRESLEME', 0, @p0, @p1, '120.01')", (5100000 + i).ToString(), "SIP-77");
            // The order number is read from a static field, so it is set before the form is made.
            frmTumDinamikDepoKayitlari.siparisNumarasi = "SIP-77";
            var form = new frmTumDinamikDepoKayitlari();
            // Show runs inside Calistir since loading the list may raise messages; none are
            // allowed.
            List<string> mesajlar = Calistir(() => form.Show());
            var liste = (DataTable)Alan<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource;
            string pdfYolu = Path.Combine(sunucu.VeriKlasoru, "depo.pdf");
            mesajlar.AddRange(Calistir(() => Cagir(form, "btnPDF_Click", null, EventArgs.Empty), FarkliKaydet(pdfYolu)));
            form.Close();
            Assert.Empty(mesajlar);
            string[] etiketler = liste.Rows.Cast<DataRow>().Select(r => r["ETIKETNUMARASI"].ToString()).ToArray();
            // 100 is the KRZ label plus the 99 SFT labels; the SIP-78 label is absent.
            Assert.Equal(100, etiketler.Length);
            Assert.Contains("5000001", etiketler);
            Assert.DoesNotContain("5000002", etiketler);
            string metin;
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(pdfYolu))
                metin = string.Concat(pdf.GetPages().Select(p => string.Concat(p.Letters.Where(h => h.GlyphRectangle.Right <= p.Width).Select(h => h.Value))));
            // The PARTINO column heading and its value P-11 must be printed.
            Assert.All(new[] { "PARTINO", "P-11" }, e => Assert.Contains(e, metin));
            Assert.All(etiketler, e => Assert.Contains(e, metin));
            // The name must appear once per SFT label, 99 times, with its Turkish letters read
            // back intact.
            Assert.Equal(99, System.Text.RegularExpressions.Regex.Matches(metin, "ŞEFTALİ").Count);
        }
        [Fact]
        public void KasaHareketiCariyeVeBolgeyeKaydedilirVeListelenir()
        {
            Sorgu(frmGiris.connString, "INSERT INTO TBLSTSABIT (STOK_KODU, STOK_ADI, KOD_5) VALUES ('KASA-20', 'PLASTIK KASA', 'KASA')");
            Sorgu(frmGiris.connString, "INSERT INTO TBLCASABIT (CARI_KOD, CARI_ISIM) VALUES ('320.05', 'URETICI')");
            // Region B1 belongs to the KIRAZ season, which is set as the active one below.
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_BOLGELER (BOLGEKODU, BOLGEADI, SEZON, AKTIF, Active) VALUES ('B1', 'BAHCE', 'KIRAZ', 1, 1)");
            frmGiris.parametreAktifSezon = "KIRAZ";
            frmKasaHareket.kasaHareketIslemTipi = "NORMAL";
            var form = new frmKasaHareket();
            form.Show();
            Application.DoEvents();
            string fisNo = Alan<TextBox>(form, "txtFisNo").Text;
            ComboBox kasa = Alan<ComboBox>(form, "cmbKasaKodu");
            // The combo's items begin with the stock code, so the KASA-20 entry is found by
            // prefix.
            kasa.SelectedIndex = kasa.Items.Cast<object>().ToList().FindIndex(k => k.ToString().StartsWith("KASA-20"));
            ComboBox bolge = Alan<ComboBox>(form, "cmbBolgeKodu");
            bolge.SelectedIndex = bolge.Items.IndexOf("B1");
            Alan<TextBox>(form, "txtCariKodu").Text = "320.05";
            Alan<TextBox>(form, "txtPlaka").Text = "16 ABC 16";
            Alan<TextBox>(form, "txtMiktar").Text = "40";
            List<string> mesajlar = Calistir(() => Cagir(form, "btnKaydet_Click", null, EventArgs.Empty));
            // The detail list is read before the form closes; exactly one saved line is expected.
            int listelenen = Alan<System.Windows.Forms.ListView>(form, "lvDetay").Items.Count;
            form.Close();
            // A second form is opened only to read the next document number it proposes.
            var sonraki = new frmKasaHareket();
            sonraki.Show();
            Application.DoEvents();
            string sonrakiFisNo = Alan<TextBox>(sonraki, "txtFisNo").Text;
            sonraki.Close();
            Assert.Equal("", string.Join(" | ", mesajlar));
            // The saved row joins stock, region, customer, direction and SELESAYISI in one string:
            // the 40 typed as quantity is stored as SELESAYISI, and the direction is C.
            Assert.Equal("KASA-20 B1 320.05 C 40", Sorgu(frmGiris.connString, "SELECT STOKKODU + ' ' + BOLGEKODU + ' ' + ASILCARI + ' ' + GIRISCIKISTIPI + ' ' + CAST(SELESAYISI AS NVARCHAR(10)) FROM ZZZ_ADRESYERLESIM WHERE ISEMRITIPI='KASAHAREKET' AND FISNO=@p0", fisNo));
            Assert.Equal(1, listelenen);
            // Numbers are KASA followed by eleven digits; the second form takes the number after
            // the one just used.
            Assert.Equal(new[] { "KASA00000000001", "KASA00000000002" }, new[] { fisNo, sonrakiFisNo });
            // An INSERT naming FISNO twice must fail as a SqlException numbered 264, the error SQL
            // Server gives for a column listed twice in an INSERT.
            var ikiKez = Assert.Throws<SqlException>(() => Sorgu(frmGiris.connString, "INSERT INTO ZZZ_ADRESYERLESIM (FISNO, PLAKA, FISNO) VALUES (@p0, '', @p0)", "KASA00000000009"));
            Assert.Equal(264, ikiKez.Number);
        }

        [Fact]
        public void SevkiyatOnayiIsEmirleriniVeErpSiparisiniMusteriyeBaglar()
        {
            // The INSERT and SCOPE_IDENTITY run as one batch, so the new card's identity is the
            // value Sorgu returns.
            long musteri = Convert.ToInt64(Sorgu(frmGiris.connStringLogo, "INSERT INTO LG_126_CLCARD (CODE, DEFINITION_) VALUES ('120.50', 'IHRACATCI'); SELECT SCOPE_IDENTITY()"));
            Sorgu(frmGiris.connStringLogo, "INSERT INTO LG_126_01_ORFICHE (TRCODE, FICHENO, CLIENTREF) VALUES (1, 'SIP-500', 0)");
            // The ERP order starts with CLIENTREF 0 and the work order with SEVKIYATONAY 0, so
            // each change below shows.
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_ISEMIRLERI (ISEMRINO, SIPARISNUMARASI, STOKKODU, MIKTAR, SEVKIYATONAY) VALUES ('IE-1', 'SIP-500', 'KRZ', 10, 0)");
            frmGiris.firmaNo = 126;
            frmGiris.mode = "TEST";
            frmSevkiyataOnayVerme.islemTipi = "SEVKIYATONAY";
            var form = new frmSevkiyataOnayVerme();
            form.Show();
            Application.DoEvents();
            // The selected order is set after Show, once loading is done.
            form.secilenSiparisNuamrasi = "SIP-500";
            Alan<TextBox>(form, "txtMusteriKodu").Text = "120.50";
            List<string> mesajlar = Calistir(() => Cagir(form, "btnOnayla_Click", null, EventArgs.Empty));
            form.Close();
            Assert.Equal(new[] { "İşlem Yapıldı" }, mesajlar);
            // After approval the work order has SEVKIYATONAY 1 and the customer code, and the ERP
            // order's CLIENTREF is the card created above.
            Assert.Equal(1, Convert.ToInt32(Sorgu(frmGiris.connString, "SELECT SEVKIYATONAY FROM ZZZ_ISEMIRLERI WHERE SIPARISNUMARASI=@p0", "SIP-500")));
            Assert.Equal("120.50", Sorgu(frmGiris.connString, "SELECT MUSTERIKODU FROM ZZZ_ISEMIRLERI WHERE SIPARISNUMARASI=@p0", "SIP-500"));
            Assert.Equal(musteri, Convert.ToInt64(Sorgu(frmGiris.connStringLogo, "SELECT CLIENTREF FROM LG_126_01_ORFICHE WHERE FICHENO=@p0", "SIP-500")));
        }
        [Fact]
        public void ManuelUretimGirisiUretimVeDepoKaydiAcipEtiketBasar()
        {
            // Unit 1 is KOLI and unit 4 KASA, both at 1/1.
            Sorgu(frmGiris.connString, "INSERT INTO TBLSTSABIT (STOK_KODU, STOK_ADI, PAY_1, PAYDA_1, OLCU_BR1, OLCU_BR4) VALUES ('KRZ-URT', 'KIRAZ 5 KG', 1, 1, 'KOLI', 'KASA')");
            Sorgu(frmGiris.connString, "INSERT INTO TBLSTOKBAR (STOK_KODU, STOK_ADI, BARKOD, BIRIMKODU, I_YEDEK1, PAY, PAYDA) VALUES ('KRZ-URT', 'KIRAZ 5 KG', 'KRZ-URT', 'KOLI', 2, 1, 1)");
            long stok = Convert.ToInt64(Sorgu(frmGiris.connStringLogo, "INSERT INTO LG_126_ITEMS (CODE, NAME) VALUES ('KRZ-URT', 'KIRAZ 5 KG'); SELECT SCOPE_IDENTITY()"));
            Sorgu(frmGiris.connStringLogo, "INSERT INTO LG_126_ITMUNITA (ITEMREF, LINENR, BARCODE) VALUES (@p0, 2, 'KRZ-URT')", stok);
            // NORMALMIKTAR is left empty, as the work order's table allows.
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_ISEMIRLERI (ISEMRINO, STOKKODU, PARTINO, BIRIMNO, AKTIF, MIKTAR, URETILENMIKTAR, NETAGIRLIK, BRUTAGIRLIK, URETIMNOKTASI, FABRIKAKODU, DEPO_KODU, ORDERLOGICALREF, ISEMRITIPI, SEVKIYATONAY, BEYANNAMEONAY, YUKLEMETAMAMLANDIMI, BIRIMKODU, MUSTERIKODU, SEZON, FIRMANO, DONEMNO, SIPARISNUMARASI) "
                + "VALUES ('IE-KRZ', 'KRZ-URT', 'P1', 2, 1, 100, 0, 0, 0, 1, 0, 100, 0, 1, 0, 0, 0, 'KOLI', '120.01', 'KIRAZ', '126', '01', 'SIP-KRZ')");
            // Checks the work order can be read before the form depends on it.
            Assert.NotNull(new NorveliaIslemleri().IsEmriDetay("IE-KRZ"));
            Sorgu(frmGiris.connStringLogo, "INSERT INTO LG_126_01_ORFICHE (TRCODE, FICHENO, CLIENTREF) VALUES (1, @p0, 0)", "SIP-KRZ");
            string yazici = Path.Combine(sunucu.VeriKlasoru, "yazici-uretim");
            // Label images are written into the folder named by LOGOURETIM_YAZICI; the
            // PaletEtiketi file is read from it below.
            Environment.SetEnvironmentVariable("LOGOURETIM_YAZICI", yazici);
            frmGiris.firmaNo = 126;
            frmGiris.parametreAktifSezon = "KIRAZ";
            frmGiris.kullanilanBirimNo = 2;
            frmUretim.isemriTipi = "PLANLI";
            frmUretim.evrakTipi = NorveliaVeLogoEvrakTipi.Uretim;
            frmUretim.isemriTipiReworkIslemimi = false;
            // The form gets the active season with production unit 2, matching kullanilanBirimNo.
            var form = new frmUretim(new SezonAktif { SezonKodu = "KIRAZ", UretimBirimNumarasi = 2 }, true);
            form.Show();
            Application.DoEvents();
            Alan<TextBox>(form, "txtStokKodu").Text = "KRZ-URT";
            Alan<TextBox>(form, "txtNetAgirlik").Text = "50";
            Alan<TextBox>(form, "txtBrutAgirlik").Text = "52";
            // The order number stays in its box while the order picked last is cleared, as after a HAL run.
            Alan<TextBox>(form, "txtSiparisNo").Text = "SIP-KRZ";
            frmUretim.secilenSiparisNumarasiNedir = "";
            List<string> mesajlar = Calistir(() => Cagir(form, "btnManuelEkle_Click", null, EventArgs.Empty));
            // The status text is kept to compare after the key press and to print if the count
            // check fails.
            string durum = Alan<Label>(form, "lblDepoMesaj").Text;
            // A key other than Enter in the barcode box only types.
            Cagir(form, "txtBarkod_KeyDown", Alan<TextBox>(form, "txtBarkod"), new KeyEventArgs(Keys.D5));
            string tusSonrasi = Alan<Label>(form, "lblDepoMesaj").Text;
            // Today's free production, listed in the fourth unit.
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_TABLOURETIM (STOK_KODU, ISEMRINO, SIPARISNUMARASI, MIKTAR, TIPI, TAKIPNO, SILINDIMI, REWORK, TARIH, SEZON, FIRMANO, DONEMNO, FABRIKAKODU) VALUES ('KRZ-URT', '', '', 3, 'SERBEST', 'T-SRB', 0, 0, @p0, 'KIRAZ', @p1, @p2, @p3)", DateTime.Now, frmGiris.firmaNo, frmGiris.donemNo ?? "", frmGiris.fabrikaKodu ?? "");
            // An address row with the same TAKIPNO and an empty ASILCARI.
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_ADRESYERLESIM (TAKIPNO, ASILCARI) VALUES ('T-SRB', '')");
            form.Close();
            frmUretim.isemriTipi = "SERBEST";
            frmGiris.kullanilanBirimNo = 4;
            // A second form, in unit 4, lists that free production.
            var serbestUretim = new frmUretim(new SezonAktif { SezonKodu = "KIRAZ", UretimBirimNumarasi = 4 }, true);
            serbestUretim.Show();
            Application.DoEvents();
            // SubItems[2] holds the stock code; Single requires exactly one KRZ-URT line.
            ListViewItem serbest = Alan<System.Windows.Forms.ListView>(serbestUretim, "lvDetay").Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == "KRZ-URT");
            serbestUretim.Close();
            // The seventh column must show KASA, the stock's OLCU_BR4; the count check turns a
            // missing column into a failed comparison rather than an exception.
            Assert.Equal("KASA", serbest.SubItems.Count > 6 ? serbest.SubItems[6].Text : "");
            // Exactly one production row must tie KRZ-URT to IE-KRZ; on failure the status and
            // messages are printed.
            Assert.True(1 == (int)Sorgu(frmGiris.connString, "SELECT COUNT(*) FROM ZZZ_TABLOURETIM WHERE STOK_KODU='KRZ-URT' AND ISEMRINO='IE-KRZ'"), durum + " | " + string.Join(" | ", mesajlar));
            Assert.Equal(durum, tusSonrasi);
            Assert.Equal(1, (int)Sorgu(frmGiris.connString, "SELECT COUNT(*) FROM ZZZ_ADRESYERLESIM WHERE STOKKODU='KRZ-URT' AND GIRISCIKISTIPI='G' AND TIPI='ADRESLEME'"));
            string etiketNo = Sorgu(frmGiris.connString, "SELECT ETIKETNUMARASI FROM ZZZ_TABLOURETIM WHERE STOK_KODU='KRZ-URT'").ToString();
            // Exactly one pallet label image must be in the folder, and its Code 128 barcode must
            // read as the production row's label number.
            using (var etiket = new System.Drawing.Bitmap(Directory.GetFiles(yazici, "PaletEtiketi-*.png").Single()))
                Assert.Equal(etiketNo, Oku(etiket, ZXing.BarcodeFormat.CODE_128));
            // Three values packed into one: URETILENMIKTAR 1, NETAGIRLIK 50 and BRUTAGIRLIK 52
            // give 1 + 50,000 + 52,000,000 = 52,050,001.
            Assert.Equal(1 + 50 * 1000 + 52 * 1000000.0, Convert.ToDouble(Sorgu(frmGiris.connString, "SELECT URETILENMIKTAR + NETAGIRLIK * 1000 + BRUTAGIRLIK * 1000000 FROM ZZZ_ISEMIRLERI WHERE ISEMRINO=@p0", "IE-KRZ")));
            // The ERP order's five GENEXP fields joined by |: the planned 100 KOLI and the 1 KOLI
            // produced, with the last two empty.
            Assert.Equal("URETIM BASLADI|100 KOLI PLANLANDI|1 KOLI URETILDI||", Sorgu(frmGiris.connStringLogo, "SELECT GENEXP1 + '|' + GENEXP2 + '|' + GENEXP3 + '|' + GENEXP4 + '|' + GENEXP5 FROM LG_126_01_ORFICHE WHERE FICHENO=@p0", "SIP-KRZ"));
        }
        /// <summary>The season menu of a user allowed the entries these tests open, for KIRAZ, as the season pick opens it.</summary>
        static frmAnaMenu AnaMenu(string stokKodu, bool manuel = false)
        {
            // The TAM user is added only on the first call; later tests reuse it.
            if ((int)Sorgu(frmGiris.connString, "SELECT COUNT(*) FROM ZZZ_KULLANICILAR WHERE KULLANICIKODU=@p0", "TAM") == 0)
                Sorgu(frmGiris.connString, "INSERT INTO ZZZ_KULLANICILAR (KULLANICIKODU, SIFRE, HAMMADDEDOKUM, SEVKIYAT, ETIKETDUZELTME, AKTIF, Active) VALUES (@p0, @p1, 1, 1, 1, 1, 1)", "TAM", "1234");
            Assert.True(frmGiris.GirisYap("TAM", "1234"));
            frmGiris.parametreAktifSezon = "KIRAZ";
            var menu = new frmAnaMenu(new SezonAktif { SezonKodu = "KIRAZ", UretimBirimNumarasi = 2, IkinciKaliteBirimNumarasi = 2, LogoStokKodu = stokKodu });
            menu.Show();
            // The manual-entry box follows manuel, false unless the caller asks.
            Alan<CheckBox>(menu, "chkManuelGiris").Checked = manuel;
            return menu;
        }

        [Fact]
        public void HammaddeDokumuMenudenSezonunHammaddesiniListelerEtiketiMakineyeCikarir()
        {
            Sorgu(frmGiris.connString, "INSERT INTO TBLSTSABIT (STOK_KODU, STOK_ADI) VALUES (@p0, @p1)", "HAM", "HAM KIRAZ");
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_MAKINELER (MAKINEKODU, AKTIF, ISEMRITIPI, SEZON, Active) VALUES (@p0, 1, @p1, @p2, 1)", "M1", "HAMMADDEDOKUM", "KIRAZ");
            // Label 7000001 is a HAMMADDE entry from supplier 320.05; its production row below is
            // dated today.
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_ADRESYERLESIM (ADRESKODU, STOKKODU, MIKTAR, PAY, PAYDA, GIRISCIKISTIPI, TIPI, ISEMRITIPI, SILINDIMI, ETIKETNUMARASI, SIPARISNUMARASI, ASILCARI, DEPOKODU) VALUES ('100', @p0, 400, 1, 1, 'G', 'ADRESLEME', 'HAMMADDE', 0, @p1, '', '320.05', 1)", "HAM", "7000001");
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_TABLOURETIM (STOK_KODU, ETIKETNUMARASI, NETAGIRLIK, TIPI, REWORK, TARIH) VALUES (@p0, 7000001, 400, 'HAMMADDE', 0, @p1)", "HAM", DateTime.Today);
            var menu = AnaMenu("HAM");
            // Opened from the menu entry with that caption.
            var form = MenudenAc<frmHammaddeDokum>(menu, "Hammadde Döküm");
            // SubItems[1] holds the label number; only 7000001 may be listed.
            string[] listelenen = Alan<System.Windows.Forms.ListView>(form, "lvDetay").Items.Cast<ListViewItem>().Select(l => l.SubItems[1].Text).ToArray();
            ComboBox makine = Alan<ComboBox>(form, "cmbUretim");
            // M1 is the machine seeded for HAMMADDEDOKUM in KIRAZ.
            makine.SelectedIndex = makine.Items.IndexOf("M1");
            TextBox etiket = Alan<TextBox>(form, "txtEtiketNumarasiArama");
            // An unknown label is tried first and must be refused with a message.
            etiket.Text = "7999999";
            List<string> yokMesaji = Calistir(() => Cagir(form, "btnUretimeAktar_Click", null, EventArgs.Empty));
            etiket.Text = "7000001";
            List<string> mesajlar = Calistir(() => Cagir(form, "btnUretimeAktar_Click", null, EventArgs.Empty));
            form.Close();
            menu.Close();
            Assert.Equal(new[] { "7000001" }, listelenen);
            Assert.Equal(new[] { "Bu Etiket Yok yada Hammaddeye ait değil!!!!" }, yokMesaji);
            Assert.Equal("", string.Join(" | ", mesajlar));
            // Moving 7000001 marks its production row EVET, stamps M1 on its entry row and adds an
            // IRSALIYE exit row with EVRAKTIPI HammaddeDokum.
            Assert.Equal("EVET", Sorgu(frmGiris.connString, "SELECT HAMMADDEDOKUMUYAPILDIMI FROM ZZZ_TABLOURETIM WHERE ETIKETNUMARASI=7000001"));
            Assert.Equal("M1", Sorgu(frmGiris.connString, "SELECT URETIM FROM ZZZ_ADRESYERLESIM WHERE ETIKETNUMARASI=@p0 AND GIRISCIKISTIPI='G'", "7000001"));
            Assert.Equal("HammaddeDokum", Sorgu(frmGiris.connString, "SELECT EVRAKTIPI FROM ZZZ_ADRESYERLESIM WHERE ETIKETNUMARASI=@p0 AND GIRISCIKISTIPI='C' AND TIPI='IRSALIYE'", "7000001"));
        }

        [Fact]
        public void PaletBozmaParcalariKaynakPaletinMiktarindanDuser()
        {
            Sorgu(frmGiris.connString, "INSERT INTO TBLSTSABIT (STOK_KODU, STOK_ADI, PAY_1, PAYDA_1, OLCU_BR1) VALUES (@p0, 'KIRAZ 2.KALITE', 1, 1, 'KASA')", "KRZ-2K");
            Sorgu(frmGiris.connString, "INSERT INTO TBLSTOKBAR (STOK_KODU, STOK_ADI, BARKOD, BIRIMKODU, I_YEDEK1, PAY, PAYDA) VALUES (@p0, 'KIRAZ 2.KALITE', @p0, 'KASA', 2, 1, 1)", "KRZ-2K");
            long stok = Convert.ToInt64(Sorgu(frmGiris.connStringLogo, "INSERT INTO LG_126_ITEMS (CODE, NAME) VALUES (@p0, 'KIRAZ 2.KALITE'); SELECT SCOPE_IDENTITY()", "KRZ-2K"));
            Sorgu(frmGiris.connStringLogo, "INSERT INTO LG_126_ITMUNITA (ITEMREF, LINENR, BARCODE) VALUES (@p0, 2, @p1)", stok, "KRZ-2K");
            // The source pallet 6000001: 25 cases, net 250, gross 260, type 2.KALITE, unsold.
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_ADRESYERLESIM (ADRESKODU, STOKKODU, MIKTAR, NETAGIRLIK, BRUTAGIRLIK, SELESAYISI, PAY, PAYDA, GIRISCIKISTIPI, TIPI, ISEMRITIPI, SILINDIMI, SATILDI, ETIKETNUMARASI, SIPARISNUMARASI, FISNO, DEPOKODU) VALUES ('100', @p0, 25, 250, 260, 25, 1, 1, 'G', 'ADRESLEME', '2.KALITE', 0, 0, @p1, '', '', 100)", "KRZ-2K", "6000001");
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_TABLOURETIM (STOK_KODU, ETIKETNUMARASI, MIKTAR, NETAGIRLIK, BRUTAGIRLIK, SELESAYISI, TIPI, REWORK, SILINDIMI) VALUES (@p0, 6000001, 25, 250, 260, 25, '2.KALITE', 0, 0)", "KRZ-2K");
            Environment.SetEnvironmentVariable("LOGOURETIM_YAZICI", Path.Combine(sunucu.VeriKlasoru, "yazici-bozma"));
            var menu = AnaMenu("KRZ", true);
            var form = MenudenAc<frmUretim>(menu, "Palet Bozma");
            var durumlar = new List<string>();
            // Two pieces are taken off: 100 kg as 10 cases with gross 104, then 50 kg as 5 cases
            // with gross 54.
            foreach (int kg in new[] { 100, 50 })
            {
                Alan<TextBox>(form, "txtSecilenEtiketNumarasi").Text = "6000001";
                Alan<TextBox>(form, "txtStokKodu").Text = "KRZ-2K";
                Alan<TextBox>(form, "txtKasaSayisi").Text = (kg / 10).ToString();
                Alan<TextBox>(form, "txtNetAgirlik").Text = kg.ToString();
                Alan<TextBox>(form, "txtBrutAgirlik").Text = (kg + 4).ToString();
                durumlar.AddRange(Calistir(() => Cagir(form, "btnManuelEkle_Click", null, EventArgs.Empty)));
                // The status label after each piece is kept for the failure message.
                durumlar.Add(Alan<Label>(form, "lblDepoMesaj").Text);
            }
            form.Close();
            menu.Close();
            string durum = string.Join(" | ", durumlar);
            // The source entry row's net drops to 250 - 100 - 50 = 100.
            Assert.True(100.0 == Convert.ToDouble(Sorgu(frmGiris.connString, "SELECT NETAGIRLIK FROM ZZZ_ADRESYERLESIM WHERE ETIKETNUMARASI=@p0 AND GIRISCIKISTIPI='G'", "6000001")), durum);
            // The production row's cases drop to 25 - 10 - 5 = 10.
            Assert.Equal(10.0, Convert.ToDouble(Sorgu(frmGiris.connString, "SELECT MIKTAR FROM ZZZ_TABLOURETIM WHERE ETIKETNUMARASI=6000001")));
            // Each piece is its own PaletBozma row.
            Assert.Equal(2, (int)Sorgu(frmGiris.connString, "SELECT COUNT(*) FROM ZZZ_TABLOURETIM WHERE STOK_KODU=@p0 AND EVRAKTIPI='PaletBozma'", "KRZ-2K"));
        }
        [Fact]
        public void DevirEskiSirketinTablolariniYeniSirketeAktarir()
        {
            // XPO creates the FENLETEC2024 database if it is missing (DatabaseAndSchema), and
            // UpdateSchema then adds the Renkler table to it.
            var eskiSirket = new Session(XpoDefault.GetDataLayer(sunucu.Baglanti("FENLETEC2024"), DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema));
            eskiSirket.UpdateSchema(typeof(Renkler));
            Sorgu(sunucu.Baglanti("FENLETEC2024"), "INSERT INTO ZZZ_RENKLER (RENK, AKTIF, Active) VALUES ('KIRMIZI', 1, 1)");
            // The current database holds a different row, which the transfer must not keep.
            Sorgu(frmGiris.connString, "INSERT INTO ZZZ_RENKLER (RENK, AKTIF, Active) VALUES ('GECEN YIL', 1, 1)");
            var form = new frmDevirIslemleri();
            form.Show();
            Application.DoEvents();
            // Picks the first old company listed.
            Alan<ComboBox>(form, "cmbEskiSirket").SelectedIndex = 0;
            List<string> mesajlar = Calistir(() => Cagir(form, "btnBaslat_Click", null, EventArgs.Empty));
            int aktarilan = Alan<System.Windows.Forms.ListView>(form, "lvListe").Items.Count;
            form.Close();
            Assert.Equal("", string.Join(" | ", mesajlar));
            Assert.Equal(1, aktarilan);
            Assert.Equal("KIRMIZI", Sorgu(frmGiris.connString, "SELECT RENK FROM ZZZ_RENKLER"));
            // After the transfer the current table holds only the old row: GECEN YIL is gone and
            // KIRMIZI is the single row.
            Assert.Equal(1, (int)Sorgu(frmGiris.connString, "SELECT COUNT(*) FROM ZZZ_RENKLER"));
        }
        [Fact]
        public void CariSevkMenudeSecilenMusteriyeEtiketleriBirKezSatar()
        {
            Sorgu(frmGiris.connString, "INSERT INTO TBLCASABIT (CARI_KOD, CARI_ISIM) VALUES (@p0, @p1)", "120.09", "MARKET ALICI");
            foreach (string etiketNo in new[] { "5000009", "5000010", "5000011", "5000012" })
                Sorgu(frmGiris.connString, "INSERT INTO ZZZ_ADRESYERLESIM (ADRESKODU, STOKKODU, MIKTAR, PAY, PAYDA, GIRISCIKISTIPI, TIPI, ISEMRITIPI, SILINDIMI, ETIKETNUMARASI, SIPARISNUMARASI, ASILCARI, DEPOKODU, BOLGEKODU) VALUES ('100', 'KRZ', 40, 1, 1, 'G', 'ADRESLEME', 'PLANLI', 0, @p0, 'SIP-9', @p1, 1, 'B1')", etiketNo, etiketNo == "5000011" ? "120.77" : "120.09");
            var menu = AnaMenu("KRZ");
            // When the customer picker opens, selects 120.09's row by calling frmListeRehberi's
            // private SatirSecildi with its index; other windows get false.
            Func<Form, bool> musteriSec = kutu =>
            {
                if (!(kutu is frmRehberMusteriler rehber)) return false;
                var liste = (DataTable)Alan<DataGridView>(rehber, "gridListe").DataSource;
                int satir = liste.Rows.IndexOf(liste.Rows.Cast<DataRow>().Single(r => r["CARI_KOD"].ToString() == "120.09"));
                typeof(frmListeRehberi).GetMethod("SatirSecildi", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rehber, new object[] { satir });
                return true;
            };
            var form = MenudenAc<frmCariSevk>(menu, "Cari Sevk Market", musteriSec);
            var mesajlar = new List<string>();
            // Sends 5000009 and 5000010, then 5000011 of another customer, then 5000009 again;
            // only the last two raise messages.
            foreach (string etiketNo in new[] { "5000009", "5000010", "5000011", "5000009" })
            {
                Alan<TextBox>(form, "txtSatirNo").Text = etiketNo == "5000009" ? "1" : "2";
                Alan<TextBox>(form, "txtEtiketNumarasiArama").Text = etiketNo;
                mesajlar.AddRange(Calistir(() => Cagir(form, "btnKaydet_Click", null, EventArgs.Empty)));
            }
            // A label loaded on line 3, then that line alone taken off again.
            Func<Form, bool> tamam = kutu =>
            {
                if (kutu.Text != "Uyarı") return false;
                ((Button)kutu.AcceptButton).PerformClick();
                return true;
            };
            foreach (string islem in new[] { "btnKaydet_Click", "btnSeciliOlaniTemizle_Click" })
            {
                Alan<TextBox>(form, "txtSatirNo").Text = "3";
                Alan<TextBox>(form, "txtEtiketNumarasiArama").Text = "5000012";
                Assert.Empty(Calistir(() => Cagir(form, islem, null, EventArgs.Empty), tamam));
            }
            string musteri = Alan<TextBox>(form, "txtMusteriKodu").Text;
            form.Close();
            menu.Close();
            Assert.Equal(0, (int)Sorgu(frmGiris.connString, "SELECT COUNT(*) FROM ZZZ_ADRESYERLESIM WHERE ETIKETNUMARASI='5000012' AND GIRISCIKISTIPI='C'"));
            Assert.Equal("120.09", musteri);
            // Each sold label gets one exit row: IRSALIYE of CARISEVK for 120.09, evrak type
            // CariSevkMarket, with the entry row's region B1.
            Assert.Equal(2, (int)Sorgu(frmGiris.connString, "SELECT COUNT(*) FROM ZZZ_ADRESYERLESIM WHERE ETIKETNUMARASI IN ('5000009', '5000010') AND GIRISCIKISTIPI='C' AND TIPI='IRSALIYE' AND ISEMRITIPI='CARISEVK' AND ASILCARI=@p0 AND EVRAKTIPI=@p1 AND BOLGEKODU='B1'", "120.09", "CariSevkMarket"));
            // Exactly two messages, in order: 5000011's and the repeated 5000009's.
            Assert.Equal(2, mesajlar.Count);
            Assert.Equal("Bu Ürün Seçtiğiniz Müşteriye Üretilmemiştir.", mesajlar[0]);
            Assert.Contains("Daha Önce Kayıt Edilmiş", mesajlar[1]);
        }
        /// <summary>What a scanner reads off the image, in the given symbology.</summary>
        static string Oku(System.Drawing.Bitmap resim, ZXing.BarcodeFormat bicim)
        {
            // Only the given format is tried, and TryHarder makes ZXing search the image more
            // thoroughly.
            var okuyucu = new ZXing.BarcodeReader { Options = { PossibleFormats = new[] { bicim }, TryHarder = true } };
            // Null when no barcode of that format is found.
            return okuyucu.Decode(resim)?.Text;
        }

        [Fact]
        public void EtiketOnIzlemesiKarekoduEtiketinUzerineBasar()
        {
            frmBarcode.isEmriTipi = "PLANLI";
            frmBarcode.etiketNumarasi = "0";
            frmBarcode.QRCODEDATA = "KRZ;IE-KRZ;50";
            frmBarcode.unvan = "ALICI";
            var form = new frmBarcode();
            // Show runs inside Calistir, since the label preview is built while the form opens.
            List<string> mesajlar = Calistir(() => form.Show());
            var etiket = (System.Drawing.Bitmap)Alan<PictureBox>(form, "pictureBoxBuyukEtiket").Image;
            string okunan = Oku(etiket, ZXing.BarcodeFormat.QR_CODE);
            form.Close();
            Assert.Equal("", string.Join(" | ", mesajlar));
            // The form rewrites QRCODEDATA to what it prints: the code read must equal the field's
            // new value and begin with the original content followed by a semicolon.
            Assert.Equal(frmBarcode.QRCODEDATA, okunan);
            Assert.StartsWith("KRZ;IE-KRZ;50;", okunan);
        }

        [Fact]
        public void KioskGirisiEylemiGirisEkraniniAcar()
        {
            var kontrolcu = new ShowWindowControllerKiosk();
            // The controller must hold exactly one action, a SimpleAction.
            var eylem = (DevExpress.ExpressApp.Actions.SimpleAction)kontrolcu.Actions.Single();
            Assert.Equal("KIOSK Girişi", eylem.Caption);
            // Running it must raise no message and leave exactly one frmGiris open, which is then
            // closed.
            Assert.Empty(Calistir(() => eylem.DoExecute()));
            Form giris = Application.OpenForms.OfType<frmGiris>().Single();
            giris.Close();
        }
    }
}

/*
 * Builds a label preview and prints it for a production record. Other forms fill the public static
 * fields before showing the form. On load, the form resolves a label number, either one it was
 * given or the next free one read from the ZZZ_TABLOURETIM table, and appends it to the QR
 * payload. barkodOnIzleme then draws the text layer with barkodEtiketiOlustur, encodes the QR
 * image with KareKodOlustur, and composes both into one bitmap. The print button rebuilds that
 * bitmap, optionally sends it to the default printer, and writes flags back to frmUretim and
 * frmEtiketDuzeltme. The static state stays set between openings until temizle clears it.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Customization;
using MessagingToolkit.QRCode.Codec;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

namespace LogoUretim.Module
{
    public partial class frmBarcode : DevExpress.XtraEditors.XtraForm
    {
        public frmBarcode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Horizontal and vertical offsets, in pixels, that barkodEtiketiOlustur adds to the border
        /// and to every text position. With both at 0, text starts at x=5, y=10.
        /// </summary>
        public int soldanBosluk = 0, usttenBosluk = 0;

        /// <summary>
        /// Static fields are shared by every instance of the form, so callers assign them before
        /// showing the form. They keep their values after it closes unless temizle resets them.
        /// </summary>
        public static string traceNumber = "";
        public static string traceLotNo = "";
        public static string uretici = "";


        public static string unvan = "";

        public static string siparisNo = "";

        public static string stokKodu = "";

        public static string stokAdi = "";

        public static string birimCevrim = "";

        public static string brutAgirlik = "";

        public static string netAgirlik = "";

        public static string bolgeKodu = "";

        public static string uretimTarihi = "";

        public static string uretimSaati = "";

        /// <summary>
        /// QR payload. Both the load handler and the print handler append a ";"-separated segment
        /// rather than replacing the value, so the string keeps growing with each call until
        /// temizle empties it.
        /// </summary>
        public static string QRCODEDATA = "";

        public static string depoKodu = "";

        public static string kalite = "";

        public static string uretim = "";

        public static string vardiya ="";

        public static string isEmriTipi = "";

        public static string seleAciklama = "";

        public static string plaka = "";

        public static string cesit = "";

        public static string secilenPalet = "";

        public static string secilenTransPalet = "";

        public static string etiketVirmanmi = "";

        public static string lotNo = "";

        public static string belgeNumarasi = "";

        /// <summary>
        /// Label number handed to frmUretim and added to the QR data when printing. It is set back
        /// to "0" only after the form closes through the print path.
        /// </summary>
        public static string yazdirilacakEtiketNumarasi = "0";

        public static bool etiketDuzeltmeMi = false;

        public static bool etiketyazdirilsinmi = false;

        public static bool formKapansinmi = false;

        /// <summary>
        /// When true, printing also tells frmUretim to record the production automatically, using
        /// the printed label number.
        /// </summary>
        public static bool formUretimKaydiIcinmiAcildi = false;

        public static string etiketNumarasi = "";
        /// <summary>
        /// Label canvas size in pixels (340 x 620). It is used for the text bitmap, the composite
        /// bitmap and both preview boxes.
        /// </summary>
        public int etiketEn = 340;
        public int etiketBoy = 620;
        /// <summary>
        /// Passed to the encoder as the QR version, which fixes the symbol's module grid and so its
        /// pixel size.
        /// </summary>
        public int QRCodeDuzey = 10;

        public void frmBarcode_Load(object sender, EventArgs e)
        {
            // An empty job type means the caller did not fill the static fields. The form logs the
            // event and stops before any label is built, so no preview appears.
            if (isEmriTipi == "")
            {
                MessageBox.Show("Bu İşlemi Tekrar Yapmalısınız. Bilgi İşleme Bilgi Veriniz No : 4");
                NorveliaIslemleri.Logologkaydet("ZZZ_TABLOURETIM", "HATA KONTROL frmBarcode_Load", DateTime.Now.ToString(), "0");
                return;
            }

            // Runs before the QR append below, because that append reads lblEtiketNumarasi.Text.
            etiketNumarasiUret();
            varsayilanEtiketNumarasiUret();
            QRCODEDATA = QRCODEDATA + ";" + lblEtiketNumarasi.Text;


            pictureBoxBuyukEtiket.Width = etiketEn;
            pictureBoxBuyukEtiket.Height = etiketBoy;

            lblBelgeNumarasi.Text = belgeNumarasi;
            barkodOnIzleme();
            // A value of "0" means no number has been assigned yet. It appears when the form was
            // opened without etiketNumarasi, because etiketNumarasiUret writes 0 in that case.
            if (lblEtiketNumarasi.Text == "0")
            {
                lblMesaj.Text = "Etiket Numarası kayıt edildikten sonra oluşturulacaktır.";
                lblMesaj.ForeColor = Color.Red;
            }
            else
            {
                lblMesaj.Text = "Etiket Ön İzlemesi yapıyorsunuz.";
                lblMesaj.ForeColor = Color.Green;
            }
        }
        /// <summary>
        /// Fills lblEtiketNumarasi. With no number given (empty or "0") the label shows 0;
        /// otherwise it shows the number already given in etiketNumarasi.
        /// </summary>
        private void etiketNumarasiUret()
        {
            if (etiketNumarasi == "" || etiketNumarasi == "0")
            {
                int sayi = 0;

                sayi = sonKaldigiSira();

                // The value from sonKaldigiSira is overwritten here, so the label shows 0 in this
                // branch whatever the database returns.
                sayi = 0;
                lblEtiketNumarasi.Text = sayi.ToString();

            }
            else
            {
                // Bu numara zaten daha önceden verilmiş.
                lblEtiketNumarasi.Text = etiketNumarasi;
            }

        }

        /// <summary>
        /// Fills the visible default-number label. With no number given, it shows the next free
        /// number from the database; for example, a table maximum of 41 shows 42. Otherwise it
        /// shows etiketNumarasi unchanged.
        /// </summary>
        private void varsayilanEtiketNumarasiUret()
        {
            if (etiketNumarasi == "" || etiketNumarasi == "0")
            {
                int sayi = 0;
                sayi = sonKaldigiSira();

                lblVarsayilanEtiketNumarasi.Text = sayi.ToString();
            }
            else
            {
                lblVarsayilanEtiketNumarasi.Text = etiketNumarasi;
            }

        }
        /// <summary>
        /// Returns the highest ETIKETNUMARASI plus one. ISNULL turns an empty table into 0+1 = 1.
        /// Any exception, including a failed connection or parse, is swallowed and 0 is returned,
        /// which callers cannot tell apart from "no number yet".
        /// </summary>
        private int sonKaldigiSira()
        {
            int sayi = 0;
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            try
            {
                baglanti.Open();
                SqlCommand cmd1 = new SqlCommand("SELECT (ISNULL(MAX(ETIKETNUMARASI),0)+1) AS SONUC FROM ZZZ_TABLOURETIM", baglanti);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                // The aggregate query always yields one row, so Read succeeds whenever the command
                // runs.
                if (dr1.Read())
                {
                    sayi = int.Parse(dr1["SONUC"].ToString());
                }
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
            return sayi;
        }
        /// <summary>
        /// Picks a random five-digit number; Random.Next excludes the upper bound, so it is 10000
        /// to 99998. If the number is already in the table, it falls back to etiketNumarasiUret
        /// instead of drawing again. A given etiketNumarasi is shown as is.
        /// </summary>
        private void etiketNumarasitTekrarUret()
        {
            if (etiketNumarasi == "")
            {
                int sayi = 0;
                // A new Random is seeded from the clock on each call, so two calls very close
                // together can give the same number.
                sayi = new Random().Next(10000, 99999);

                if (!sayiVarmi(sayi))
                    lblEtiketNumarasi.Text = sayi.ToString();
                else
                    etiketNumarasiUret();
            }
            else
            {
                // Bu numara zaten daha önceden verilmiş.
                lblEtiketNumarasi.Text = etiketNumarasi;
            }

        }
        /// <summary>
        /// Reports whether any ZZZ_TABLOURETIM row has the given label number. The value is passed
        /// as a parameter rather than joined into the SQL. If the query fails, the method returns
        /// false, which reads as "number is free".
        /// </summary>
        private bool sayiVarmi(int sayi1)
        {
            bool varmi = false;
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            try
            {
                baglanti.Open();
                SqlCommand cmd = new SqlCommand("SELECT * FROM ZZZ_TABLOURETIM WHERE ETIKETNUMARASI=@sayi", baglanti);
                cmd.Parameters.AddWithValue("@sayi", sayi1);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    varmi = true;
                }
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
            return varmi;
        }

        /// <summary>
        /// Builds the QR image and the text layer, then lays the QR over the text into one bitmap.
        /// Any exception is shown to the user, and the boxes keep whatever image they had before.
        /// </summary>
        private void barkodOnIzleme()
        {

            try
            {
                // QR Kod oluşturuluyor.
                pictureBoxKareKod.Image = KareKodOlustur(QRCODEDATA, QRCodeDuzey);
                // Only the box size is fixed to 175; the bitmap keeps the encoder's own size, and
                // that is what gets composed below.
                pictureBoxKareKod.Width = 175;
                pictureBoxKareKod.Height = 175;
                pictureOnizleme.Visible = true;
                pictureOnizleme.Location = new Point(0, 0);

                pictureOnizleme.Size = new Size(etiketEn, etiketBoy);
                pictureOnizleme.Visible = true;

                // Font size 9 controls every text row; font name and colours come from here, not
                // from the fields.
                pictureOnizleme.Image = barkodEtiketiOlustur("Arial", 9, Color.White, Color.Black, etiketEn, etiketBoy);


                pictureBoxBuyukEtiket.Visible = true;
                pictureBoxBuyukEtiket.Location = new Point(0, 0);
                pictureBoxBuyukEtiket.Size = new Size(etiketEn, etiketBoy);
                pictureOnizleme.Visible = true;

                // The QR box is hidden because its image is now part of the composite shown in
                // pictureBoxBuyukEtiket.
                pictureBoxKareKod.Visible = false;


                // Copies both images into new bitmaps so the composite does not draw from the
                // images the picture boxes hold.
                Bitmap resim1 = new Bitmap(pictureOnizleme.Image);
                Bitmap logo1 = new Bitmap(pictureBoxKareKod.Image);

                Bitmap finalImage = new Bitmap(etiketEn, etiketBoy);

                Graphics g = Graphics.FromImage(finalImage);
                g.DrawImageUnscaled(resim1, 0, 0);
                // Drawn unscaled at (50, 385), just below the lowest text row at y=370, so the QR
                // keeps its encoded pixel size.
                g.DrawImageUnscaled(logo1, 50, 385);

                // printDocument1_PrintPage prints this image, so the printout matches the preview
                // exactly.
                pictureBoxBuyukEtiket.Image = finalImage;




                if (File.Exists("barkod.jpg"))
                    File.Delete("barkod.jpg");

                finalImage.Save("bakod.jpg");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Etiket oluşturulamadı: " + ex.Message);
            }
        }
        /// <summary>
        /// Encodes the text in byte mode with error-correction level L, the lowest level, which
        /// leaves the most room for data at a given version. It returns the encoder's bitmap as is.
        /// </summary>
        private Image KareKodOlustur(string giris, int kkDuzey)
        {
            string kareKodVeri = giris;

            QRCodeEncoder encoder = new QRCodeEncoder();
            encoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            encoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.L;

            encoder.QRCodeVersion = kkDuzey;

            return encoder.Encode(kareKodVeri);
        }
        //Label'i Image'e Cevirmece Fonksiyonu
        public Bitmap barkodEtiketiOlustur(string fontname, int fontsize, Color bgcolor, Color fcolor, int width, int height)
        {

            // Draws the label text onto a width x height bitmap. A 3-pixel black frame is filled
            // first, then rows every 20 pixels from y=10 to y=230. Extra rows follow by job type:
            // HAMMADDE adds a Code 39 barcode at y=250 plus rows from 310 to 370, PLANLI adds rows
            // from 290 to 350, and both 2.KALITE types add rows from 250 to 350.
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics gfx = Graphics.FromImage(bmp))
            {

                using (Font font = new System.Drawing.Font(fontname, fontsize, System.Drawing.FontStyle.Bold))
                using (Font font1 = new System.Drawing.Font(fontname, 12, System.Drawing.FontStyle.Bold))
                using (Font code39Fount = new System.Drawing.Font("Code39Five", 38, System.Drawing.FontStyle.Regular))
                using (SolidBrush black = new SolidBrush(Color.Black))
                using (SolidBrush brush = new SolidBrush(bgcolor))
                using (SolidBrush fontBrush = new SolidBrush(fcolor))
                {
                    // The black fill covers the whole bitmap, and the inset fill paints the inner
                    // area in the background colour, leaving the frame.
                    gfx.FillRectangle(black, soldanBosluk, usttenBosluk, bmp.Width, bmp.Height);
                    gfx.FillRectangle(brush, 3 + soldanBosluk, 3, bmp.Width - 6, bmp.Height - 6);

                    gfx.DrawString("Müşteri  : " + unvan, font, fontBrush, 5 + soldanBosluk, 10 + usttenBosluk);
                    gfx.DrawString("Sipariş Numarasi : " + siparisNo, font, fontBrush, 5 + soldanBosluk, 30 + usttenBosluk);
                    gfx.DrawString("Stok Kodu              : " + stokKodu, font, fontBrush, 5 + soldanBosluk, 50 + usttenBosluk);
                    gfx.DrawString(stokAdi, font, fontBrush, 5 + soldanBosluk, 70 + usttenBosluk);
                    gfx.DrawString("PL / BX                    : " + birimCevrim, font, fontBrush, 5 + soldanBosluk, 90 + usttenBosluk);
                    gfx.DrawString("Üretim Tarihi         : " + uretimTarihi, font, fontBrush, 5 + soldanBosluk, 110 + usttenBosluk);
                    gfx.DrawString("Üretim Saati          : " + uretimSaati, font, fontBrush, 5 + soldanBosluk, 130 + usttenBosluk);
                    gfx.DrawString("Brüt Ağırlık             : " + brutAgirlik + " KG", font, fontBrush, 5 + soldanBosluk, 150 + usttenBosluk);
                    gfx.DrawString("Net Ağırlık              : " + netAgirlik + " KG", font, fontBrush, 5 + soldanBosluk, 170 + usttenBosluk);
                    gfx.DrawString("Bölge Kodu            : " + bolgeKodu, font, fontBrush, 5 + soldanBosluk, 190 + usttenBosluk);
                    gfx.DrawString("Depo Kodu             : " + depoKodu, font, fontBrush, 5 + soldanBosluk, 210 + usttenBosluk);
                    gfx.DrawString("Etiket No                 : " + lblEtiketNumarasi.Text, font, fontBrush, 5 + soldanBosluk, 230 + usttenBosluk);
                    
                    if (isEmriTipi == "HAMMADDE")
                    {
                        // Code 39 uses "*" as its start and stop character, so the number is
                        // wrapped in asterisks for a scanner to read it. The result depends on a
                        // font named Code39Five being installed.
                        gfx.DrawString("*" + lblEtiketNumarasi.Text + "*", code39Fount, fontBrush, 60 + soldanBosluk, 250 + usttenBosluk);
                    }

                    if (isEmriTipi == "PLANLI")
                    {
                        gfx.DrawString("GG/LOT NO              : " + lotNo, font, fontBrush, 5 + soldanBosluk, 290 + usttenBosluk);
                        gfx.DrawString("Üretici                : " + uretici, font, fontBrush, 5 + soldanBosluk, 310 + usttenBosluk);
                        gfx.DrawString("Tracebility Number     : " + traceNumber, font, fontBrush, 5 + soldanBosluk, 330 + usttenBosluk);
                        gfx.DrawString("Tracebility Lot Number : " + traceLotNo, font, fontBrush, 5 + soldanBosluk, 350 + usttenBosluk);
                    }
                    if (isEmriTipi == "2.KALITE" || isEmriTipi == "2.KALITEMARKET")
                    {
                        gfx.DrawString("Kalite                       : " + kalite, font, fontBrush, 5 + soldanBosluk, 250 + usttenBosluk);
                        gfx.DrawString("Üretim                      : " + uretim, font, fontBrush, 5 + soldanBosluk, 270 + usttenBosluk);
                        gfx.DrawString("Vardiya                    : " + vardiya, font, fontBrush, 5 + soldanBosluk, 290 + usttenBosluk);
                        gfx.DrawString("Sele                       : " + seleAciklama, font, fontBrush, 5 + soldanBosluk, 310 + usttenBosluk);
                        gfx.DrawString("Palet                      : " + secilenPalet, font, fontBrush, 5 + soldanBosluk, 330 + usttenBosluk);
                        gfx.DrawString("Transpalet              : " + secilenTransPalet, font, fontBrush, 5 + soldanBosluk, 350 + usttenBosluk);
                    }

                    if (isEmriTipi == "HAMMADDE")
                    {
                        gfx.DrawString("Sele                       : " + seleAciklama, font, fontBrush, 5 + soldanBosluk, 310 + usttenBosluk);
                        gfx.DrawString("Plaka                         : " + plaka, font, fontBrush, 5 + soldanBosluk, 330 + usttenBosluk);
                        gfx.DrawString("Çeşit                         : " + cesit, font, fontBrush, 5 + soldanBosluk, 350 + usttenBosluk);
                        gfx.DrawString("Üretici                     : " + uretici, font, fontBrush, 5 + soldanBosluk, 370 + usttenBosluk);
                    }

                    // Any non-empty transfer label number adds a row at y=370, whatever the job
                    // type.
                    if (etiketVirmanmi != "")
                    {
                        gfx.DrawString("Virman Etiket No              : " + etiketVirmanmi, font, fontBrush, 5 + soldanBosluk, 370 + usttenBosluk);
                    }
                    gfx.Flush();

                    font.Dispose();
                    gfx.Dispose();
                }
            }
            return bmp;
        }
        /// <summary>
        /// An alternative layout with no offset fields. Its PLANLI block has only the lot row, its
        /// 2.KALITE row also shows the variety, and its HAMMADDE block has no producer row.
        /// </summary>
        public Bitmap barkodEtiketiOlustur_old(string fontname, int fontsize, Color bgcolor, Color fcolor, int width, int height)
        {

            Bitmap bmp = new Bitmap(width, height);
            using (Graphics gfx = Graphics.FromImage(bmp))
            {

                using (Font font = new System.Drawing.Font(fontname, fontsize, System.Drawing.FontStyle.Bold))
                using (Font font1 = new System.Drawing.Font(fontname, 12, System.Drawing.FontStyle.Bold))
                using (Font code39Fount = new System.Drawing.Font("Code39Five", 38, System.Drawing.FontStyle.Regular))
                using (SolidBrush black = new SolidBrush(Color.Black))
                using (SolidBrush brush = new SolidBrush(bgcolor))
                using (SolidBrush fontBrush = new SolidBrush(fcolor))
                {
                    gfx.FillRectangle(black, 0, 0, bmp.Width, bmp.Height);
                    gfx.FillRectangle(brush, 3, 3, bmp.Width - 6, bmp.Height - 6);

                    gfx.DrawString("Müşteri  : " + unvan, font, fontBrush, 5, 10);
                    gfx.DrawString("Sipariş Numarasi : " + siparisNo, font, fontBrush, 5, 30);
                    gfx.DrawString("Stok Kodu              : " + stokKodu, font, fontBrush, 5, 50);
                    gfx.DrawString(stokAdi, font, fontBrush, 5, 70);
                    gfx.DrawString("PL / BX                    : " + birimCevrim, font, fontBrush, 5, 90);
                    gfx.DrawString("Üretim Tarihi         : " + uretimTarihi, font, fontBrush, 5, 110);
                    gfx.DrawString("Üretim Saati          : " + uretimSaati, font, fontBrush, 5, 130);
                    gfx.DrawString("Brüt Ağırlık             : " + brutAgirlik + " KG", font, fontBrush, 5, 150);
                    gfx.DrawString("Net Ağırlık              : " + netAgirlik + " KG", font, fontBrush, 5, 170);
                    gfx.DrawString("Bölge Kodu            : " + bolgeKodu, font, fontBrush, 5, 190);
                    gfx.DrawString("Depo Kodu             : " + depoKodu, font, fontBrush, 5, 210);
                    gfx.DrawString("Etiket No                 : " + lblEtiketNumarasi.Text, font, fontBrush, 5, 230);
                    if (isEmriTipi == "HAMMADDE")
                    {
                        gfx.DrawString("*" + lblEtiketNumarasi.Text + "*", code39Fount, fontBrush, 60, 250);
                    }
                    if (isEmriTipi == "PLANLI")
                    {
                        gfx.DrawString("GGN/LOT NO              : " + lotNo, font, fontBrush, 5, 290);
                    }
                    if (isEmriTipi == "2.KALITE" || isEmriTipi == "2.KALITEMARKET")
                    {
                        gfx.DrawString("Kalite                       : " + kalite + " Çeşit: " + cesit, font, fontBrush, 5, 250);
                        gfx.DrawString("Üretim                      : " + uretim, font, fontBrush, 5, 270);
                        gfx.DrawString("Vardiya                    : " + vardiya, font, fontBrush, 5, 290);
                        gfx.DrawString("Sele                       : " + seleAciklama, font, fontBrush, 5, 310);
                        gfx.DrawString("Palet                      : " + secilenPalet, font, fontBrush, 5, 330);
                        gfx.DrawString("Transpalet              : " + secilenTransPalet, font, fontBrush, 5, 350);
                    }

                    if (isEmriTipi == "HAMMADDE")
                    {
                        gfx.DrawString("Sele                       : " + seleAciklama, font, fontBrush, 5, 310);
                        gfx.DrawString("Plaka                         : " + plaka, font, fontBrush, 5, 330);
                        gfx.DrawString("Çeşit                         : " + cesit, font, fontBrush, 5, 350);
                    }

                    if (etiketVirmanmi != "")
                    {
                        gfx.DrawString("Virman Etiket No              : " + etiketVirmanmi, font, fontBrush, 5, 370);
                    }
                    gfx.Flush();

                    font.Dispose();
                    gfx.Dispose();
                }
            }
            return bmp;
        }



        /// <summary>
        /// Draws the composite at the page's top-left corner in the printer graphics' units. If no
        /// composite was built, the page prints blank.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (pictureBoxBuyukEtiket.Image != null)
                e.Graphics.DrawImage(pictureBoxBuyukEtiket.Image, 0, 0);
        }

        /// <summary>
        /// Repeats the load guard, then disables the button so a second click cannot print again.
        /// It appends the number to print to the QR data, rebuilds the image and prints it when
        /// both the global switch and the per-label flag allow.
        /// </summary>
        public void btnYazdir_Click(object sender, EventArgs e)
        {
            if (isEmriTipi == "")
            {
                MessageBox.Show("Bu İşlemi Tekrar Yapmalısınız. Bilgi İşleme Bilgi Veriniz No : 5");
                NorveliaIslemleri.Logologkaydet("ZZZ_TABLOURETIM", "HATA KONTROL frmYazdir_Click", DateTime.Now.ToString(), "0");
                return;
            }
            btnYazdir.Enabled = false;

            // Sets frmUretim's static fields so that form can record the production with this
            // label number.
            if (formUretimKaydiIcinmiAcildi)
            {
                frmUretim.otomatikUretimGerceklessin = true;
                frmUretim.etiketNumarasi = yazdirilacakEtiketNumarasi;
            }

            QRCODEDATA = QRCODEDATA + ";" + yazdirilacakEtiketNumarasi;
            pictureBoxBuyukEtiket.Width = etiketEn;
            pictureBoxBuyukEtiket.Height = etiketBoy;

            barkodOnIzleme();

            // Etiket Yazdırma kodları
            if (frmGiris.yazdirmaAcikmi == "EVET" && etiketyazdirilsinmi)
            {
                PrintDocument printDocument1 = new PrintDocument();
                printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                printDocument1.Print();

                // The plain 2.KALITE job prints a second copy; 2.KALITEMARKET does not.
                if (isEmriTipi == "2.KALITE")
                    printDocument1.Print();
            }

            // Lets the label-correction form know that printing took place.
            if (etiketDuzeltmeMi)
            {
                frmEtiketDuzeltme.etiketYazdirildimi = true;
            }

            btnYazdir.Enabled = false;
            // Close runs first, so handlers attached to closing see the number before it is reset
            // to "0".
            if (formKapansinmi)
            {
                Close();
                yazdirilacakEtiketNumarasi = "0";
            }
        }

        /// <summary>
        /// Each of these handlers rebuilds the preview. The composite does not depend on which
        /// radio button is checked.
        /// </summary>
        private void radioKiraz_CheckedChanged(object sender, EventArgs e)
        {
            barkodOnIzleme();
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            barkodOnIzleme();
        }

        private void radioLogoYok_CheckedChanged(object sender, EventArgs e)
        {
            barkodOnIzleme();
        }

        public void frmBarcode_FormClosed(object sender, FormClosedEventArgs e)
        {
            temizle();
        }

        /// <summary>
        /// Resets the flags, the text fields, the job type and the QR payload. It leaves
        /// traceNumber, traceLotNo, uretici, belgeNumarasi, the pallet fields,
        /// yazdirilacakEtiketNumarasi and formUretimKaydiIcinmiAcildi as they were.
        /// </summary>
        public void temizle()
        {
            etiketDuzeltmeMi = false;
            etiketyazdirilsinmi = false;
            formKapansinmi = false;
            etiketNumarasi = "";
            unvan = "";

            siparisNo = "";

            stokKodu = "";

            stokAdi = "";

            birimCevrim = "";

            brutAgirlik = "";

            netAgirlik = "";

            bolgeKodu = "";

            uretimTarihi = "";

            uretimSaati = "";
            QRCODEDATA = "";

            depoKodu = "";

            kalite = "";
            uretim = "";
            vardiya = "";
            // An empty job type makes the next load and print stop at their guards until a caller
            // sets it again.
            isEmriTipi = "";
            seleAciklama = "";
            plaka = "";
            cesit = "";
            etiketVirmanmi = "";

            lotNo = "";
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The exit button cancels the production hand-off, so frmUretim does not record anything
        /// automatically. It also marks the form as closing by choice before closing.
        /// </summary>
        private void btnCikis_Click_1(object sender, EventArgs e)
        {
            formUretimKaydiIcinmiAcildi = false;
            formKapansinmi = true;
            frmUretim.otomatikUretimGerceklessin = false;

            Close();
        }
    }
}

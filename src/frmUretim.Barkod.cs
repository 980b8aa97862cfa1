/*
 * Fills the production form from the selected work order row and hands the result to the barcode
 * form. A list click either queries the order, customer, lot and unit data (PLANLI orders) or
 * copies them from the row (other types). It then works out a unit conversion factor from the
 * stock card, may lock the warehouse choice, and for PLANLI orders builds the semicolon-separated
 * QR text in kareKodBarkod and renders it. btnBarkodOlustur_Click later copies the form fields and
 * that QR text into frmBarcode's static members and opens it modally. The name lookups share
 * connLogo and open and close it inside each call.
 */
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using System;
using System.Drawing;
using System.Windows.Forms;
using MessagingToolkit.QRCode.Codec;
using System.Data.SqlClient;
using SkiaSharp;
using BarcodeStandard;

namespace LogoUretim.Module
{
    public partial class frmUretim : System.Windows.Forms.Form
    {


        /// <summary>
        /// Handles a click on the detail list. The list columns differ by order type: PLANLI rows
        /// carry the customer name and code in columns 12 and 13, other rows in 13 and 14. The loop
        /// visits every item, so with several rows selected the last selected row's values end up
        /// in the form.
        /// </summary>
        private void lvDetay_Click(object sender, EventArgs e)
        {
            if (isemriTipi == "PLANLI")
            {
                for (int i = 0; i < lvDetay.Items.Count; i++)
                {
                    if (lvDetay.Items[i].Selected)
                    {
                        // Column 1 holds the work order number, 2 the stock code and 3 the stock
                        // name; these keys drive every query below.
                        string isemrinox = lvDetay.Items[i].SubItems[1].Text;
                        string siparisNox = "";
                        string isemrisiparisno = "";
                        string stokKodux = lvDetay.Items[i].SubItems[2].Text;
                        string stokAdix = lvDetay.Items[i].SubItems[3].Text;

                        string musteriAdix = lvDetay.Items[i].SubItems[12].Text;
                        string musteriKodux = lvDetay.Items[i].SubItems[13].Text;
                        string lotNox = "";

                        txtEtiketNumarasi.Text = "";
                        txtStokKodu.Text = stokKodux;

                        SqlCommand cmd;
                        string sql = "";
                        // Joins customer, work order and stock cards on codes compared under
                        // TURKISH_CI_AS, so the join works even when the tables' collations
                        // differ. Only the first returned row is read.
                        sql = "SELECT dbo.TRK(M.CARI_ISIM) AS CARI_ISIM,M.CARI_KOD,S.ISEMRINO,S.SIPARISNUMARASI AS SIPARIS_NO,ST.OLCU_BR1,OLCU_BR2,PAY_1,PAYDA_1,OLCU_BR3,PAY2,PAYDA2,S.PARTINO FROM TBLCASABIT M,ZZZ_ISEMIRLERI S,TBLSTSABIT ST WHERE S.STOKKODU=ST.STOK_KODU collate TURKISH_CI_AS AND S.MUSTERIKODU=M.CARI_KOD collate TURKISH_CI_AS AND S.ISEMRINO=@isemrino";

                        SqlConnection connPlanli = new SqlConnection(frmGiris.connString);
                        SqlDataReader oku = null;
                        double birimcevrimi = 1;
                        try
                        {
                        connPlanli.Open();
                        cmd = new SqlCommand(sql, connPlanli);
                        cmd.Parameters.AddWithValue("@isemrino", (object)isemrinox ?? DBNull.Value);

                        oku = cmd.ExecuteReader();
                        if (oku.Read())
                        {
                            siparisNox = oku["SIPARIS_NO"].ToString();
                            // The full order number is kept in secilenSiparisNumarasiNedir and
                            // goes into the QR text. The text box gets the sifirAt result, which
                            // is currently the same string.
                            secilenSiparisNumarasiNedir = siparisNox;
                            isemrisiparisno = sifirAt(oku["SIPARIS_NO"].ToString());
                            musteriAdix = oku["CARI_ISIM"].ToString();
                            musteriKodux = oku["CARI_KOD"].ToString();
                            lotNox = oku["PARTINO"].ToString();
                            double dtmp = double.Parse(oku["PAY2"].ToString());
                            // The conversion is PAYDA2 divided by PAY2, e.g. PAY2 = 4 and PAYDA2 =
                            // 10 gives 2.5. A zero PAY2 gives infinity or NaN rather than an
                            // exception, and a non-numeric value throws here; the connection is
                            // then closed and the conversion stays 1.
                            birimcevrimi = double.Parse(oku["PAYDA2"].ToString()) / dtmp;

                            txtBirimCevrimi.Text = birimcevrimi.ToString();
                        }
                        // The reader and connection are closed explicitly on success, and the
                        // connection again in the catch, because neither is wrapped in a using
                        // block.
                        oku.Close();
                        connPlanli.Close();
                        }
                        catch
                        {
                            connPlanli.Close();
                            txtBirimCevrimi.Text = "1";
                        }

                        // This second lookup overrides the factor from the first query with the
                        // unit chosen at login in frmGiris.kullanilanBirimNo. A value outside 1 to
                        // 3 keeps the earlier factor. Unlike the first query, a failure here
                        // resets the factor itself to 1, and that 1 then flows into the QR text.
                        if (isemriTipi == "PLANLI")
                        {
                            if (txtStokKodu.Text != "")
                            {
                                sql = "SELECT * FROM TBLSTSABIT WHERE STOK_KODU=@stokkodu";
                                SqlConnection connbirim = new SqlConnection(frmGiris.connString);
                                try
                                {
                                    connbirim.Open();
                                    cmd = new SqlCommand(sql, connbirim);
                                    cmd.Parameters.AddWithValue("@stokkodu", txtStokKodu.Text);
                                    oku = cmd.ExecuteReader();
                                    if (oku.Read())
                                    {
                                        if (frmGiris.kullanilanBirimNo == 1)
                                        {
                                                // The factor is PAYDA over PAY for the chosen unit.
                                                // For example PAY_1 = 2 and PAYDA_1 = 50 gives 25.
                                                birimcevrimi = double.Parse(oku["PAYDA_1"].ToString()) / double.Parse(oku["PAY_1"].ToString());
                                        }
                                        else if (frmGiris.kullanilanBirimNo == 2)
                                        {
                                            birimcevrimi = double.Parse(oku["PAYDA2"].ToString()) / double.Parse(oku["PAY2"].ToString());

                                        }
                                        else if (frmGiris.kullanilanBirimNo == 3)
                                        {
                                            birimcevrimi = double.Parse(oku["PAYDA3"].ToString()) / double.Parse(oku["PAY3"].ToString());
                                        }
                                    }
                                    oku.Close();
                                    connbirim.Close();
                                    txtBirimCevrimi.Text = birimcevrimi.ToString();
                                }
                                catch
                                {
                                    connbirim.Close();
                                    birimcevrimi = 1;
                                    txtBirimCevrimi.Text = "1";
                                }
                                // Day and month names come from the current culture, for example
                                // "Monday, March 3, 2025" under an English culture.
                                txtUretimTarihi.Text = string.Format("{0:dddd, MMMM d, yyyy}", DateTime.Today);
                                txtUretimSaati.Text = string.Format("{0:HH:mm:ss}", DateTime.Now);
                            }
                        }

                        // When the order is tied to a warehouse, the matching combo item is
                        // selected and the combo is locked. If no item's text matches, the combo
                        // keeps whatever state the previous selection left it in.
                        string depokoduis = isEmriHangiDepoyaKayitEdilmis(isemrinox);
                        if (depokoduis != "")
                        {
                            for (int j = 0; j < cmbDepo.Items.Count; j++)
                            {
                                if (cmbDepo.Items[j].ToString() == depokoduis)
                                {
                                    cmbDepo.SelectedIndex = j;
                                    cmbDepo.Enabled = false;
                                    lblDepoMesaj.Text = lblDepoMesaj.Text = "Depo Değiştirilemez. Bu Depoya Giriş Yapmalısınız.";
                                    break;
                                }
                            }
                        }
                        else
                        {
                            cmbDepo.Enabled = true;
                            lblDepoMesaj.Text = "";
                        }

                        // Values from the database override the list columns when the query
                        // returned a row. Otherwise the list values stay and the lot number stays
                        // empty.
                        txtUnvan.Text = musteriAdix;
                        txtMusteriKodu.Text = musteriKodux;
                        txtSiparisNo.Text = isemrisiparisno;
                        txtStokKodu.Text = stokKodux;
                        txtStokAdi.Text = stokAdix;
                        txtLotNoTraceNumber.Text = lotNox;

                        txtUretimTarihi.Text = string.Format("{0:dddd, MMMM d, yyyy}", DateTime.Today);
                        txtUretimSaati.Text = string.Format("{0:HH:mm:ss}", DateTime.Now);
                        // The name is looked up for secilenDepoNo, not read from the combo text,
                        // so an empty or non-numeric number gives an empty name.
                        string depoAdi = DepoAdiBul(secilenDepoNo);

                        // Fixed field order: customer code; full order number; stock code;
                        // conversion factor; gross weight; net weight; warehouse number; warehouse
                        // name. For example "C01;S100;ST5;2.5;12;10;3;MAIN". The factor and
                        // weights are culture-formatted text, and the weights are whatever the
                        // text boxes hold before the scale is read below.
                        kareKodBarkod = musteriKodux +  ";" + siparisNox + ";" + stokKodux + ";" + birimcevrimi.ToString() + ";" + txtBrutAgirlik.Text + ";" + txtNetAgirlik.Text + ";" + secilenDepoNo + ";" + depoAdi;

                        // Any exception while encoding is swallowed, so the previously shown QR
                        // image stays on screen.
                        try
                        {
                            KareKodResim.Image = KareKodOlustur(kareKodBarkod, 10);
                        }
                        catch
                        {

                        }

                    }
                }
                // The scale is read once after the loop, and only for PLANLI orders.
                btnTerazidenOku_Click(sender, e);
            }
            else
            {
                // Other order types run no order query and take the order number from column 10.
                // They build no QR text and leave the warehouse combo untouched.
                for (int i = 0; i < lvDetay.Items.Count; i++)
                {
                    if (lvDetay.Items[i].Selected)
                    {
                        string stokKodux = lvDetay.Items[i].SubItems[2].Text;
                        string stokAdix = lvDetay.Items[i].SubItems[3].Text;
                        string musteriAdix = lvDetay.Items[i].SubItems[13].Text;
                        string musteriKodux = lvDetay.Items[i].SubItems[14].Text;

                        txtUnvan.Text = musteriAdix;
                        txtMusteriKodu.Text = musteriKodux;
                        txtSiparisNo.Text = lvDetay.Items[i].SubItems[10].Text;
                        txtStokKodu.Text = stokKodux;
                        txtStokAdi.Text = stokAdix;

                    }
                }

                // When no row is selected, the stock code from an earlier selection is still in
                // the text box, so the factor is recomputed for it.
                if (txtStokKodu.Text != "")
                {
                    string sql = "SELECT * FROM TBLSTSABIT WHERE STOK_KODU=@stokkodu"; 
                    SqlConnection connbirim = new SqlConnection(frmGiris.connString);
                    try
                    {
                        connbirim.Open();
                        SqlCommand cmd = new SqlCommand(sql, connbirim);
                        cmd.Parameters.AddWithValue("@stokkodu", txtStokKodu.Text);
                        SqlDataReader oku = cmd.ExecuteReader();
                        // Defaults to 1 when the stock card is missing or the unit number is
                        // outside 1 to 3.
                        double birimcevrimi = 1;
                        if (oku.Read())
                        {
                            if (frmGiris.kullanilanBirimNo == 1)
                            {
                                birimcevrimi = double.Parse(oku["PAYDA_1"].ToString()) / double.Parse(oku["PAY_1"].ToString());
                            }
                            else if (frmGiris.kullanilanBirimNo == 2)
                            {
                                birimcevrimi = double.Parse(oku["PAYDA2"].ToString()) / double.Parse(oku["PAY2"].ToString());

                            }
                            else if (frmGiris.kullanilanBirimNo == 3)
                            {
                                birimcevrimi = double.Parse(oku["PAYDA3"].ToString()) / double.Parse(oku["PAY3"].ToString());
                            }
                            
                            

                        }
                        oku.Close();
                        connbirim.Close();
                        txtBirimCevrimi.Text = birimcevrimi.ToString();
                    }
                    catch
                    {
                        connbirim.Close();
                        txtBirimCevrimi.Text = "1";
                    }
                    txtUretimTarihi.Text = string.Format("{0:dddd, MMMM d, yyyy}", DateTime.Today);
                    txtUretimSaati.Text = string.Format("{0:HH:mm:ss}", DateTime.Now);
                }
            }
            
            // Runs for both branches, after all fields are filled.
            barkodFocus();
        }

        /// <summary>
        /// Returns an empty string for an empty or non-numeric code without touching the database,
        /// so callers can concatenate the result directly. The firm number is spliced into the SQL
        /// text and only the warehouse number is a parameter. If connLogo is already open, Open
        /// throws and the catch closes it and returns empty.
        /// </summary>
        private string DepoAdiBul(string depo_kodu)
        {
            string depoadi = "";
            int depoNo;
            if (!int.TryParse(depo_kodu, out depoNo))
            {
                return depoadi;
            }
            try
            {
                connLogo.Open();
                SqlCommand cmd = new SqlCommand("SELECT [NAME] AS DEPO_ISMI FROM L_CAPIWHOUSE WHERE FIRMNR=" + frmGiris.firmaNo.ToString() + " AND NR=@nr", connLogo);
                cmd.Parameters.AddWithValue("@nr", depoNo);
                SqlDataReader oku = cmd.ExecuteReader();
                if (oku.Read())
                {
                    depoadi = oku["DEPO_ISMI"].ToString();
                }

                oku.Close();
                connLogo.Close();
            }
            catch
            {
                connLogo.Close();
                depoadi = "";
            }
            return depoadi;
        }

        /// <summary>
        /// The customer table name is built from the firm number text, so firmaNo 5 queries
        /// LG_5_CLCARD. Besides returning the name, this writes it into txtUnvan, including an
        /// empty string when the lookup fails.
        /// </summary>
        private string musteriAdiBul(string p)
        {
            string musteriadi = "";
            try
            {
                connLogo.Open();
                SqlCommand cmd = new SqlCommand("SELECT DEFINITION_ AS UNVAN FROM LG_" + frmGiris.firmaNo.ToString() + "_CLCARD WHERE CODE=@code", connLogo);
                cmd.Parameters.AddWithValue("@code", (object)p ?? DBNull.Value);
                SqlDataReader oku = cmd.ExecuteReader();
                if (oku.Read())
                {
                    musteriadi = oku["UNVAN"].ToString();
                }

                oku.Close();
                connLogo.Close();
            }
            catch
            {
                connLogo.Close();
                musteriadi = "";
            }
            txtUnvan.Text = musteriadi;
            return musteriadi;
        }

        /// <summary>
        /// Returns its input unchanged, so the order number shown equals the one stored.
        /// </summary>
        private string sifirAt(string p)
        {
            return p;
        }

        /// <summary>
        /// Refreshes the work order list on each tick, but only while production is running.
        /// </summary>
        private void tmListe_Tick(object sender, EventArgs e)
        {
            if (uretimBasladimi == true)
            {
                isEmirleriListele();
            }
        }

        /// <summary>
        /// Disables itself on the first tick after production has started.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (uretimBasladimi == true)
            {
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// For the INCIR and DOMATES seasons, the recipe weight for a PLANLI order is looked up
        /// before validation. A failed required-field check stops everything after that, including
        /// the scale read.
        /// </summary>
        private void btnBarkodOlustur_Click(object sender, EventArgs e)
        {
            if (frmGiris.parametreAktifSezon == "INCIR" || frmGiris.parametreAktifSezon == "DOMATES")
            {
                if (isemriTipi == "PLANLI")
                {
                    ReceteAgirlikBul(txtStokKodu.Text);
                }
            }

            if (!ZorunluAlanKontrolleri())
            {
                return;
            }
            btnTerazidenOku_Click(sender, e);
            frmBarcode.formUretimKaydiIcinmiAcildi = true;
            frmBarcode.etiketyazdirilsinmi = false;
            frmBarcode.formKapansinmi = true;
            // The lot number passed to the barcode form comes from the GGN box, while traceLotNo
            // below carries the lot shown from the work order.
            frmBarcode.lotNo = txtGGNNo.Text;
            frmBarcode.isEmriTipi = isemriTipi;
            frmBarcode.etiketDuzeltmeMi = false;

            frmBarcode.unvan = txtUnvan.Text;
            frmBarcode.siparisNo = txtSiparisNo.Text;
            frmBarcode.stokAdi = txtStokAdi.Text;
            frmBarcode.stokKodu = txtStokKodu.Text;
            frmBarcode.birimCevrim = txtBirimCevrimi.Text;
            frmBarcode.brutAgirlik = txtBrutAgirlik.Text;
            frmBarcode.netAgirlik = txtNetAgirlik.Text;
            frmBarcode.uretimSaati = txtUretimSaati.Text;
            frmBarcode.uretimTarihi = txtUretimTarihi.Text;
            frmBarcode.bolgeKodu = cmbBolgeKodu.Text;
            // Becomes number and name joined by a space, for example "3 MAIN". When the name
            // lookup fails it leaves a trailing space after the number.
            frmBarcode.depoKodu = secilenDepoNo + " " + DepoAdiBul(secilenDepoNo);
            // This is the QR text built by the last PLANLI list click, so for other order types it
            // can belong to an earlier selection.
            frmBarcode.QRCODEDATA = kareKodBarkod;
            frmBarcode.plaka = cmbPlaka.Text;
            frmBarcode.cesit = cmbCesit.Text;
            frmBarcode.etiketNumarasi = etiketNumarasi;
            frmBarcode.secilenPalet = cmbPalet.Text;
            frmBarcode.secilenTransPalet = cmbTranspalet.Text;
            frmBarcode.traceNumber = txtTraceNumber.Text;
            frmBarcode.traceLotNo = txtLotNoTraceNumber.Text;
            frmBarcode.uretici = txtUretici.Text;
            frmBarcode.belgeNumarasi = txtBelgeNumarasi.Text;

            // The description multiplies box count by box tare, for example 20 boxes at 0.5 gives
            // "20 Adet  Dara : 10 KG". Non-numeric text in either field makes double.Parse throw,
            // and nothing here catches it.
            if (isemriTipi == "2.KALITE" || isemriTipi == "2.KALITEMARKET")
            {
                frmBarcode.uretim = cmbUretim.Text;
                frmBarcode.kalite = cmbKalite.Text;
                frmBarcode.vardiya = cmbVardiya.Text;
                double araToplam = 0;
                araToplam = double.Parse(txtSeleKutuMiktari.Text) * double.Parse(cmbSeleDarasi.Text);
                frmBarcode.seleAciklama = txtSeleKutuMiktari.Text + " Adet  Dara : " + araToplam.ToString() + " KG";
            }

            if (isemriTipi == "HAMMADDE")
            {
                frmBarcode.uretim = cmbUretim.Text;
                frmBarcode.kalite = cmbKalite.Text;
                frmBarcode.vardiya = cmbVardiya.Text;
                // Same product as above, with the per-box tare appended, for example "20 Adet Dara
                // :10 KG / 0.5 KG". The count is parsed and reprinted, so "020" becomes "20".
                frmBarcode.seleAciklama = double.Parse(txtSeleKutuMiktari.Text).ToString() + " Adet Dara :" + (double.Parse(txtSeleKutuMiktari.Text) * double.Parse(cmbSeleDarasi.Text)).ToString() + " KG / "+ cmbSeleDarasi.Text + " KG";

            }
            // All values are set on frmBarcode's static members before the instance is created, so
            // they are in place when it opens. ShowDialog blocks until the form closes, and the
            // button is then disabled whatever the dialog's outcome.
            frmBarcode frmbarcod = new frmBarcode();
            frmbarcod.ShowDialog();
            btnBarkodOlustur.Enabled = false;
        }

        /// <summary>
        /// Encodes the text as a QR image in byte mode with the lowest error-correction level, at
        /// the fixed symbol version given by kkDuzey. The list click passes version 10, so longer
        /// payloads must still fit that size.
        /// </summary>
        private Image KareKodOlustur(string giris, int kkDuzey)
        {
            string okunacakBilgi = giris;
            MessagingToolkit.QRCode.Codec.QRCodeEncoder encoder = new MessagingToolkit.QRCode.Codec.QRCodeEncoder();
            encoder.QRCodeEncodeMode = MessagingToolkit.QRCode.Codec.QRCodeEncoder.ENCODE_MODE.BYTE;
            encoder.QRCodeErrorCorrect = MessagingToolkit.QRCode.Codec.QRCodeEncoder.ERROR_CORRECTION.L;
            encoder.QRCodeVersion = kkDuzey;
            return encoder.Encode(okunacakBilgi);
        }
        /// <summary>
        /// Renders the value as a Code 39 barcode, black bars on white at 290 by 120 pixels, with
        /// the value printed as a label under the bars.
        /// </summary>
        private SKImage CizgiBarkodOlustur(string deger)
        {
            SkiaSharp.SKColorF cizgiRenk = (SKColorF)SkiaSharp.SKColors.Black;
            SkiaSharp.SKColorF bgColor = (SKColorF)SkiaSharp.SKColors.White;

            // parametreleri özelleştirerek bir resim oluşturmanıza olanak sağlar
            var b = new Barcode
            {
                IncludeLabel = true,
            };
            return b.Encode(BarcodeStandard.Type.Code39, deger, cizgiRenk, bgColor, 290, 120);

        }
    }
}

/*
 * Implements the keypad, label lookup and manual-entry handlers of the production form. The digit
 * buttons append to txtKasaSayisi, and its TextChanged handler mirrors the value into
 * txtSeleKutuMiktari and txtBirimCevrimi. btnEtiketSec_Click and the label TextChanged handler
 * call etiketBulundumu, which reads a label's joined production, stock, depot and placement rows
 * from SQL Server and fills the weight, quality, shift and tare fields.
 * etiketIrsaliyelendirilmismi then rejects labels that have an 'IRSALIYE' exit row.
 * btnManuelEkle_Click validates the form, derives the gross weight from net plus tares when
 * teraziKullanimiAktifmi is false, and passes control to btnUret_Click. The Leave handlers keep
 * net and gross consistent with that same formula.
 */
using LogoUretim.Module.BusinessObjects.Enums;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace LogoUretim.Module
{
    public partial class frmUretim : Form
    {
        /// <summary>
        /// Static, so every frmUretim instance shares this value; btnEtiketSec_Click only looks a
        /// label up when it or a "HAL" isemriTipi is set, and etiketBulundumu skips the weight
        /// boxes when it is true unless the rework type is "REWORK2".
        /// </summary>
        public static bool isemriTipiReworkIslemimi = false;
        /// <summary>
        /// Only the value "REWORK2" changes behaviour here: etiketBulundumu then copies the found
        /// net weight into txtMiktar and, for rework, into the weight boxes.
        /// </summary>
        public static string isemriTipiReworkTipi = "";
        public static string etiketNumarasi = "";

        /// <summary>
        /// Swaps lblDepoMesaj between red and magenta on each tick; a label in any other colour
        /// goes to red first.
        /// </summary>
        private void timerRenklendirme_Tick(object sender, EventArgs e)
        {
            if (lblDepoMesaj.ForeColor == Color.Red)
            {
                lblDepoMesaj.ForeColor = Color.Magenta;
            }
            else
            {
                lblDepoMesaj.ForeColor = Color.Red;
            }
        }

        private void lvDetay_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selecting all of txtSeleKutuMiktari on click means the next keystroke replaces the value
        /// instead of appending to it.
        /// </summary>
        private void txtSeleMiktari_MouseClick(object sender, MouseEventArgs e)
        {
            txtSeleKutuMiktari.SelectAll();
        }

        private void btnPlakaKaydet_Click(object sender, EventArgs e)
        {
            // The plate is saved before plakalar() runs, so plakalar() runs after the save has
            // been made.
            mob.PlakaKaydet(cmbPlaka.Text);
            plakalar();
        }

        private void cmbSipariler_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every change of the selected order re-runs isEmirleriListele, including a change
            // made in code.
            isEmirleriListele();
        }

        /// <summary>
        /// Appends one keypad digit to txtKasaSayisi. A lone "0" is cleared first, so "0" then "5"
        /// gives "5", while "1" then "0" gives "10". Each assignment raises
        /// txtKasaSayisi_TextChanged, which copies the value on.
        /// </summary>
        private void kasaSayisiGirme(string deger)
        {
            string sonuc = "";
            if (txtKasaSayisi.Text == "0")
            {
                txtKasaSayisi.Text = ""; //eğer sıfır geliyorsa hepsini sil tekrar yazılacak
            }
            sonuc = txtKasaSayisi.Text + deger;
            txtKasaSayisi.Text = sonuc.Trim();

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            kasaSayisiGirme("1");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            kasaSayisiGirme("2");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            kasaSayisiGirme("3");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            kasaSayisiGirme("4");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            kasaSayisiGirme("5");
        }

        private void button6_Click(object sender, EventArgs e)
        {
            kasaSayisiGirme("6");
        }

        private void button7_Click(object sender, EventArgs e)
        {
            kasaSayisiGirme("7");
        }

        private void button8_Click(object sender, EventArgs e)
        {
            kasaSayisiGirme("8");
        }

        private void button9_Click(object sender, EventArgs e)
        {
            kasaSayisiGirme("9");
        }

        private void button0_Click(object sender, EventArgs e)
        {
            kasaSayisiGirme("0");
        }

        /// <summary>
        /// Clearing to "" makes txtKasaSayisi_TextChanged return early, so txtSeleKutuMiktari and
        /// txtBirimCevrimi keep their last copied value.
        /// </summary>
        private void buttonC_Click(object sender, EventArgs e)
        {
            txtKasaSayisi.Text = "";
        }

        /// <summary>
        /// The counter is incremented before the test, so the colour alternates on every tick: even
        /// counts show red and odd counts show yellow.
        /// </summary>
        private void timerRework_Tick(object sender, EventArgs e)
        {
            reworkSayiRenk = reworkSayiRenk + 1;
            if (reworkSayiRenk % 2 == 0)
            {
                lblReworkMesaj.BackColor = Color.Red;
            }
            else
            {
                lblReworkMesaj.BackColor = Color.Yellow;
            }

        }

        /// <summary>
        /// The flag is reset first, so it is true only after a lookup in this click finds the label
        /// and finds no 'IRSALIYE' exit row for it. Outside rework and "HAL" order types the click
        /// does nothing beyond that reset.
        /// </summary>
        private void btnEtiketSec_Click(object sender, EventArgs e)
        {
            etiketSecButonunaBastimi = false;
            if (isemriTipiReworkIslemimi || isemriTipi.Contains("HAL"))
            {
                if (txtSecilenEtiketNumarasi.Text == "")
                {
                    txtSecilenEtiketNumarasi.Focus();
                    return;
                }
                if (txtSecilenEtiketNumarasi.Text == "")
                {
                    return;
                }

                // etiketBulundumu also fills the form fields as a side effect; a miss leaves them
                // untouched and sets isemriEtiketUretimTarihi to GETDATE().
                if (etiketBulundumu(txtSecilenEtiketNumarasi.Text.Trim()))
                {
                    // virmanEtiket holds a ready SQL literal, not plain text: single quotes are
                    // doubled and the value is wrapped, so AB'1 becomes 'AB''1'. On a miss it
                    // becomes the bare literal NULL.
                    virmanEtiket = "'" + txtSecilenEtiketNumarasi.Text.Replace("'", "''") + "'";
                    if (etiketIrsaliyelendirilmismi(txtSecilenEtiketNumarasi.Text))
                    {
                        // The text box is cleared so the rejected label cannot be re-submitted
                        // as-is; etiketSecButonunaBastimi stays false.
                        MessageBox.Show("Bu etiket irsaliyelendirildiği için işlem yapamazsınız.");
                        txtSecilenEtiketNumarasi.Text = "";
                    }
                    else
                    {
                        etiketSecButonunaBastimi = true;
                    }
                }
                else // BULUNAMADI ISE
                {
                    virmanEtiket = "NULL";
                    lblDepoMesaj.Text = "Etiket bulunamadı. ";
                    etiketSecButonunaBastimi = false;
                }
            }
        }

        /// <summary>
        /// Counts the rows in ZZZ_ADRESYERLESIM where this label has GIRISCIKISTIPI 'C' and TIPI
        /// 'IRSALIYE'. One or more rows returns true. A null label is sent as an empty string.
        /// </summary>
        private bool etiketIrsaliyelendirilmismi(string etiketNumarasi)
        {
            bool bulundu = true;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_ADRESYERLESIM WHERE ETIKETNUMARASI=@etiketNumarasi AND GIRISCIKISTIPI='C' AND TIPI='IRSALIYE'", conn);
                cmd.Parameters.AddWithValue("@etiketNumarasi", etiketNumarasi ?? "");
                SqlDataReader dr = cmd.ExecuteReader();
                int sayi = 0;
                if (dr.Read())
                {
                    sayi = int.Parse(dr["SAYI"].ToString());
                }
                dr.Close();
                conn.Close();
                if (sayi > 0)
                {
                    bulundu = true;
                }
                else
                {
                    bulundu = false;
                }
            }
            catch
            {
                conn.Close();
                bulundu = true;
            }
            return bulundu;
        }

        /// <summary>
        /// Reads the first matching row and, when one is found, fills the stock, weight, quality,
        /// shift, variety and tare fields, sets isemriEtiketUretimTarihi and returns true. It
        /// returns false when no row is found or when any exception occurs.
        /// </summary>
        private bool etiketBulundumu(string etiketNumarasiAdresyerlesimden)
        {
            bool result = false;
            string STOK_KODU;
            string STOKADI;
            object URETIMTARIHI = DateTime.Now;
            string NETAGIRLIK;
            string BRUTAGIRLIK;
            string KALITE;
            string URETIM;
            string VARDIYA;
            string CESIT;
            string SELESAYISI;
            string SELEMIKTARI;
            string sqlStatement = "";
            // The join keeps only placement rows of TIPI 'ADRESLEME' with GIRISCIKISTIPI 'G' whose
            // ISEMRITIPI is not 'HAMMADDE'. CARI_ISIM and CARI_KOD come from subqueries on the
            // order number. Stock codes are compared with TURKISH_CI_AS collation.
            sqlStatement = "SELECT " +
                "URT.CEVRIM," +
                "URT.MIKTAR," +
                "URT.NETAGIRLIK," +
                "URT.BRUTAGIRLIK," +
                "URT.TARIH AS URETIMTARIHI," +
                "URT.BOLGEKODU," +
                "URT.CDEPO_KODU," +
                "DP.DEPO_ISMI," +
                "URT.STOK_KODU," +
                "dbo.trk(ST.STOK_ADI) as STOKADI," +
                "(SELECT M.CARI_ISIM FROM TBLCASABIT M,TBLSIPAMAS SM WHERE M.CARI_KOD=SM.CARI_KODU AND AY.SIPARISNUMARASI=SM.FATIRS_NO COLLATE TURKISH_CI_AS) as CARI_ISIM," +
                "(SELECT M.CARI_KOD FROM TBLCASABIT M,TBLSIPAMAS SM WHERE M.CARI_KOD=SM.CARI_KODU AND AY.SIPARISNUMARASI=SM.FATIRS_NO COLLATE TURKISH_CI_AS) AS CARI_KOD," +
                "URT.ISEMRINO AS ISEMRINO," +
                "URT.SIPARISNUMARASI AS SIPARIS_NO," +
                "ST.OLCU_BR1," +
                "OLCU_BR2," +
                "PAY_1," +
                "PAYDA_1," +
                "OLCU_BR3," +
                "PAY2," +
                "PAYDA2," +
                "AY.ISEMRITIPI," +
                "AY.KALITE," +
                "AY.URETIM," +
                "AY.VARDIYA," +
                "AY.PLAKA," +
                "AY.CESIT," +
                "AY.SELESAYISI," +
                "AY.SELEMIKTARI," +
                "AY.ASILCARI," +
                "AY.REWORK " +
                "FROM TBLSTSABIT ST,ZZZ_TABLOURETIM URT,TBLSTOKDP DP,ZZZ_ADRESYERLESIM AY " +
                "WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.TIPI='ADRESLEME' AND AY.GIRISCIKISTIPI='G' AND AY.ISEMRITIPI<>'HAMMADDE' AND AY.TIPI<>'IRSALIYE' AND DP.DEPO_KODU=URT.CDEPO_KODU AND URT.STOK_KODU=ST.STOK_KODU COLLATE TURKISH_CI_AS AND URT.ETIKETNUMARASI=@etiketNumarasi";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sqlStatement, conn);
                // The @etiketNumarasi parameter is bound to the current text of
                // txtSecilenEtiketNumarasi.
                cmd.Parameters.AddWithValue("@etiketNumarasi", txtSecilenEtiketNumarasi.Text);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // Double.Parse throws when PAYDA2 or PAY2 is null or non-numeric, which sends
                    // control to the catch and returns false even though a row was read.
                    double cevrim = (Double.Parse(dr["PAYDA2"].ToString()) / Double.Parse(dr["PAY2"].ToString()));
                    URETIMTARIHI = dr["URETIMTARIHI"];
                    string dturetimtarihi = string.Format("{0:yyyy-MM-dd HH:mm:ss}", dr["URETIMTARIHI"]);
                    string depoKodu = dr["CDEPO_KODU"].ToString();
                    string depoAdi = dr["DEPO_ISMI"].ToString();
                    string bolge = dr["BOLGEKODU"].ToString();
                    STOK_KODU = dr["STOK_KODU"].ToString();
                    STOKADI = dr["STOKADI"].ToString();
                    NETAGIRLIK = dr["NETAGIRLIK"].ToString();
                    BRUTAGIRLIK = dr["BRUTAGIRLIK"].ToString();
                    KALITE = dr["KALITE"].ToString();
                    URETIM = dr["URETIM"].ToString();
                    VARDIYA = dr["VARDIYA"].ToString();
                    CESIT = dr["CESIT"].ToString();
                    SELESAYISI = dr["SELESAYISI"].ToString();
                    SELEMIKTARI = dr["SELEMIKTARI"].ToString();
                    txtSeleKutuMiktari.Text = SELESAYISI;
                    cmbSeleDarasi.Text = SELEMIKTARI;
                    cmbCesit.Text = CESIT;
                    // Writes a fixed-layout reading into txtTerazidenOkunanDeger, with a char 127
                    // and the label's net weight embedded.
                    txtTerazidenOkunanDeger.Text = @"ST,GS,0"+(char)127+",     " + NETAGIRLIK + "  kg,0";
                    if (isemriTipiReworkTipi == "REWORK2")
                    {
                        txtMiktar.Text = NETAGIRLIK;
                    }
                    // For "HAL" order types, which combine parts, the stock code and name must
                    // come from the label itself.
                    if (isemriTipi.Contains("HAL"))//eğer halde parça birleştirme yapıyorsa aşağıdakileri doldurmalı
                    {
                        txtStokKodu.Text = STOK_KODU;
                        txtStokAdi.Text = STOKADI;
                    }
                    result = true;
                }
                else
                {
                    result = false;
                    STOK_KODU = "";
                    STOKADI = "";
                    URETIMTARIHI = DateTime.Now;
                    NETAGIRLIK = "";
                    BRUTAGIRLIK = "";
                    KALITE = "";
                    URETIM = "";
                    VARDIYA = "";
                    CESIT = "";
                    SELESAYISI = "";
                    SELEMIKTARI = "";
                    sqlStatement = "";
                }
                dr.Close();
                conn.Close();
                if (result)
                {
                    txtUretimTarihi.Text = string.Format("{0:dddd, MMMM d, yyyy}", URETIMTARIHI);
                    txtUretimSaati.Text = string.Format("{0:HH:mm:ss}", URETIMTARIHI);

                    // Stored as a quoted SQL datetime literal, for example '2024-03-05 14:07:09'.
                    // A miss stores GETDATE() instead, so the caller can splice either form into
                    // SQL.
                    isemriEtiketUretimTarihi = "'" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", URETIMTARIHI) + "'";
                    if (isemriTipiReworkIslemimi && (isemriTipiReworkTipi == "REWORK2"))
                    {
                        txtNetAgirlik.Text = String.Format("{0:0.0000}",NETAGIRLIK);
                        txtBrutAgirlik.Text = String.Format("{0:0.000}", BRUTAGIRLIK);
                    }
                    // In rework other than "REWORK2" the weight boxes keep their current values;
                    // every non-rework lookup overwrites them from the label.
                    if (!isemriTipiReworkIslemimi)
                    {
                        txtNetAgirlik.Text = String.Format("{0:0.0000}", NETAGIRLIK);
                        txtBrutAgirlik.Text = String.Format("{0:0.000}", BRUTAGIRLIK);

                    }
                    cmbKalite.Text = KALITE;
                    cmbVardiya.Text = VARDIYA;
                    cmbUretim.Text = URETIM;
                    cmbCesit.Text = CESIT;
                    cmbSeleDarasi.Text = SELEMIKTARI;
                    txtSeleKutuMiktari.Text = SELESAYISI;
                }
                else
                {
                    isemriEtiketUretimTarihi = "GETDATE()";
                }
            }
            catch
            {
                result = false;
                conn.Close();
            }
            return result;
        }

        private void btnGGNTemizle_Click(object sender, EventArgs e)
        {
            txtGGNNo.Text = "";
            txtUretici.Text = "";
            txtTraceNumber.Text = "";
            txtLotNoTraceNumber.Text = "";
        }

        private void btnRehberUreticiSec_Click(object sender, EventArgs e)
        {
            frmRehberParametreler f = new frmRehberParametreler(this, txtGGNNo,txtUretici,txtTraceNumber,txtLotNoTraceNumber);
            f.ShowDialog();
        }

        /// <summary>
        /// A customer code is required first. The picker gets an extra SQL filter: SPECODE 'HAL'
        /// for CariSevkHal, 'MAR' for CariSevkMarket, and otherwise " AND 1=1", which is always
        /// true and adds no restriction.
        /// </summary>
        private void btnSiparisSec_Click(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Text == "")
            {
                MessageBox.Show("Müşteri Seçiniz.");
                return;
            }
            if(evrakTipi==NorveliaVeLogoEvrakTipi.CariSevkHal || evrakTipi==NorveliaVeLogoEvrakTipi.CariSevkMarket)
            {
                if (evrakTipi == NorveliaVeLogoEvrakTipi.CariSevkHal)
                {
                    frmRehberSiparisler f = new frmRehberSiparisler(this, txtSiparisNo, txtMusteriKodu, txtStokKodu, txtMusteriKodu.Text, " AND  M.SPECODE='HAL'");
                    f.ShowDialog();
                }
                if (evrakTipi == NorveliaVeLogoEvrakTipi.CariSevkMarket)
                {
                    frmRehberSiparisler f = new frmRehberSiparisler(this, txtSiparisNo, txtMusteriKodu, txtStokKodu, txtMusteriKodu.Text, " AND  M.SPECODE='MAR'");
                    f.ShowDialog();
                }
            }
            else
            {
                frmRehberSiparisler f = new frmRehberSiparisler(this, txtSiparisNo, txtMusteriKodu, txtStokKodu, txtMusteriKodu.Text," AND 1=1");
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Empty and "0" are ignored, so both targets keep their previous value while the count is
        /// being cleared or started.
        /// </summary>
        private void txtKasaSayisi_TextChanged(object sender, EventArgs e)
        {
            if (txtKasaSayisi.Text == "") return;
            if (txtKasaSayisi.Text == "0") return;

            txtSeleKutuMiktari.Text = txtKasaSayisi.Text;
            txtBirimCevrimi.Text = txtKasaSayisi.Text;
        }

        private void txtSiparisNo_TextChanged(object sender, EventArgs e)
        {
        }

        private void lblSiparisNo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the checks in order and returns at the first one that fails: order type set,
        /// document number for raw-material types, stock selected, unit barcode, mandatory fields,
        /// then numeric net and gross. Only after all of them does it derive the gross and call
        /// btnUret_Click. timer1 is disabled before any check and is not re-enabled here.
        /// </summary>
        private void btnManuelEkle_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (isemriTipi == "")
            {
                MessageBox.Show("Bu İşlemi Tekrar Yapmalısınız. Bilgi İşleme Bilgi Veriniz No : 2");
                NorveliaIslemleri.Logologkaydet("ZZZ_TABLOURETIM", "HATA KONTROL btnTerazidenOku_Click", DateTime.Now.ToString(), "0");
                return;
            }
            if ((isemriTipi == "HAMMADDE_FD") || (isemriTipi == "HAMMADDE"))
            {
                if (txtBelgeNumarasi.Text == "")
                {

                    MessageBox.Show("Freeze Dry Hammadde işlemlerinde Belge Numarası Boş Olamaz");
                    txtBelgeNumarasi.Focus();
                    return;
                }
                // The number must be accepted by BelgeNoValidator.BelgeNoGecerliMi; an empty box
                // is reported separately just above.
                if (!BelgeNoValidator.BelgeNoGecerliMi(txtBelgeNumarasi.Text))
                {
                    MessageBox.Show("Freeze Dry Hammadde işlemlerinde Geçerli bi Belge Numarası olmaldıır. PRL2025000000012 gibi");
                    txtBelgeNumarasi.SelectAll();
                    txtBelgeNumarasi.Focus();
                    return;
                }
            }
            // When only the crate quantity is known, it is copied back so txtKasaSayisi is not
            // empty for the save.
            if ((txtKasaSayisi.Text == "") && (txtSeleKutuMiktari.Text != ""))
            {
                txtKasaSayisi.Text = txtSeleKutuMiktari.Text;
            }

            lblDepoMesaj.Text = "";
            btnBarkodOlustur.Enabled = false;

            // These four combo texts are passed through mob.ZararliKarakterTemizle and written
            // back before any check, so even an aborted attempt changes the visible text.
            cmbBolgeKodu.Text = mob.ZararliKarakterTemizle(cmbBolgeKodu.Text);
            cmbKalite.Text = mob.ZararliKarakterTemizle(cmbKalite.Text);
            cmbPlaka.Text = mob.ZararliKarakterTemizle(cmbPlaka.Text);
            cmbCesit.Text = mob.ZararliKarakterTemizle(cmbCesit.Text);

            if (txtStokKodu.Text == "")
            {
                lblDepoMesaj.Text = "Stok Seçiniz";
                return;
            }
            if ((isemriTipi == "HAMMADDE_FD"))
            {
                if (txtBelgeNumarasi.Text == "")
                {

                    MessageBox.Show("Freeze Dry Hammadde işlemlerinde Belge Numarası Boş Olamaz");
                    txtBelgeNumarasi.Focus();
                    return;
                }
                if (!BelgeNoValidator.BelgeNoGecerliMi(txtBelgeNumarasi.Text))
                {
                    MessageBox.Show("Freeze Dry Hammadde işlemlerinde Geçerli bi Belge Numarası olmaldıır. PRL2025000000012 gibi");
                    txtBelgeNumarasi.SelectAll();
                    txtBelgeNumarasi.Focus();
                    return;
                }
            }

            // Checks the unit barcode for the unit number held in frmGiris.kullanilanBirimNo.
            if (!birimBarkoduBulundumu(txtStokKodu.Text, frmGiris.kullanilanBirimNo))
            {
                lblDepoMesaj.Text = "Bu Ürünün Birim barkodu Tanımlanmamış. Yetkiliye bilgi veriniz.";
                return;
            }

            if (!ZorunluAlanKontrolleri())
            {
                return;
            }

            // Net and gross must both pass sayimi before the scale-less gross calculation below
            // overwrites the gross.
            if (!sayimi(txtNetAgirlik.Text, txtNetAgirlik, null))
            {
                lblDepoMesaj.Text = "Net Agırlık Girilmemiş";
                return;
            }
            if (!sayimi(txtBrutAgirlik.Text, txtBrutAgirlik, null))
            {
                lblDepoMesaj.Text = "Brut Agırlık Girilmemiş";
                return;
            }

            // Without a scale, gross is derived from net. For example, net 500 + 40 crates × 1.5
            // tare + pallet 25 + jack 0 + recipe 0 = 585. Any unparsable field leaves the gross as entered,
            // because the exception is swallowed.
            if (teraziKullanimiAktifmi == false)
            {
                try
                {

                    double dseleMiktari = 0;
                    double dseleDarasi = 0;
                    double dpaletDarasi = 0;
                    double dtranspaletDarasi = 0;
                    double dBrut = 0;
                    dseleMiktari = Double.Parse(txtSeleKutuMiktari.Text);
                    dseleDarasi = Double.Parse(cmbSeleDarasi.Text);
                    dpaletDarasi = Double.Parse(cmbPalet.Text);
                    dtranspaletDarasi = Double.Parse(cmbTranspalet.Text);
                    dBrut = Double.Parse(txtNetAgirlik.Text) + (dseleMiktari * dseleDarasi) + dpaletDarasi + dtranspaletDarasi + ReceteAgirlikBul(txtStokKodu.Text);
                    txtBrutAgirlik.Text = dBrut.ToString();
                }
                catch (Exception) { }
            }
            // For these order types the quantity is the net weight itself, copied as text.
            if (isemriTipi == "2.KALITE" || isemriTipi == "2.KALITEMARKET" || isemriTipi == "HAMMADDE" || isemriTipi == "FIRE")
            {
                txtMiktar.Text = txtNetAgirlik.Text.ToString();
            }

            // uretimBasladimi is true only while btnUret_Click runs from this path and is reset to
            // false once it returns.
            uretimBasladimi = true;
            btnUret_Click(sender, e);
            uretimBasladimi = false;
        }

        /// <summary>
        /// Empty, so setting txtBrutAgirlik.Text from txtNetAgirlik_Leave triggers no further
        /// recalculation.
        /// </summary>
        private void txtBrutAgirlik_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty, so setting txtNetAgirlik.Text from txtBrutAgirlik_Leave does not loop back into a
        /// gross calculation.
        /// </summary>
        private void txtNetAgirlik_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes the gross as net + crates × crate tare + pallet + jack + recipe weight. For
        /// example, 300 + 20 × 2 + 20 + 5 + 1 = 366. Values are parsed with the current culture.
        /// Any unparsable field leaves the gross unchanged because the exception is swallowed.
        /// </summary>
        private void txtNetAgirlik_Leave(object sender, EventArgs e)
        {
            if (teraziKullanimiAktifmi == false)
            {
                try
                {

                    double dseleMiktari = 0;
                    double dseleDarasi = 0;
                    double dpaletDarasi = 0;
                    double dtranspaletDarasi = 0;
                    double dReceteAgirlik = 0;
                    double dBrut = 0;
                    // The recipe weight is looked up before any parsing, so it is queried even
                    // when a later field fails to parse.
                    dReceteAgirlik = ReceteAgirlikBul(txtStokKodu.Text);
                    dseleMiktari = Double.Parse(txtSeleKutuMiktari.Text);
                    dseleDarasi = Double.Parse(cmbSeleDarasi.Text);
                    dpaletDarasi = Double.Parse(cmbPalet.Text);
                    dtranspaletDarasi = Double.Parse(cmbTranspalet.Text);
                    dBrut = Double.Parse(txtNetAgirlik.Text) + (dseleMiktari * dseleDarasi) + dpaletDarasi + dtranspaletDarasi + dReceteAgirlik;
                    txtBrutAgirlik.Text = dBrut.ToString();
                }
                catch (Exception) { }
            }
        }


        /// <summary>
        /// The inverse of txtNetAgirlik_Leave: net = gross − crates × crate tare − pallet − jack −
        /// recipe weight. For example, 366 − 40 − 20 − 5 − 1 = 300. A failed parse leaves the net
        /// unchanged.
        /// </summary>
        private void txtBrutAgirlik_Leave(object sender, EventArgs e)
        {
            if (teraziKullanimiAktifmi == false)
            {
                try
                {

                    double dseleMiktari = 0;
                    double dseleDarasi = 0;
                    double dpaletDarasi = 0;
                    double dtranspaletDarasi = 0;
                    double dReceteAgirlik = 0;
                    double dNet = 0;
                    dReceteAgirlik = ReceteAgirlikBul(txtStokKodu.Text);
                    dseleMiktari = Double.Parse(txtSeleKutuMiktari.Text);
                    dseleDarasi = Double.Parse(cmbSeleDarasi.Text);
                    dpaletDarasi = Double.Parse(cmbPalet.Text);
                    dtranspaletDarasi = Double.Parse(cmbTranspalet.Text);
                    dNet = Double.Parse(txtBrutAgirlik.Text) - (dseleMiktari * dseleDarasi) - dpaletDarasi - dtranspaletDarasi-dReceteAgirlik;
                    txtNetAgirlik.Text = dNet.ToString();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Every keystroke past four characters runs a full database lookup, starting with the
        /// fifth character. A hit fills the form fields and isemriEtiketUretimTarihi, but
        /// virmanEtiket and etiketSecButonunaBastimi are set only by btnEtiketSec_Click.
        /// </summary>
        private void txtSecilenEtiketNumarasi_TextChanged(object sender, EventArgs e)
        {
            if (txtSecilenEtiketNumarasi.Text.Length > 4)
            {
                etiketBulundumu(txtSecilenEtiketNumarasi.Text.Trim());
            }
        }

        /// <summary>
        /// Only for "2.KALITE": the active row for the selected region and
        /// frmGiris.parametreAktifSezon supplies IKINCIKALITESTOKKODU. If that value is empty,
        /// frmGiris.parametreAktifStokKoduKalite2 is used instead. When no row is found or the
        /// query fails, the stock code stays as it was.
        /// </summary>
        private void cmbBolgeKodu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isemriTipi == "2.KALITE")
            {
                //eğer ikinci kaliteyse stok kodunu boz. bölgedeki fabdan neyi yazıyorsa onu ata
                SqlConnection conn = new SqlConnection(frmGiris.connString);
                try
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("SELECT * FROM ZZZ_BOLGELER WHERE BOLGEADI=@bolgeAdi AND SEZON=@sezon AND AKTIF=1", conn);
                    cmd.Parameters.AddWithValue("@bolgeAdi", cmbBolgeKodu.Text);
                    // A null season is sent as an empty string, which matches no season stored as
                    // NULL, so no row is read.
                    cmd.Parameters.AddWithValue("@sezon", (object)frmGiris.parametreAktifSezon ?? "");
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        string paletSonGelenStokKodu = txtStokKodu.Text;
                        string yeniStokKodu = "";

                        yeniStokKodu = dr["IKINCIKALITESTOKKODU"].ToString();
                        if (yeniStokKodu != "")
                        {
                            txtStokKodu.Text = yeniStokKodu;
                        }
                        else
                        {
                            txtStokKodu.Text = frmGiris.parametreAktifStokKoduKalite2;
                        }
                    }
                    dr.Close();
                    conn.Close();
                }
                catch
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Disposes the designer-created components container before the base Form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

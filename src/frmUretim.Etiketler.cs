/*
 * Builds and prints pallet labels with the PaletEtiketi report. Field values come from the form's
 * own controls for a new label, or mostly from the ZZZ_ADRESYERLESIM row of an existing label for
 * a reprint. Small query helpers read quantities, weights and existence from ZZZ_TABLOURETIM and
 * ZZZ_ADRESYERLESIM. A delete routine flags a label as deleted in both tables, with or without a
 * rework link, and reduces the work-order totals. Both print routines depend on shared form state:
 * isemriTipi, evrakTipi, secilenDepoNo, the etiketNumarasi field and the current crate and unit
 * text boxes. Small handlers send keyboard focus back to the barcode box.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.IO.Ports;
using DevExpress.XtraPrinting;
using MessagingToolkit.QRCode.Codec;
using MessagingToolkit.QRCode.Codec.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace LogoUretim.Module
{
    public partial class frmUretim : Form
    {
        #region bozulanPaletTanimlama
        /// <summary>
        /// Reprints the label of an existing label number. Customer, unit count or quantity,
        /// weights, region, variety, trace, GGN and producer are read from that label's
        /// ZZZ_ADRESYERLESIM row. Order number, stock, production date and time, warehouse and
        /// pallet type are taken from whatever the form currently shows.
        /// </summary>
        private void BozulanPaletEtiketiniYazdir(string secilenetiketNumarasi)
        {
            // Nothing is built or printed unless scale use is active or the manual-label checkbox
            // is ticked.
            if (!teraziKullanimiAktifmi && !chkManuelEtiketYazilsin.Checked) return;
            PaletEtiketi porder = new PaletEtiketi();
            // The label number is escaped once and reused in every WHERE string below; a number
            // such as A'1 is embedded as A''1.
            string etiketSql = sqlMetni(secilenetiketNumarasi);
            // The label row stores only the customer code (ASILCARI), so the name is looked up
            // separately through mob.musteriAdiBul.
            string cariKodu = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "ASILCARI", " WHERE ETIKETNUMARASI='" + etiketSql + "'");
            string Unvan = mob.musteriAdiBul(cariKodu);
            ((XRControl)porder.txtUnvan).Text = Unvan;
           ((XRControl)porder.txtSiparisNumarasi).Text = txtSiparisNo.Text + txtBelgeNo.Text;
            ((XRControl)porder.txtStokAdi).Text = txtStokAdi.Text;
            ((XRControl)porder.txtStokKodu).Text = txtStokKodu.Text;
            // The unit comes from the form label, not from the label row. With "ADET" the pallet
            // quantity shows the crate count (SELESAYISI); with any other unit it shows MIKTAR.
            string birimKodu = lblBirimKodu.Text;
            // Unlike the other reads, these two pass "0" as an extra final argument.
            if (birimKodu == "ADET") ((XRControl)porder.txtPaletMiktari).Text = mob.tablodanVeriOkuBOssaDegerDondur("ZZZ_ADRESYERLESIM", "SELESAYISI", " WHERE ETIKETNUMARASI='" + etiketSql + "'", "0");
            else ((XRControl)porder.txtPaletMiktari).Text = mob.tablodanVeriOkuBOssaDegerDondur("ZZZ_ADRESYERLESIM", "MIKTAR", " WHERE ETIKETNUMARASI='" + etiketSql + "'", "0");
            ((XRControl)porder.txtBirimKodu).Text = birimKodu;
            ((XRControl)porder.txtBrutAgirlik).Text = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM URT", "URT.BRUTAGIRLIK", " WHERE URT.ETIKETNUMARASI='" + etiketSql + "'");
            ((XRControl)porder.txtNetAgirlik).Text = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM URT", "URT.NETAGIRLIK", " WHERE URT.ETIKETNUMARASI='" + etiketSql + "'");
            ((XRControl)porder.txtUretimSaati).Text = txtUretimSaati.Text;
            ((XRControl)porder.txtUretimTarihi).Text = txtUretimTarihi.Text;
            ((XRControl)porder.txtBolgeKodu).Text = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "BOLGEKODU", " WHERE ETIKETNUMARASI='" + etiketSql + "'");

            ((XRControl)porder.txtDepoAdi).Text = secilenDepoNo + " " + DepoAdiBul(secilenDepoNo);
            ((XRControl)porder.txtEtiketNo).Text = secilenetiketNumarasi;
            ((XRControl)porder.barkodEtiketi).Text = secilenetiketNumarasi;
            ((XRControl)porder.txtCesit).Text = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "CESIT", " WHERE ETIKETNUMARASI='" + etiketSql + "'");
            ((XRControl)porder.txtTracebilityNumber).Text = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "TRACENUMBER", " WHERE ETIKETNUMARASI='" + etiketSql + "'");
            ((XRControl)porder.txtGGNNumber).Text = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "GGNLOTNO", " WHERE ETIKETNUMARASI='" + etiketSql + "'");
            ((XRControl)porder.txtUretici).Text = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "URETICI", " WHERE ETIKETNUMARASI='" + etiketSql + "'");
            ((XRControl)porder.txtPalet).Text = cmbPalet.Text;
            ((XRControl)porder.txtTranspalet).Text = cmbTranspalet.Text;
            ((XRControl)porder.lblPalet).Visible = false;
            ((XRControl)porder.txtPalet).Visible = false;
            ((XRControl)porder.lblPaletNokta).Visible = false;
            ((XRControl)porder.lblTranspalet).Visible = false;
            ((XRControl)porder.txtTranspalet).Visible = false;
            ((XRControl)porder.lblTranspaletNokta).Visible = false;
            ((XRControl)porder.lblUretim).Visible = false;
            ((XRControl)porder.txtUretim).Visible = false;
            ((XRControl)porder.lblUretimNokta).Visible = false;
            ((XRControl)porder.lblKalite).Visible = false;
            ((XRControl)porder.txtKalite).Visible = false;
            ((XRControl)porder.lblKaliteNokta).Visible = false;
            ((XRControl)porder.lblVardiya).Visible = false;
            ((XRControl)porder.txtVardiya).Visible = false;
            ((XRControl)porder.lblVardiyaNokta).Visible = false;
            ((XRControl)porder.lblSele).Visible = false;
            ((XRControl)porder.txtSele).Visible = false;
            ((XRControl)porder.lblSeleNokta).Visible = false;

            // Second-quality labels show the production, quality, shift and crate rows. The crate
            // line combines the stored crate count and crate amount with a tare worked out from
            // the current form fields.
            if (isemriTipi == "2.KALITE")
            {
                ((XRControl)porder.lblUretim).Visible = true;
                ((XRControl)porder.lblUretimNokta).Visible = true;
                ((XRControl)porder.txtUretim).Visible = true;
                ((XRControl)porder.lblKalite).Visible = true;
                ((XRControl)porder.lblKaliteNokta).Visible = true;
                ((XRControl)porder.txtKalite).Visible = true;
                ((XRControl)porder.lblVardiya).Visible = true;
                ((XRControl)porder.lblVardiyaNokta).Visible = true;
                ((XRControl)porder.txtVardiya).Visible = true;
                ((XRControl)porder.lblSele).Visible = true;
                ((XRControl)porder.lblSeleNokta).Visible = true;
                ((XRControl)porder.txtSele).Visible = true;
                ((XRControl)porder.txtUretim).Text = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "URETIM", " WHERE ETIKETNUMARASI='" + etiketSql + "'");
                ((XRControl)porder.txtKalite).Text = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "KALITE", " WHERE ETIKETNUMARASI='" + etiketSql + "'");
                ((XRControl)porder.txtVardiya).Text = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "VARDIYA", " WHERE ETIKETNUMARASI='" + etiketSql + "'");
                // The tare is crate count times tare per crate, using the form's current values
                // rather than the stored row. For example, 40 × 1.5 gives "N Adet  Dara : 60 KG /M
                // KG". double.Parse throws on empty or non-numeric text, and this method has no
                // catch.
                double secilenEtiketToplamDara = 0;
                secilenEtiketToplamDara = (double.Parse(txtSeleKutuMiktari.Text) * double.Parse(cmbSeleDarasi.Text));
                ((XRControl)porder.txtSele).Text =
                    mob.tablodanVeriOkuBOssaDegerDondur("ZZZ_ADRESYERLESIM", "SELESAYISI", " WHERE ETIKETNUMARASI='" + etiketSql + "'", "0") + " Adet  " +
                    "Dara : " + secilenEtiketToplamDara.ToString() + " KG " + "/" + mob.tablodanVeriOkuBOssaDegerDondur("ZZZ_ADRESYERLESIM", "SELEMIKTARI", " WHERE ETIKETNUMARASI='" + etiketSql + "'", "0") + " KG";
            }
            // Raw-material labels show the same rows. Here both the crate count and the tare come
            // from the form, and only the trailing value is read from the SELE column.
            if (isemriTipi == "HAMMADDE")
            {
                ((XRControl)porder.lblUretim).Visible = true;
                ((XRControl)porder.lblUretimNokta).Visible = true;
                ((XRControl)porder.txtUretim).Visible = true;
                ((XRControl)porder.lblKalite).Visible = true;
                ((XRControl)porder.lblKaliteNokta).Visible = true;
                ((XRControl)porder.txtKalite).Visible = true;
                ((XRControl)porder.lblVardiya).Visible = true;
                ((XRControl)porder.lblVardiyaNokta).Visible = true;
                ((XRControl)porder.txtVardiya).Visible = true;
                ((XRControl)porder.lblSele).Visible = true;
                ((XRControl)porder.lblSeleNokta).Visible = true;
                ((XRControl)porder.txtSele).Visible = true;
                ((XRControl)porder.txtUretim).Text = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "URETIM", " WHERE ETIKETNUMARASI='" + etiketSql + "'");
                ((XRControl)porder.txtKalite).Text = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "KALITE", " WHERE ETIKETNUMARASI='" + etiketSql + "'");
                ((XRControl)porder.txtVardiya).Text = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "VARDIYA", " WHERE ETIKETNUMARASI='" + etiketSql + "'");
                ((XRControl)porder.txtSele).Text = double.Parse(txtSeleKutuMiktari.Text).ToString() + " Adet " + "Dara :" + (double.Parse(txtSeleKutuMiktari.Text) * double.Parse(cmbSeleDarasi.Text)).ToString() + " KG / " +
                    mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "SELE", " WHERE ETIKETNUMARASI='" + etiketSql + "'") + " KG";
            }

            ((XRControl)porder.txtIsEmriTipi).Text = evrakTipi.ToString();
            // The report is filled in every case, but it is sent to the printer only when the
            // login-level print setting is "EVET".
            if (frmGiris.yazdirmaAcikmi == "EVET")
            {
                // Printed with an empty printer name.
                porder.Print("");
                // Second-quality labels are printed twice.
                if (isemriTipi == "2.KALITE")
                {
                    porder.Print("");
                }
            }
        }
        #endregion

        #region FONKSIYONLAR
        /// <summary>
        /// Returns MIKTAR from the label's incoming address row: type G, empty FISNO, type
        /// ADRESLEME, address code 100, not sold and not deleted. The result is 0 when no row
        /// matches or when anything fails. A null label is sent as "".
        /// </summary>
        private double etiketMiktarBul(string kontrolEtiket)
        {
            double adresYerlesimdeGirisMiktari_ = 0;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // The label number is passed as a parameter, so it needs no quote escaping here.
                SqlCommand sorgula = new SqlCommand("select MIKTAR FROM ZZZ_ADRESYERLESIM WHERE GIRISCIKISTIPI='G' AND FISNO='' AND TIPI='ADRESLEME' AND ADRESKODU='100' AND ETIKETNUMARASI=@etiket AND SATILDI=0 AND SILINDIMI=0", conn);
                sorgula.Parameters.AddWithValue("@etiket", kontrolEtiket ?? "");
                SqlDataReader dr = sorgula.ExecuteReader();
                if (dr.Read())
                {
                    // Only the first matching row is read. A DBNull value becomes "" and fails to
                    // parse, which lands in the catch and leaves the result at 0.
                    adresYerlesimdeGirisMiktari_ = double.Parse(dr["MIKTAR"].ToString());
                }
                dr.Close();
                conn.Close();
            }
            catch (Exception ee)
            {
                // Any error, including a failed Open, is swallowed after closing the connection,
                // and the caller simply receives 0.
                conn.Close();
            }

            return adresYerlesimdeGirisMiktari_;
        }
        /// <summary>
        /// Returns the net weight of the label's non-deleted ZZZ_TABLOURETIM row, or 0 when there
        /// is no row, the value is empty or a query error occurs.
        /// </summary>
        private double etiketNetAgirlikBul(string kontrolEtiket)
        {
            double adresYerlesimdeGirisNetAgirlik_ = 0;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand sorgula = new SqlCommand("select NETAGIRLIK AS SONUC FROM ZZZ_TABLOURETIM WHERE ETIKETNUMARASI=@etiket AND SILINDIMI=0", conn);
                sorgula.Parameters.AddWithValue("@etiket", kontrolEtiket ?? "");
                SqlDataReader dr = sorgula.ExecuteReader();
                if (dr.Read())
                {
                    adresYerlesimdeGirisNetAgirlik_ = double.Parse(dr["SONUC"].ToString());
                }
                dr.Close();
                conn.Close();
            }
            catch (Exception ee)
            {
                conn.Close();
            }

            return adresYerlesimdeGirisNetAgirlik_;
        }
        /// <summary>
        /// Same as the net-weight lookup, but for BRUTAGIRLIK, with the same 0 result on a missing
        /// row or an error.
        /// </summary>
        private double etiketBrutAgirlikBul(string kontrolEtiket)
        {
            double adresYerlesimdeGirisBrutAgirlik_ = 0;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand sorgula = new SqlCommand("select BRUTAGIRLIK AS SONUC FROM ZZZ_TABLOURETIM WHERE ETIKETNUMARASI=@etiket AND SILINDIMI=0", conn);
                sorgula.Parameters.AddWithValue("@etiket", kontrolEtiket ?? "");
                SqlDataReader dr = sorgula.ExecuteReader();
                if (dr.Read())
                {
                    adresYerlesimdeGirisBrutAgirlik_ = double.Parse(dr["SONUC"].ToString());
                }
                dr.Close();
                conn.Close();
            }
            catch (Exception ee)
            {
                conn.Close();
            }
            return adresYerlesimdeGirisBrutAgirlik_;
        }
        /// <summary>
        /// Marks a production label as deleted in ZZZ_TABLOURETIM and ZZZ_ADRESYERLESIM and
        /// subtracts its unit and weights from the work order. When isemriTipiReworkIslemimi is
        /// set, it records the newly produced label as its rework successor. Each step writes a log
        /// entry.
        /// </summary>
        private void etiketSilRework(string virmanEtiket, string uretilenYeniEtiket)
        {
            // This local instance hides the form's mob field for the rest of the method.
            NorveliaIslemleri mob = new NorveliaIslemleri();
            // Quotes are stripped from the old label number rather than doubled, because it is
            // used both as a parameter and inside concatenated UPDATE strings. A null old label
            // throws here, before the try block. A null new label becomes "".
            string kontrolEtiket = virmanEtiket.Replace("'", "");
            string yeniEtiketSql = (uretilenYeniEtiket ?? "").Replace("'", "''");

            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // The live production row is read before anything is flagged, because its weights,
                // work order and stock code are needed for the work-order correction.
                SqlCommand sorgula = new SqlCommand("SELECT * FROM ZZZ_TABLOURETIM WHERE ETIKETNUMARASI=@etiket AND SILINDIMI=0", conn);
                sorgula.Parameters.AddWithValue("@etiket", kontrolEtiket);
                SqlDataReader dr = sorgula.ExecuteReader();
                if (dr.Read())
                {
                    string netAgirlik_ = dr["NETAGIRLIK"].ToString();
                    string brutAgirlik_ = dr["BRUTAGIRLIK"].ToString();
                    string isemriNo_ = dr["ISEMRINO"].ToString();
                    string stokKodu_ = dr["STOK_KODU"].ToString();

                    // In rework mode the row gets REWORK=1 and VIRMANETIKET pointing to the new
                    // label. Otherwise it is only flagged deleted with REWORK=0.
                    if (isemriTipiReworkIslemimi)
                    {
                        mob.SQLCalistir("UPDATE ZZZ_TABLOURETIM SET SILINDIMI=1,REWORK=1,VIRMANETIKET='" + yeniEtiketSql + "' WHERE ETIKETNUMARASI='" + kontrolEtiket + "'", 0);
                        NorveliaIslemleri.Logologkaydet("ETIKETSIL-URETIMDEN ETIKET SILME", kontrolEtiket + " " + frmGiris.girisYapanKullanici, DateTime.Now.ToString(), kontrolEtiket);
                    }
                    else
                    {
                        mob.SQLCalistir("UPDATE ZZZ_TABLOURETIM SET SILINDIMI=1,REWORK=0 WHERE ETIKETNUMARASI='" + kontrolEtiket + "'", 0);
                        NorveliaIslemleri.Logologkaydet("ETIKETSIL-REWORK-üretimden", kontrolEtiket + " " + frmGiris.girisYapanKullanici, DateTime.Now.ToString(), kontrolEtiket);
                    }
                    // The work-order correction runs only when the production row has a work-order
                    // number.
                    if (isemriNo_ != "")
                    {
                        // One produced unit and this label's weights are taken off the work order.
                        // Commas are turned into dots so a culture-formatted weight such as "12,5"
                        // becomes the SQL literal 12.5, giving NETAGIRLIK-12.5.
                        mob.SQLCalistir("UPDATE ZZZ_ISEMIRLERI SET URETILENMIKTAR=URETILENMIKTAR-1,NETAGIRLIK=NETAGIRLIK-" + netAgirlik_.Replace(",", ".") + ",BRUTAGIRLIK=BRUTAGIRLIK-" + brutAgirlik_.Replace(",", ".")
                            + " WHERE STOKKODU='" + stokKodu_.Replace("'", "''") + "' AND ISEMRINO='" + isemriNo_.Replace("'", "''") + "'", 0);
                        NorveliaIslemleri.Logologkaydet("ETIKETSIL-ISEMIRLERI", kontrolEtiket + " " + frmGiris.girisYapanKullanici, DateTime.Now.ToString(), kontrolEtiket);
                    }
                }
                // The ZZZ_ADRESYERLESIM update below runs after the reader is closed, and it runs
                // even when no live production row was found.
                dr.Close();
                conn.Close();

                if (isemriTipiReworkIslemimi)
                {
                    // Only incoming (G) rows with document type Uretim for this label are flagged.
                    // The same rework/non-rework split applies as for ZZZ_TABLOURETIM.
                    mob.SQLCalistir("UPDATE ZZZ_ADRESYERLESIM SET SILINDIMI=1,REWORK=1,VIRMANETIKET='" + yeniEtiketSql + "' WHERE GIRISCIKISTIPI='G' AND EVRAKTIPI='Uretim' AND ETIKETNUMARASI='" + kontrolEtiket + "'", 0);
                    NorveliaIslemleri.Logologkaydet("ETIKETSIL-REWORK 0 ADRESYERLESIM", kontrolEtiket + " " + frmGiris.girisYapanKullanici, DateTime.Now.ToString(), kontrolEtiket);
                }
                else
                {
                    mob.SQLCalistir("UPDATE ZZZ_ADRESYERLESIM SET SILINDIMI=1,REWORK=0 WHERE GIRISCIKISTIPI='G' AND EVRAKTIPI='Uretim' AND ETIKETNUMARASI='" + kontrolEtiket + "'", 0);
                    NorveliaIslemleri.Logologkaydet("ETIKETSIL-REWORK 1 ADRESYERLESIM", kontrolEtiket + " " + frmGiris.girisYapanKullanici, DateTime.Now.ToString(), kontrolEtiket);
                }
                // This general log entry is written on every call that gets this far, in addition
                // to the branch-specific entry.
                NorveliaIslemleri.Logologkaydet("ETIKETSIL-ADRESYERLESIM", kontrolEtiket + " " + frmGiris.girisYapanKullanici, DateTime.Now.ToString(), kontrolEtiket);
            }
            catch (Exception ee)
            {
                // Errors are swallowed, and updates already executed before the failure stay in
                // place.
                conn.Close();
            }
        }
        /// <summary>
        /// Returns true when any ZZZ_TABLOURETIM row has this label number, including rows flagged
        /// as deleted, because there is no SILINDIMI filter. On a query error the count stays 0 and
        /// the result is false.
        /// </summary>
        private bool etiketUretimeKayitEdildimi(string etiketNumarasi)
        {
            bool kontrol = false;
            int sayi_ = 0;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand sorgu = new SqlCommand("SELECT COUNT(*) AS SONUC FROM ZZZ_TABLOURETIM WHERE ETIKETNUMARASI=@etiket", conn);
                sorgu.Parameters.AddWithValue("@etiket", etiketNumarasi ?? "");
                SqlDataReader dr = sorgu.ExecuteReader();
                if (dr.Read())
                {
                    sayi_ = int.Parse(dr["SONUC"].ToString());
                }
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            // Any count above zero means the label is already recorded, so duplicates also give
            // true.
            if (sayi_ == 0) kontrol = false;
            else kontrol = true;
            return kontrol;
        }
        /// <summary>
        /// Same check as etiketUretimeKayitEdildimi, but by tracking number (TAKIPNO), also
        /// counting deleted rows and giving false on error.
        /// </summary>
        private bool etiketUretimeKayitEdildimiTakipNoyaGore(string takipNumarasi)
        {
            bool kontrol = false;
            int sayi_ = 0;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand sorgu = new SqlCommand("SELECT COUNT(*) AS SONUC FROM ZZZ_TABLOURETIM WHERE TAKIPNO=@takipNo", conn);
                sorgu.Parameters.AddWithValue("@takipNo", takipNumarasi ?? "");
                SqlDataReader dr = sorgu.ExecuteReader();
                if (dr.Read())
                {
                    sayi_ = int.Parse(dr["SONUC"].ToString());
                }
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            if (sayi_ == 0) kontrol = false;
            else kontrol = true;
            return kontrol;
        }
        /// <summary>
        /// Prints the label for the number currently held in the shared etiketNumarasi field. Most
        /// fields come straight from the form controls; only the unit and the quantity are read
        /// back from ZZZ_ADRESYERLESIM. The method has a key-event signature but does not use
        /// sender or e.
        /// </summary>
        private void etiketYazdir(object sender, KeyEventArgs e)
        {
            if (!teraziKullanimiAktifmi && !chkManuelEtiketYazilsin.Checked) return;
            PaletEtiketi porder = new PaletEtiketi();
            ((XRControl)porder.txtUnvan).Text = txtUnvan.Text;
            ((XRControl)porder.txtSiparisNumarasi).Text = txtSiparisNo.Text;
            ((XRControl)porder.lblBelgeNo).Text = txtBelgeNo.Text;
            ((XRControl)porder.txtStokAdi).Text = txtStokAdi.Text;
            ((XRControl)porder.txtStokKodu).Text = txtStokKodu.Text;
            // The row is matched on both label number and stock code, and both values are escaped
            // with sqlMetni. The condition string is built once and reused for all three reads.
            string etiketKosulu = " WHERE ETIKETNUMARASI='" + sqlMetni(etiketNumarasi) + "' AND STOKKODU='" + sqlMetni(txtStokKodu.Text) + "'";
            string birimKodu = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "BIRIMKODU", etiketKosulu);
            // "ADET" shows the stored crate count; any other unit shows MIKTAR. No "0" fallback
            // argument is passed here.
            if (birimKodu == "ADET") ((XRControl)porder.txtPaletMiktari).Text = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "SELESAYISI", etiketKosulu);
            else ((XRControl)porder.txtPaletMiktari).Text = mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "MIKTAR", etiketKosulu);
            ((XRControl)porder.txtBirimKodu).Text = birimKodu;
            ((XRControl)porder.txtBrutAgirlik).Text = txtBrutAgirlik.Text;
            ((XRControl)porder.txtNetAgirlik).Text = txtNetAgirlik.Text;
            ((XRControl)porder.txtUretimSaati).Text = txtUretimSaati.Text;
            ((XRControl)porder.txtUretimTarihi).Text = txtUretimTarihi.Text;
            ((XRControl)porder.txtBolgeKodu).Text = cmbBolgeKodu.Text;
            ((XRControl)porder.txtDepoAdi).Text = secilenDepoNo + " " + DepoAdiBul(secilenDepoNo);
            ((XRControl)porder.txtEtiketNo).Text = etiketNumarasi;
            ((XRControl)porder.barkodEtiketi).Text = etiketNumarasi;
            ((XRControl)porder.txtCesit).Text = cmbCesit.Text;
            ((XRControl)porder.txtTracebilityNumber).Text = txtTraceNumber.Text;
            ((XRControl)porder.txtGGNNumber).Text = txtGGNNo.Text;
            ((XRControl)porder.txtUretici).Text = txtUretici.Text;
            ((XRControl)porder.txtPalet).Text = cmbPalet.Text;
            ((XRControl)porder.txtTranspalet).Text = cmbTranspalet.Text;
            ((XRControl)porder.txtPaletAciklama).Text = txtAciklama.Text;
            ((XRControl)porder.lblPalet).Visible = false;
            ((XRControl)porder.txtPalet).Visible = false;
            ((XRControl)porder.lblPaletNokta).Visible = false;
            ((XRControl)porder.lblTranspalet).Visible = false;
            ((XRControl)porder.txtTranspalet).Visible = false;
            ((XRControl)porder.lblTranspaletNokta).Visible = false;
            ((XRControl)porder.lblUretim).Visible = false;
            ((XRControl)porder.txtUretim).Visible = false;
            ((XRControl)porder.lblUretimNokta).Visible = false;
            ((XRControl)porder.lblKalite).Visible = false;
            ((XRControl)porder.txtKalite).Visible = false;
            ((XRControl)porder.lblKaliteNokta).Visible = false;
            ((XRControl)porder.lblVardiya).Visible = false;
            ((XRControl)porder.txtVardiya).Visible = false;
            ((XRControl)porder.lblVardiyaNokta).Visible = false;
            ((XRControl)porder.lblSele).Visible = false;
            ((XRControl)porder.txtSele).Visible = false;
            ((XRControl)porder.lblSeleNokta).Visible = false;

            // Second-quality labels show production, quality and shift from the combo boxes. The
            // crate line has only the count and the total tare, with no trailing per-crate amount.
            if (isemriTipi == "2.KALITE")
            {
                ((XRControl)porder.lblUretim).Visible = true;
                ((XRControl)porder.lblUretimNokta).Visible = true;
                ((XRControl)porder.txtUretim).Visible = true;
                ((XRControl)porder.lblKalite).Visible = true;
                ((XRControl)porder.lblKaliteNokta).Visible = true;
                ((XRControl)porder.txtKalite).Visible = true;
                ((XRControl)porder.lblVardiya).Visible = true;
                ((XRControl)porder.lblVardiyaNokta).Visible = true;
                ((XRControl)porder.txtVardiya).Visible = true;
                ((XRControl)porder.lblSele).Visible = true;
                ((XRControl)porder.lblSeleNokta).Visible = true;
                ((XRControl)porder.txtSele).Visible = true;
                ((XRControl)porder.txtUretim).Text = cmbUretim.Text;
                ((XRControl)porder.txtKalite).Text = cmbKalite.Text;
                ((XRControl)porder.txtVardiya).Text = cmbVardiya.Text;
                // Tare is crate count × tare per crate; for example, 40 and 1.5 give "40 Adet
                // Dara : 60 KG". Non-numeric text makes double.Parse throw out of this handler.
                double secilenEtiketToplamDara = 0;
                secilenEtiketToplamDara = (double.Parse(txtSeleKutuMiktari.Text) * double.Parse(cmbSeleDarasi.Text));
                ((XRControl)porder.txtSele).Text = txtSeleKutuMiktari.Text + " Adet  " + "Dara : " + secilenEtiketToplamDara.ToString() + " KG";
            }

            // Raw-material labels end the crate line with the per-crate tare from the combo box.
            // For example, 40 and 1.5 give "40 Adet Dara :60 KG / 1.5 KG".
            if (isemriTipi == "HAMMADDE")
            {
                ((XRControl)porder.lblUretim).Visible = true;
                ((XRControl)porder.lblUretimNokta).Visible = true;
                ((XRControl)porder.txtUretim).Visible = true;
                ((XRControl)porder.lblKalite).Visible = true;
                ((XRControl)porder.lblKaliteNokta).Visible = true;
                ((XRControl)porder.txtKalite).Visible = true;
                ((XRControl)porder.lblVardiya).Visible = true;
                ((XRControl)porder.lblVardiyaNokta).Visible = true;
                ((XRControl)porder.txtVardiya).Visible = true;
                ((XRControl)porder.lblSele).Visible = true;
                ((XRControl)porder.lblSeleNokta).Visible = true;
                ((XRControl)porder.txtSele).Visible = true;
                ((XRControl)porder.txtUretim).Text = cmbUretim.Text;
                ((XRControl)porder.txtKalite).Text = cmbKalite.Text;
                ((XRControl)porder.txtVardiya).Text = cmbVardiya.Text;
                ((XRControl)porder.txtSele).Text = double.Parse(txtSeleKutuMiktari.Text).ToString() + " Adet " + "Dara :" + (double.Parse(txtSeleKutuMiktari.Text) * double.Parse(cmbSeleDarasi.Text)).ToString() + " KG / " + cmbSeleDarasi.Text + " KG";
            }

            // In the INCIR and DOMATES seasons, planned work orders replace the crate line with
            // box data. Because PLANLI matches neither branch above, lblSele and txtSele keep the
            // Visible=false set earlier.
            if (frmGiris.parametreAktifSezon == "INCIR" || frmGiris.parametreAktifSezon == "DOMATES")
            {
                // The unit becomes KUTU and the quantity becomes the box count from
                // txtBirimCevrimi. Per-box weight is the recipe weight divided by the box count,
                // rounded to 2 places and formatted with two decimals in the current culture. For
                // example, 120 boxes and 600 kg give "120 Kutu | Dara :600.00 KG |5.00 KG". A box
                // count of 0 divides a double by zero instead of throwing.
                if (isemriTipi == "PLANLI")
                {
                    double receteAgirligi = ReceteAgirlikBul(txtStokKodu.Text);
                    ((XRControl)porder.lblSele).Text = "Palet İçi";
                    ((XRControl)porder.txtSele).Text = double.Parse(txtBirimCevrimi.Text).ToString() + " Kutu | Dara :" + string.Format("{0:0.00}", receteAgirligi) + 
                        " KG |" + string.Format("{0:0.00}",Math.Round(receteAgirligi / double.Parse(txtBirimCevrimi.Text),2)) + " KG";
                    ((XRControl)porder.txtBirimKodu).Text = "KUTU";
                    ((XRControl)porder.txtPaletMiktari).Text = double.Parse(txtBirimCevrimi.Text).ToString();
                }
            }

            ((XRControl)porder.txtIsEmriTipi).Text = evrakTipi.ToString();
            (porder.txtBelgeNumarasi).Text = txtBelgeNumarasi.Text;
            // Printing follows the same setting as the reprint method, and second-quality labels
            // again get two copies.
            if (frmGiris.yazdirmaAcikmi == "EVET")
            {
                porder.Print("");
                if (isemriTipi == "2.KALITE")
                {
                    porder.Print("");
                }
            }
            // The shared label number is cleared after each printed label, so the next label needs
            // a fresh number. It is not cleared when the guard at the top returns early.
            etiketNumarasi = "";
        }
        /// <summary>
        /// Reports whether any ZZZ_TABLOURETIM row, deleted or not, carries this number. Errors
        /// give false. The parameter hides the form's etiketNumarasi field.
        /// </summary>
        private bool etiketVarmi(string etiketNumarasi)
        {
            bool kontrol = false;
            string sorguCumlesi = "SELECT ETIKETNUMARASI FROM ZZZ_TABLOURETIM URT WHERE URT.ETIKETNUMARASI=@etiket";
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand sorgu = new SqlCommand(sorguCumlesi, conn);
                sorgu.Parameters.AddWithValue("@etiket", etiketNumarasi ?? "");
                SqlDataReader dr = sorgu.ExecuteReader();
                if (dr.Read())
                {
                    kontrol = true;
                }
                else
                {
                    kontrol = false;
                }
                dr.Close();
                conn.Close();
            }
            catch
            {
                kontrol = false;
                conn.Close();
            }
            return kontrol;
        }
        /// <summary>
        /// Turns null into "" and doubles single quotes so the value can sit inside a quoted SQL
        /// literal; "A'B" becomes "A''B".
        /// </summary>
        private static string sqlMetni(string deger)
        {
            return (deger ?? "").Replace("'", "''");
        }

        #endregion

        /// <summary>
        /// Once production has started, any key reaching the form's KeyDown moves focus back to the
        /// barcode box so the next scan lands there.
        /// </summary>
        private void frmUretim_KeyDown(object sender, KeyEventArgs e)
        {
            if (uretimBasladimi)
                txtBarkod.Focus();
        }

        /// <summary>
        /// Opens the Windows on-screen keyboard (osk.exe) and then returns focus to the barcode
        /// box.
        /// </summary>
        private void btnKlavye_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("osk.exe");
            txtBarkod.Focus();

        }


        /// <summary>
        /// Leaving the quantity box returns focus to the barcode box.
        /// </summary>
        private void txtMiktar_Leave(object sender, EventArgs e)
        {
            barkodFocus();
        }
        /// <summary>
        /// Shared helper for handlers that must hand focus back to barcode entry.
        /// </summary>
        private void barkodFocus()
        {
            txtBarkod.Focus();
        }
    }
}

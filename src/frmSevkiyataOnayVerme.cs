/*
 * Lists finished work-order lines from ZZZ_ISEMIRLERI for a date range and the active season,
 * factory, firm and period, and lets the user approve one order either for shipment or, in the
 * other mode, for the declaration step. The static islemTipi picks the mode and is read at load,
 * at each listing and at confirmation. Load limits the date pickers and fills the lot combo. The
 * list button fills lvUstSiparis. A row click stores the order number in secilenSiparisNuamrasi.
 * Confirm checks that order and the typed customer, runs the updates through mob, builds an HTML
 * summary and relists.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace LogoUretim.Module
{
    public partial class frmSevkiyataOnayVerme : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copied from frmGiris.connString once, when the type is first initialised. Partiler and
        /// btnOnayla_Click read frmGiris.connString directly instead.
        /// </summary>
        public static string conString = frmGiris.connString;
        
        /// <summary>
        /// Shared connection used only by listeleSiparisleri, which opens and closes it on each
        /// call. The other queries in this form open their own local connection.
        /// </summary>
        public SqlConnection conn = new SqlConnection(conString);
        /// <summary>
        /// Helper instance behind every lookup, update, mail and record call in this form.
        /// </summary>
        NorveliaIslemleri mob = new NorveliaIslemleri();
        public frmSevkiyataOnayVerme()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Set to hidden column 11 (customer code) of the row clicked in lvUstSiparis.
        /// </summary>
        public string musteriKodu = "";
        /// <summary>
        /// Selected order number taken from hidden column 10 of the clicked row. An empty value
        /// makes btnOnayla_Click stop with a message.
        /// </summary>
        public string secilenSiparisNuamrasi = "";
        /// <summary>
        /// Static, so shared by every open instance of the form. The list button sets it to "1"
        /// before each listing.
        /// </summary>
        public static string acikKapali = "0";
        /// <summary>
        /// Static mode switch. "SEVKIYATONAY" selects shipment approval, and any other value
        /// selects the declaration path in Load, listeleSiparisleri and btnOnayla_Click.
        /// </summary>
        public static string islemTipi="SEVKIYATONAY";
        /// <summary>
        /// Bounds both pickers to the current calendar year and then selects today. For a year Y
        /// the range becomes Y-01-01 to Y-12-31, built from yyyy-MM-dd text. The designer's value
        /// lies before the new MinDate, so Value is set to today explicitly afterwards.
        /// </summary>
        private void frmSevkiyataOnayVerme_Load(object sender, EventArgs e)
        {
            dtpFisTarihiBaslangic.MaxDate = DateTime.Parse(DateTime.Today.Year.ToString() + "-12-31");
            dtpFisTarihiBaslangic.MinDate = DateTime.Parse(DateTime.Today.Year.ToString() + "-01-01");
            dtpFisTarihiBitis.MaxDate = DateTime.Parse(DateTime.Today.Year.ToString() + "-12-31");
            dtpFisTarihiBitis.MinDate = DateTime.Parse(DateTime.Today.Year.ToString() + "-01-01");
            dtpFisTarihiBaslangic.Value = DateTime.Today;
            dtpFisTarihiBitis.Value = DateTime.Today;

            // In shipment mode radioP is already checked by the designer, so no CheckedChanged
            // event fires here. In the other mode, setting radioK.Checked raises
            // radioK_CheckedChanged, which runs a listing before Partiler has filled cmbParti.
            if (islemTipi=="SEVKIYATONAY")
            {
                btnOnayla.Text = "SEVKİYATA ONAYLA";
               
                radioP.Checked = true;
                radioK.Checked = false;
            }
            else
            {
                btnOnayla.Text = "BEYANNAMESINI GÖNDER";
                radioK.Checked = true;
                radioP.Checked = false;
                btnOnayla.Visible = true;
            }
            // Both radios stay hidden, so the user cannot switch modes; islemTipi alone decides.
            radioP.Visible = false;
            radioK.Visible = false;
            Partiler();
        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, so the parameters below never receive
        /// null.
        /// </summary>
        private static string metin(object deger)
        {
            return Convert.ToString(deger);
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal in concatenated
        /// SQL; for example O'NEIL becomes O''NEIL. Null gives an empty string.
        /// </summary>
        private static string sqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Supplies the four placeholders used by the EkKriterSezon fragment. Every command that
        /// contains that fragment must call this before it executes. The values go in as strings.
        /// </summary>
        private void sezonParametreleriniEkle(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@sezon", metin(frmGiris.parametreAktifSezon));
            cmd.Parameters.AddWithValue("@fabrikaKodu", metin(frmGiris.fabrikaKodu));
            cmd.Parameters.AddWithValue("@firmaNo", metin(frmGiris.firmaNo));
            cmd.Parameters.AddWithValue("@donemNo", metin(frmGiris.donemNo));
        }

        /// <summary>
        /// Fills cmbParti with the distinct lot numbers for the current season, factory, firm and
        /// period, sorted ascending, after the sentinel item "TÜM PARTİLER". listeleSiparisleri
        /// compares the combo text against that sentinel to decide whether to filter by lot. Any
        /// exception is swallowed after the local connection is closed, which can leave the combo
        /// empty or only partly filled.
        /// </summary>
        private void Partiler()
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            
            try
            {
                conn.Open();
                string EkKriterSezon = " AND ZIE.SEZON=@sezon AND ZIE.FABRIKAKODU=@fabrikaKodu and ZIE.FIRMANO=@firmaNo and ZIE.DONEMNO=@donemNo";
              
                // The WHERE 1=1 lets each appended fragment begin with AND.
                string sorgu = "SELECT DISTINCT ZIE.PARTINO FROM ZZZ_ISEMIRLERI ZIE WHERE 1=1 " + EkKriterSezon + " ORDER BY ZIE.PARTINO ASC";
                
                SqlCommand cmd = new SqlCommand(sorgu, conn);
                // Timeout is in seconds.
                cmd.CommandTimeout = 1000;
                sezonParametreleriniEkle(cmd);
                SqlDataReader dr = cmd.ExecuteReader();
               
                cmbParti.Items.Clear();
                cmbParti.Items.Add("TÜM PARTİLER");
                while (dr.Read())
                {
                    cmbParti.Items.Add(dr["PARTINO"].ToString());
                }
                dr.Close();
                conn.Close();
                // The sentinel is always added, so the count is at least one and the sentinel
                // becomes the default selection.
                if (cmbParti.Items.Count > 0)
                {
                    cmbParti.SelectedIndex = 0;
                }
            }
            catch (Exception e)
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Lists open orders, passing "1" to be compared with dbo.siparisAcikmi. btnOnayla_Click
        /// and both radio handlers call this handler to refresh the list.
        /// </summary>
        private void buttonAcikSiparisListele_Click(object sender, EventArgs e)
        {
            acikKapali = "1";
            listeleSiparisleri("1", true);
        }
        /// <summary>
        /// Builds one SQL text from fixed fragments plus the picker dates and the acik value, binds
        /// the season parameters and the optional lot parameter, and rebuilds lvUstSiparis from the
        /// reader. Rows are then filtered in code on SONUC and SONUC2 according to islemTipi.
        /// Whether the query succeeds or fails, it ends by hiding the approval label, the order
        /// number label and btnOnayla.
        /// </summary>
        private void listeleSiparisleri(string acik, bool siparisOnaylimi)
        {
            try
            {
                conn.Open();
                string eksitil = "";
                string siparisTuru = "";
                string ekKriter = " AND (SELECT COUNT(*) FROM ZZZ_ISEMIRLERI IE WHERE IE.SIPARISNUMARASI=ZIE.SIPARISNUMARASI COLLATE TURKISH_CI_AS)>0";
                string EkKriterSezon = " AND ZIE.SEZON=@sezon AND ZIE.FABRIKAKODU=@fabrikaKodu and ZIE.FIRMANO=@firmaNo and ZIE.DONEMNO=@donemNo";
                string parti="";
                // The lot filter is added only when a real lot is chosen. The matching @parti
                // parameter is added further down under the same test, so the placeholder and the
                // parameter always appear together.
                if (cmbParti.Text!= "TÜM PARTİLER")
                {
                    parti = " AND ZIE.PARTINO=@parti";
                }
                else
                {
                    parti = "";
                }
                // Shipment mode lists rows with SEVKIYATONAY=0. Any other mode lists rows with
                // BEYANNAMEONAY=0 instead.
                string EkSevkOnay = " AND ZIE.SEVKIYATONAY=0";
                if (islemTipi== "SEVKIYATONAY")
                {
                    EkSevkOnay = " AND ZIE.SEVKIYATONAY=0";
                }
                if (islemTipi != "SEVKIYATONAY")
                {
                    EkSevkOnay = " AND ZIE.BEYANNAMEONAY=0";
                }

                // Joins stock master rows by stock code under Turkish collation. It keeps active
                // rows whose produced quantity has reached the ordered quantity, dated from 00:00
                // of the start date to 23:59:59 of the end date; choosing today for both covers
                // the whole day. SONUC and SONUC2 hold the matching ZZZ_EVRAKKAYITLARI value, or
                // 'X' when no such record exists.
                string sorgu = "SELECT ZIE.SIPARISNUMARASI AS FATIRS_NO,ZIE.TARIH AS SIPARIS_TEST,S.STOK_KODU,dbo.TRK(S.STOK_ADI) AS STOK_ADI\r\n,ZIE.URETILENMIKTAR AS MIKTAR,(ZIE.URETILENMIKTAR/PAYDA_1*PAY_1) AS MIKTAR2,(ZIE.URETILENMIKTAR/PAY2*PAYDA2) AS MIKTAR3,S.PAY_1,S.PAYDA_1,OLCU_BR3,S.PAY2,S.PAYDA2\r\n,ZIE.MUSTERIKODU AS CARI_KODU\r\n,ZIE.NETAGIRLIK AS NETAGIRLIK\r\n,ZIE.BRUTAGIRLIK AS BRUTAGIRLIK\r\n,ISNULL((SELECT TOP 1 KOLONBILGI FROM ZZZ_EVRAKKAYITLARI EA WHERE ZIE.SIPARISNUMARASI=EA.EVRAKNUMARASI  COLLATE TURKISH_CI_AS AND EA.EVRAKTIPI='SEVKIYATONAY' AND EA.KOLONADI='SEVKIYATONAY'),'X') AS SONUC\r\n,ISNULL((SELECT TOP 1 KOLONBILGI FROM ZZZ_EVRAKKAYITLARI EA WHERE ZIE.SIPARISNUMARASI=EA.EVRAKNUMARASI  COLLATE TURKISH_CI_AS AND EA.EVRAKTIPI='BEYANNAMEONAY' AND EA.KOLONADI='BEYANNAMEONAY'),'X') AS SONUC2  \r\n,ZIE.BIRIMKODU,ZIE.BELGENUMARASI\r\nFROM TBLSTSABIT S,ZZZ_ISEMIRLERI ZIE \r\nWHERE ZIE.STOKKODU =S.STOK_KODU  COLLATE TURKISH_CI_AS \r\nAND ZIE.MIKTAR<=ZIE.URETILENMIKTAR \r\nAND ZIE.AKTIF=1\r\n\r\nAND ZIE.TARIH BETWEEN '" + String.Format("{0:yyyy-MM-dd 00:00:00.000}", dtpFisTarihiBaslangic.Value) + "' AND '" + String.Format("{0:yyyy-MM-dd 23:59:59.000}", dtpFisTarihiBitis.Value) + "' AND dbo.siparisAcikmi(ZIE.SIPARISNUMARASI, 'C')=" + acik + eksitil + ekKriter + siparisTuru + EkKriterSezon + EkSevkOnay+parti+"  ORDER BY TARIH DESC";
                SqlCommand cmd = new SqlCommand(sorgu, conn);
                cmd.CommandTimeout = 1000;
                sezonParametreleriniEkle(cmd);
                if (parti != "")
                {
                    cmd.Parameters.AddWithValue("@parti", cmbParti.Text);
                }
                SqlDataReader dr = cmd.ExecuteReader();
                
                // Existing rows are cleared only once the query has run. If it fails earlier, the
                // previous rows stay on screen.
                lvUstSiparis.Items.Clear();
                while (dr.Read())
                {
                    // Shipment mode shows only rows with no SEVKIYATONAY record (SONUC 'X'). The
                    // other mode shows rows whose SONUC is exactly "SEVKIYATONAY" and which have
                    // no BEYANNAMEONAY record yet.
                    if (islemTipi == "SEVKIYATONAY")
                    {
                        if (dr["SONUC"].ToString()=="X")
                        {
                            // Sub-items must follow the 15 designer columns in order. Index 10
                            // receives FATIRS_NO and index 11 receives CARI_KODU, and
                            // lvUstSiparis_Click reads exactly those two indexes.
                            ListViewItem li = lvUstSiparis.Items.Add(sifirAt(dr["FATIRS_NO"].ToString()));
                            li.SubItems.Add(dr["BELGENUMARASI"].ToString());
                            li.SubItems.Add(dr["STOK_KODU"].ToString());
                            li.SubItems.Add(dr["STOK_ADI"].ToString());
                            double m2 = 0;
                            if (m2 > 0)
                            {
                                li.SubItems.Add(m2.ToString());
                                
                            }
                            else
                            {
                                li.SubItems.Add(dr["MIKTAR"].ToString());
                                
                            }
                            li.SubItems.Add(dr["BIRIMKODU"].ToString());

                            // Called once per displayed row with that row's customer code. Its
                            // return value fills the visible customer-name column.
                            li.SubItems.Add(mob.musteriAdiBul(dr["CARI_KODU"].ToString()));

                            li.SubItems.Add(dr["SIPARIS_TEST"].ToString());
                            li.SubItems.Add(dr["PAY_1"].ToString());
                            li.SubItems.Add(dr["PAYDA_1"].ToString());
                            li.SubItems.Add(dr["FATIRS_NO"].ToString());
                            li.SubItems.Add(dr["CARI_KODU"].ToString());
                            li.SubItems.Add(dr["NETAGIRLIK"].ToString());
                            li.SubItems.Add(dr["BRUTAGIRLIK"].ToString());
                            li.SubItems.Add(dr["SONUC"].ToString());
                            li.BackColor = Color.LightGreen;
                        }

                    }
                    else
                    {
                        if (dr["SONUC"].ToString() == "SEVKIYATONAY" && dr["SONUC2"].ToString() == "X")
                        {
                            ListViewItem li = lvUstSiparis.Items.Add(sifirAt(dr["FATIRS_NO"].ToString()));
                            li.SubItems.Add(dr["BELGENUMARASI"].ToString());
                            li.SubItems.Add(dr["STOK_KODU"].ToString());
                            li.SubItems.Add(dr["STOK_ADI"].ToString());
                            double m2 = 0;
                            if (m2 > 0)
                            {
                                li.SubItems.Add(m2.ToString());
                                
                            }
                            else
                            {
                                li.SubItems.Add(dr["MIKTAR"].ToString());
                                
                            }
                            li.SubItems.Add(dr["BIRIMKODU"].ToString());
                            li.SubItems.Add(mob.musteriAdiBul(dr["CARI_KODU"].ToString()));
                            li.SubItems.Add(dr["SIPARIS_TEST"].ToString());
                            li.SubItems.Add(dr["PAY_1"].ToString());
                            li.SubItems.Add(dr["PAYDA_1"].ToString());
                            li.SubItems.Add(dr["FATIRS_NO"].ToString());
                            li.SubItems.Add(dr["CARI_KODU"].ToString());
                            li.SubItems.Add(dr["NETAGIRLIK"].ToString());
                            li.SubItems.Add(dr["BRUTAGIRLIK"].ToString());
                            li.SubItems.Add(dr["SONUC"].ToString());
                            li.BackColor = Color.LightGreen;
                        }

                    }
                }
                dr.Close();
                conn.Close();

            }
            catch
            {
                conn.Close();

            }

            // After each listing, btnOnayla reappears only when lvUstSiparis_Click finds a
            // selected row.
            lblSiparisOnaylamaYazisi.Visible = false;
            lblSiparisNumarasi.Visible = false;
            btnOnayla.Visible = false;

        }

        /// <summary>
        /// Returns its argument unchanged, so column 0 shows the same text as column 10.
        /// </summary>
        private string sifirAt(string p)
        {
            return p;
            
        }

        /// <summary>
        /// Stops with a message when no order is selected, the customer box is empty, or
        /// MusteriLogicalRef returns 0. Otherwise it writes the approval flags and customer onto
        /// every ZZZ_ISEMIRLERI row of the order, updates the address and order tables, builds an
        /// HTML summary, records the step with kaydet_ZZZ_EVRAKKAYITLARI and relists.
        /// </summary>
        private void btnOnayla_Click(object sender, EventArgs e)
        {
            if (secilenSiparisNuamrasi=="")
            {
                MessageBox.Show("Sipariş seçiniz");
                return;
            }
            if (txtMusteriKodu.Text=="")
            {
                MessageBox.Show("Müşteri seçiniz");
                return;
            }
            int musteriRef=mob.MusteriLogicalRef(txtMusteriKodu.Text);
            if (musteriRef ==0)
            {
                MessageBox.Show("MÜŞTERİYİ KONTROL EDİNİZ!!!");
                return;
            }

            // Used below as ORDFICHEREF when the order lines are updated.
            int siparisRef= mob.OrderLogicalRef(secilenSiparisNuamrasi, 1);
            if (islemTipi=="SEVKIYATONAY")
            {
                mob.tablodanVeriOku("ZZZ_ISEMIRLERI", "SUM(BRUTAGIRLIK)", " WHERE SIPARISNUMARASI='" + sqlMetin(secilenSiparisNuamrasi) + "'");
                mob.tablodanVeriOku("ZZZ_ISEMIRLERI", "SUM(NETAGIRLIK)", " WHERE SIPARISNUMARASI='" + sqlMetin(secilenSiparisNuamrasi) + "'");
                // Sets shipment approval and resets the loading and declaration flags for every
                // row with this order number. This is why the order leaves the SEVKIYATONAY=0
                // listing.
                mob.SQLCalistir("UPDATE ZZZ_ISEMIRLERI SET SEVKIYATONAY=1,YUKLEMETAMAMLANDIMI=0,BEYANNAMEONAY=0,MUSTERIKODU='" + sqlMetin(txtMusteriKodu.Text) + "' WHERE SIPARISNUMARASI='" + sqlMetin(secilenSiparisNuamrasi) + "'", 1);
                mob.SQLCalistir("UPDATE ZZZ_ADRESYERLESIM SET ASILCARI='" + sqlMetin(txtMusteriKodu.Text) + "' WHERE SIPARISNUMARASI='" + sqlMetin(secilenSiparisNuamrasi) + "'");
               
                // A value of 0 has already returned above, so this test skips only negative
                // references.
                if (musteriRef > 0)
                {
                    // The header is matched by order number with TRCODE=1 and the lines by the
                    // header reference, so both carry the same CLIENTREF.
                    string sql = "UPDATE LG_126_01_ORFICHE SET CLIENTREF=" + musteriRef.ToString() + " WHERE FICHENO='" + sqlMetin(secilenSiparisNuamrasi) + "' AND TRCODE=1";
                    string sql2 = "UPDATE LG_126_01_ORFLINE SET CLIENTREF=" + musteriRef.ToString() + " where ORDFICHEREF=" + siparisRef.ToString();
                    mob.SQLCalistirLogo(sql);
                    mob.SQLCalistirLogo(sql2);
                }

                // siparis masterinde aciklamalar alani
                mob.LogoSiparisMasterAciklamalariGuncelle(secilenSiparisNuamrasi);

                // The message grows as one header row, one row per joined line, a totals row and
                // an approver row. If the query below fails, it is left with only the opening part
                // and the header row.
                string mesaj = "<html><body style='font:11px arial,sans-serif;'>\n";
                mesaj = mesaj + secilenSiparisNuamrasi + " Sevkiyata hazır durumdadır.\n\n\n";
                mesaj = mesaj + "<table border='1'  style='font:11px arial,sans-serif;'>\n";
                mesaj = mesaj + "<tr style='font:11px arial,sans-serif;'><td><b>STOK KODU           </b></td><td><b>STOK ADI                  </b></td><td><b>MIKTAR    </b></td><td><b>NET KG    </b></td><td><b>BRUT KG   </b></td></tr>\n";
                // Local connection that hides the conn field inside this block.
                SqlConnection conn = new SqlConnection(frmGiris.connString);
                try
                {
                   
                    conn.Open();
                    SqlCommand command = new SqlCommand("SELECT S.STOK_KODU,S.STOK_ADI,SH.STHAR_GCMIK,IE.NETAGIRLIK,IE.BRUTAGIRLIK FROM TBLSIPATRA SH,ZZZ_ISEMIRLERI IE,TBLSTSABIT S WHERE S.STOK_KODU=SH.STOK_KODU AND SH.FISNO=IE.SIPARISNUMARASI AND IE.STOKKODU=SH.STOK_KODU COLLATE TURKISH_CI_AS AND SH.FISNO=@fisNo", conn);
                    command.Parameters.AddWithValue("@fisNo", metin(secilenSiparisNuamrasi));
                    SqlDataReader reader = command.ExecuteReader();
                    double netAgirlikToplam1=0;
                    double brutAgirlikToplam1 = 0;
                    double miktarToplam1 = 0;
                    while (reader.Read())
                    {
                        // Values are parsed from their text form, so a null column gives an empty
                        // string, the parse throws, and the catch below leaves the message
                        // unfinished. Each row is shown rounded to 2 decimals and the totals are
                        // rounded at the end; net weights 3.456 and 1.2 give a total of 4.66, and
                        // quantities 10 and 4.4 show a box total of 14.
                        miktarToplam1 = miktarToplam1 + double.Parse(reader["STHAR_GCMIK"].ToString());
                        netAgirlikToplam1 =netAgirlikToplam1 + double.Parse(reader["NETAGIRLIK"].ToString());
                        brutAgirlikToplam1 = brutAgirlikToplam1 + double.Parse(reader["BRUTAGIRLIK"].ToString());
                        mesaj = mesaj + "<tr style='font:11px arial,sans-serif;'><td>" + reader["STOK_KODU"].ToString() + "</td><td>" + reader["STOK_ADI"].ToString() + "</td><td>" + Math.Round(double.Parse(reader["STHAR_GCMIK"].ToString()), 2).ToString()  + "</td><td>" + Math.Round(double.Parse(reader["NETAGIRLIK"].ToString()), 2).ToString() + "</td><td>" + Math.Round(double.Parse(reader["BRUTAGIRLIK"].ToString()), 2).ToString() + "</td></tr>\n";
                    }
                    reader.Close();
                    conn.Close();
                    mesaj = mesaj + "<tr  style='font:11px arial,sans-serif;'><td colspan='5'><b>TOPLAM Kutu Miktarı:" + Math.Round(miktarToplam1).ToString() + " NET KG:" + Math.Round(netAgirlikToplam1,2).ToString() + " BRUT KG:" + Math.Round(brutAgirlikToplam1,2).ToString() + "</b></td></tr>\n";
                    mesaj = mesaj + "<tr  style='font:11px arial,sans-serif;'><td colspan='5'>Onaylayan Kullanıcı: " + frmGiris.girisYapanKullanici + " Zaman :" + System.DateTime.Now.ToString() + "</td></tr>\n";
                    mesaj = mesaj + "</table></body></html>\n";
                }
                catch
                {
                    conn.Close();
                }
                // Only in TEST mode does this branch call mob.mailGonder with the built mesaj.
                if (frmGiris.mode == "TEST")
                {
                    mob.mailGonder("test.alici@mail.example", "", "", secilenSiparisNuamrasi + " TEST", mesaj, "Sevkiyat Onay - TEST", "Test Mesaji Gönderildi");
                    
                }
                else
                {
                    mob.tablodanVeriOku("ZZZ_EVRAKKAYITLARI", "KOLONBILGI", " WHERE KOLONADI='SEVKONAYTO' AND EVRAKTIPI='PARAMETRE'");
                    mob.tablodanVeriOku("ZZZ_EVRAKKAYITLARI", "KOLONBILGI", " WHERE KOLONADI='SEVKONAYCC' AND EVRAKTIPI='PARAMETRE'");
                    mob.tablodanVeriOku("ZZZ_EVRAKKAYITLARI", "KOLONBILGI", " WHERE KOLONADI='SEVKONAYBCC' AND EVRAKTIPI='PARAMETRE'");
                   
                    mob.tablodanVeriOku("ZZZ_EVRAKKAYITLARI", "KOLONBILGI", " WHERE KOLONADI='SEVKONAYISIM' AND EVRAKTIPI='PARAMETRE'");

                }
                // Called after the updates and the mail step. The listing's SONUC column reads
                // ZZZ_EVRAKKAYITLARI rows whose EVRAKTIPI and KOLONADI equal "SEVKIYATONAY".
                mob.kaydet_ZZZ_EVRAKKAYITLARI(islemTipi, islemTipi, islemTipi, secilenSiparisNuamrasi);

            }
            else
            {
                mob.tablodanVeriOku("ZZZ_ISEMIRLERI", "SUM(BRUTAGIRLIK)", " WHERE SIPARISNUMARASI='" + sqlMetin(secilenSiparisNuamrasi) + "'");
                mob.tablodanVeriOku("ZZZ_ISEMIRLERI", "SUM(NETAGIRLIK)", " WHERE SIPARISNUMARASI='" + sqlMetin(secilenSiparisNuamrasi) + "'");
                // Same updates as the shipment branch, except BEYANNAMEONAY is set to 1, so the
                // order leaves the BEYANNAMEONAY=0 listing.
                mob.SQLCalistir("UPDATE ZZZ_ISEMIRLERI SET SEVKIYATONAY=1,YUKLEMETAMAMLANDIMI=0,BEYANNAMEONAY=1,MUSTERIKODU='" + sqlMetin(txtMusteriKodu.Text) + "' WHERE SIPARISNUMARASI='" + sqlMetin(secilenSiparisNuamrasi) + "'", 1);
                mob.SQLCalistir("UPDATE ZZZ_ADRESYERLESIM SET ASILCARI='" + sqlMetin(txtMusteriKodu.Text) + "' WHERE SIPARISNUMARASI='" + sqlMetin(secilenSiparisNuamrasi) + "'");
               
                if (musteriRef > 0)
                {
                    string sql = "UPDATE LG_126_01_ORFICHE SET CLIENTREF=" + musteriRef.ToString() + " WHERE FICHENO='" + sqlMetin(secilenSiparisNuamrasi) + "' AND TRCODE=1";
                    string sql2 = "UPDATE LG_126_01_ORFLINE SET CLIENTREF=" + musteriRef.ToString() + " where ORDFICHEREF=" + siparisRef.ToString();
                    mob.SQLCalistirLogo(sql);
                    mob.SQLCalistirLogo(sql2);
                }
                // siparis masterinde aciklamalar alani
                mob.LogoSiparisMasterAciklamalariGuncelle(secilenSiparisNuamrasi);



                string mesaj = "<html><body style='font:11px arial,sans-serif;'>\n";
                mesaj = mesaj + secilenSiparisNuamrasi + " Beyannameye hazır durumdadır.\n\n\n";
                mesaj = mesaj + "<table border='1'  style='font:11px arial,sans-serif;'>\n";
                mesaj = mesaj + "<tr style='font:11px arial,sans-serif;'><td><b>STOK KODU           </b></td><td><b>STOK ADI                  </b></td><td><b>MIKTAR    </b></td><td><b>NET KG    </b></td><td><b>BRUT KG   </b></td></tr>\n";
                SqlConnection conn = new SqlConnection(frmGiris.connString);
                try
                {

                    conn.Open();
                    // Same line query as the shipment branch, but without the COLLATE clause on
                    // the stock-code match.
                    SqlCommand command = new SqlCommand("SELECT S.STOK_KODU,S.STOK_ADI,SH.STHAR_GCMIK,IE.NETAGIRLIK,IE.BRUTAGIRLIK FROM TBLSIPATRA SH,ZZZ_ISEMIRLERI IE,TBLSTSABIT S WHERE S.STOK_KODU=SH.STOK_KODU AND SH.FISNO=IE.SIPARISNUMARASI AND IE.STOKKODU=SH.STOK_KODU AND SH.FISNO=@fisNo", conn);
                    command.Parameters.AddWithValue("@fisNo", metin(secilenSiparisNuamrasi));
                    SqlDataReader reader = command.ExecuteReader();
                    double netAgirlikToplam1 = 0;
                    double brutAgirlikToplam1 = 0;
                    double miktarToplam1 = 0;
                    while (reader.Read())
                    {
                        miktarToplam1 = miktarToplam1 + double.Parse(reader["STHAR_GCMIK"].ToString());
                        netAgirlikToplam1 = netAgirlikToplam1 + double.Parse(reader["NETAGIRLIK"].ToString());
                        brutAgirlikToplam1 = brutAgirlikToplam1 + double.Parse(reader["BRUTAGIRLIK"].ToString());
                        mesaj = mesaj + "<tr style='font:11px arial,sans-serif;'><td>" + reader["STOK_KODU"].ToString() + "</td><td>" + reader["STOK_ADI"].ToString() + "</td><td>" + Math.Round(double.Parse(reader["STHAR_GCMIK"].ToString()), 2).ToString() + "</td><td>" + Math.Round(double.Parse(reader["NETAGIRLIK"].ToString()), 2).ToString() + "</td><td>" + Math.Round(double.Parse(reader["BRUTAGIRLIK"].ToString()), 2).ToString() + "</td></tr>\n";
                    }
                    reader.Close();
                    conn.Close();
                    mesaj = mesaj + "<tr  style='font:11px arial,sans-serif;'><td colspan='5'><b>TOPLAM Kutu Miktarı:" + Math.Round(miktarToplam1).ToString() + " NET KG:" + Math.Round(netAgirlikToplam1, 2).ToString() + " BRUT KG:" + Math.Round(brutAgirlikToplam1, 2).ToString() + "</b></td></tr>\n";
                    mesaj = mesaj + "<tr  style='font:11px arial,sans-serif;'><td colspan='5'>Onaylayan Kullanıcı: " + frmGiris.girisYapanKullanici + " Zaman :" + System.DateTime.Now.ToString() + "</td></tr>\n";
                    mesaj = mesaj + "</table></body></html>\n";
                }
                catch
                {
                    conn.Close();
                }
                if (frmGiris.mode != "TEST")
                {
                    mob.tablodanVeriOku("ZZZ_EVRAKKAYITLARI", "KOLONBILGI", " WHERE KOLONADI='BEYANNAMEONAYTO' AND EVRAKTIPI='PARAMETRE'");
                    mob.tablodanVeriOku("ZZZ_EVRAKKAYITLARI", "KOLONBILGI", " WHERE KOLONADI='BEYANNAMEONAYCC' AND EVRAKTIPI='PARAMETRE'");
                    mob.tablodanVeriOku("ZZZ_EVRAKKAYITLARI", "KOLONBILGI", " WHERE KOLONADI='BEYANNAMEONAYBCC' AND EVRAKTIPI='PARAMETRE'");
                    
                    mob.tablodanVeriOku("ZZZ_EVRAKKAYITLARI", "KOLONBILGI", " WHERE KOLONADI='SEVKONAYISIM' AND EVRAKTIPI='PARAMETRE'");

                }
                mob.kaydet_ZZZ_EVRAKKAYITLARI(islemTipi, islemTipi, islemTipi, secilenSiparisNuamrasi);

            }
          
           
            // Relists through the list button handler, which also hides the labels and btnOnayla.
            buttonAcikSiparisListele_Click(sender, e);
            btnOnayla.Visible = false;
        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows btnOnayla when radioP is checked and then relists. The listing ends by hiding
        /// btnOnayla, so the button stays hidden until a row is clicked.
        /// </summary>
        private void radioP_CheckedChanged(object sender, EventArgs e)
        {
            if (radioP.Checked)
            {
                btnOnayla.Visible = true;
            }
            else
            {
                btnOnayla.Visible = false;
            }
            buttonAcikSiparisListele_Click(sender, e);
        }

        /// <summary>
        /// Applies the same radioP test as radioP_CheckedChanged, then relists.
        /// </summary>
        private void radioK_CheckedChanged(object sender, EventArgs e)
        {
            if (radioP.Checked)
            {
                btnOnayla.Visible = true;
            }
            else
            {
                btnOnayla.Visible = false;
            }
            buttonAcikSiparisListele_Click(sender, e);

        }

        /// <summary>
        /// Runs on every change to the text, including each keystroke, and shows whatever
        /// mob.musteriAdiBul returns for the current code.
        /// </summary>
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            lblMusteriUnvan.Text = mob.musteriAdiBul(txtMusteriKodu.Text);

        }

        /// <summary>
        /// kisitKullan is set on the picker type before it is constructed. The picker gets this
        /// form, txtMusteriKodu and a criterion from MusteriEkKriter for the active season with
        /// "PLANLI". It is shown non-modally, and any text it puts in txtMusteriKodu raises
        /// txtMusteriKodu_TextChanged.
        /// </summary>
        private void btnRehberMusteri_Click(object sender, EventArgs e)
        {
            frmRehberMusteriler.kisitKullan = true;
            frmRehberMusteriler rehber = new frmRehberMusteriler(this, txtMusteriKodu, mob.MusteriEkKriter(frmGiris.parametreAktifSezon, "PLANLI"));
            rehber.Show();
        }

        /// <summary>
        /// Walks every item and handles each selected one. If several rows are selected, the last
        /// one in list order decides the stored order number and customer code.
        /// </summary>
        private void lvUstSiparis_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lvUstSiparis.Items.Count; i++)
            {
                if (lvUstSiparis.Items[i].Selected)
                {

                    string siparisNumarasi = lvUstSiparis.Items[i].SubItems[0].Text;
                    musteriKodu = lvUstSiparis.Items[i].SubItems[11].Text;
                    secilenSiparisNuamrasi = lvUstSiparis.Items[i].SubItems[10].Text;
                    lblSiparisOnaylamaYazisi.Visible = true;
                    lblSiparisNumarasi.Visible = true;
                    lblSiparisNumarasi.Text = secilenSiparisNuamrasi;
                    btnOnayla.Visible = true;
                }
            }
        }
    }
}

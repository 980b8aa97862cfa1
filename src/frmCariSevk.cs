/*
 * Lists labelled production rows that belong to one order and one customer, and lets the user
 * record each label as an outgoing row in ZZZ_ADRESYERLESIM, move it to another line number,
 * delete one or all such rows, and finally mark everything as completed. The caller sets the
 * static fields before the form opens, and FormClosed clears them. Load fills the header and calls
 * etiketleriListele, and every write handler calls it again to rebuild the list. Clicking a row
 * copies its label and line number into the text boxes, which the save, change and delete handlers
 * then read. Most writes are built as SQL text with values passed through Tirnak and run through
 * mob.SQLCalistir.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using LogoUretim.Module.BusinessObjects.Enums;

namespace LogoUretim.Module
{
    public partial class frmCariSevk : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared helper instance. The checks, field lookups and writes go through it, while the
        /// list query and the number queries below open their own SqlConnection.
        /// </summary>
        NorveliaIslemleri mob = new NorveliaIslemleri();
        /// <summary>
        /// Static, so a value set before the form is shown is what Load and every query read. If it
        /// is still empty in Load, it is filled from fisNoBulLogoSiparisNorvelia. FormClosed resets
        /// it to empty.
        /// </summary>
        public static string siparisNumarasi = "";
        public static string musteriKodu = "";
        public static string musteriUnvan = "";
        /// <summary>
        /// Static and not reset in FormClosed, so it keeps whatever value was last assigned. It
        /// feeds the sold and already-recorded checks and is written as the EVRAKTIPI column on
        /// save.
        /// </summary>
        public static  NorveliaVeLogoEvrakTipi  evrakTipi;

        public frmCariSevk()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Brien becomes O''Brien. Null becomes an empty string.
        /// </summary>
        private static string Tirnak(string deger)
        {
            return (deger ?? "").Replace("'", "''");
        }


        private void lvDetay_Click(object sender, EventArgs e)
        {
            // Walks every item and acts on each selected one. If several are selected, the last
            // one in list order wins, because each one overwrites the same text boxes.
            for (int i = 0; i < lvDetay.Items.Count; i++)
            {
                if (lvDetay.Items[i].Selected)
                {
                    // Index 3 is the label and index 0 is the address, matching the order in which
                    // etiketleriListele adds the subitems. Changing that order breaks this
                    // handler, the clear-all check and the finish loop.
                    string etiketNumarasi = lvDetay.Items[i].SubItems[3].Text;
                    string adresKodu = lvDetay.Items[i].SubItems[0].Text;
                    txtEtiketNumarasiArama.Text = etiketNumarasi;
                    // The list query returns "X" when a label has no outgoing row yet. A real code
                    // means the label is already recorded, so Save is hidden and the stored line
                    // number is shown.
                    if (adresKodu != "X")
                    {
                        txtSatirNo.Text = adresKodu;
                        btnKaydet.Visible = false;
                        btnDegistir.Visible = false;
                    }
                    else
                    {
                        btnKaydet.Visible = true;
                        btnDegistir.Visible = false;
                        // For an unrecorded label, proposes the next free line number for this
                        // order.
                        txtSatirNo.Text = SatirnoBulLogo().ToString();
                    }

                }
            }
        }

        /// <summary>
        /// Clears the static order, customer and title so the next opening starts fresh. evrakTipi
        /// is left as it is.
        /// </summary>
        private void frmCariSevk_FormClosed(object sender, FormClosedEventArgs e)
        {
            siparisNumarasi = "";
            musteriKodu = "";
            musteriUnvan = "";
        }

        /// <summary>
        /// Validates in this order: customer chosen, line number present, label present, label
        /// produced for this customer, line number free in this order, label not yet recorded.
        /// Every failed check re-enables the button and returns before anything is written.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Text == "")
            {
                MessageBox.Show("Müşteri seçmelisiniz");
                return;
            }
            // Keeps the button disabled while the checks and the insert run, so a second click
            // cannot start a second save.
            btnKaydet.Enabled = false;
            if (txtSatirNo.Text == "")
            {
                txtSatirNo.BackColor = Color.Red;
                txtSatirNo.Focus();
                btnKaydet.Enabled = true;
                return;
            }
            else
            {
                txtSatirNo.BackColor = Color.White;
            }

            if (txtEtiketNumarasiArama.Text == "")
            {
                txtEtiketNumarasiArama.BackColor = Color.Red;
                txtEtiketNumarasiArama.Focus();
                btnKaydet.Enabled = true;
                return;
            }
            else
            {
                txtEtiketNumarasiArama.BackColor = Color.White;
            }

            // This check uses the customer code from the text box. The later delete, change and
            // finish statements use the static musteriKodu instead.
            if (!mob.EtiketCariyemiUretilmis(txtEtiketNumarasiArama.Text, txtMusteriKodu.Text))
            {
                MessageBox.Show("Bu Ürün Seçtiğiniz Müşteriye Üretilmemiştir.");
                btnKaydet.Enabled = true;
                return;
            }

            if (mob.adreseEtiketCikisOlarakKayitEdilmismiCariSevk(txtSatirNo.Text, siparisNumarasi,evrakTipi))
            {
                MessageBox.Show("Bu Ürün Daha Önce Kayıt Edilmiş.");
                btnKaydet.Enabled = true;
                return;
            }
            if (mob.adreseEtiketCikisOlarakKayitEdilmismi(txtEtiketNumarasiArama.Text))
            {
                MessageBox.Show("Bu Etiket Daha Önce Kayıt Edilmiş.");
                btnKaydet.Enabled = true;
                return;
            }


            // Escaped once here and reused in every lookup WHERE clause and as the inserted
            // ETIKETNUMARASI value.
            string etiket = Tirnak(txtEtiketNumarasiArama.Text);
            // These ten columns pair by position with the ten values below. The first eight values
            // are copied from the incoming 'G' row of the same label. ISEMRITIPI is fixed to
            // CARISEVK and SATILDI to 1, which the list then shows as yellow.
            string eklenecekAlanlarr = "BOLGEKODU,KALITE,URETIM,VARDIYA,SELEMIKTARI,SELESAYISI,PLAKA,CESIT,ISEMRITIPI,SATILDI";
            // Each tablodanVeriOku call runs its own lookup against the 'G' row of this label. For
            // SELEMIKTARI, a comma is turned into a dot so a value such as 12,5 goes into the SQL
            // text as 12.5.
            string eklenecekDegerlerr = "'" + mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "BOLGEKODU", " WHERE GIRISCIKISTIPI='G' AND ETIKETNUMARASI='" + etiket + "'") + "'," +
                                       "'" + mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "KALITE", " WHERE GIRISCIKISTIPI='G' AND ETIKETNUMARASI='" + etiket + "'") + "'," +
                                       "'" + mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "URETIM", " WHERE GIRISCIKISTIPI='G' AND ETIKETNUMARASI='" + etiket + "'") + "'," +
                                       "'" + mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "VARDIYA", " WHERE GIRISCIKISTIPI='G' AND ETIKETNUMARASI='" + etiket + "'") + "'," +
                                       "'" + mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "SELEMIKTARI", " WHERE GIRISCIKISTIPI='G' AND ETIKETNUMARASI='" + etiket + "'").Replace(",", ".") + "'," +
                                       "'" + mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "SELESAYISI", " WHERE GIRISCIKISTIPI='G' AND ETIKETNUMARASI='" + etiket + "'") + "'," +
                                       "'" + mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "PLAKA", " WHERE GIRISCIKISTIPI='G' AND ETIKETNUMARASI='" + etiket + "'") + "'," +
                                       "'" + mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "CESIT", " WHERE GIRISCIKISTIPI='G' AND ETIKETNUMARASI='" + etiket + "'") + "'," +
                                       "'CARISEVK'," +
                                       "1";


            // Session values from frmGiris. FIRMANO is inserted unquoted as a number, while
            // DONEMNO is quoted.
            string eklenecekAlanlar = "SEZON,EVRAKTIPI,FABRIKAKODU,FIRMANO,DONEMNO";
            string eklenecekDegerler = "'" + frmGiris.parametreAktifSezon + "'," +
                                       "'" + evrakTipi.ToString() + "'," +
                                       "'" + frmGiris.fabrikaKodu + "'," +
                                       "" + frmGiris.firmaNo.ToString() + "," +
                                       "'" + frmGiris.donemNo.ToString() + "'";

            string SQL;
            // Writes one outgoing row with GIRISCIKISTIPI 'C' and TIPI 'IRSALIYE'. FISNO and
            // SIPARISNUMARASI both get the order number, ASILCARI gets the customer, GELENID and
            // SILINDIMI get 0, and both date columns take the server time from GETDATE(). MIKTAR,
            // PAY and PAYDA also get the comma-to-dot change. The column list and the VALUES list
            // must stay in the same order, so a new column has to be added to both at the same
            // position.
            SQL = "INSERT INTO ZZZ_ADRESYERLESIM" +
                " (ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,MIKTAR,PAY,PAYDA,YERLESTIRMETARIHI,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU,GELENID,FISNO,ASILCARI,ADRESCARI,SILINDIMI,ETIKETNUMARASI,SIPARISNUMARASI," + eklenecekAlanlarr + "," + eklenecekAlanlar + ")" +
                " VALUES (" +
                "'" + Tirnak(txtSatirNo.Text) + "'," +
                "'" + mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "STOKKODU", " WHERE GIRISCIKISTIPI='G' AND ETIKETNUMARASI='" + etiket + "'") + "'," +
                "'" + mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "PARTINO", " WHERE GIRISCIKISTIPI='G' AND ETIKETNUMARASI='" + etiket + "'") + "'," +
                "GETDATE()," +
                "'" + mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "BIRIMKODU", " WHERE GIRISCIKISTIPI='G' AND ETIKETNUMARASI='" + etiket + "'") + "'," +
                "'" + mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "MIKTAR", " WHERE GIRISCIKISTIPI='G' AND ETIKETNUMARASI='" + etiket + "'").ToString().Replace(",", ".") + "'," +
                "'" + mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "PAY", " WHERE GIRISCIKISTIPI='G' AND ETIKETNUMARASI='" + etiket + "'").ToString().Replace(",", ".") + "'," +
                "'" + mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "PAYDA", " WHERE GIRISCIKISTIPI='G' AND ETIKETNUMARASI='" + etiket + "'").ToString().Replace(",", ".") + "'," +
                "GETDATE()," +
                "'C'," +
                "'IRSALIYE'," +
                "'" + frmGiris.istasyonNo + "'," +
                "" + frmGiris.sube_kodu + "," +
                "'" + mob.tablodanVeriOku("ZZZ_ADRESYERLESIM", "DEPOKODU", " WHERE GIRISCIKISTIPI='G' AND ETIKETNUMARASI='" + etiket + "'") + "'," +
                "0," +
                "'" + Tirnak(siparisNumarasi) + "'," +
                "'" + Tirnak(txtMusteriKodu.Text) + "'," +
                "''," +
                "0," +
                "'" + etiket + "'," +
                "'" + Tirnak(siparisNumarasi) + "'," +

                eklenecekDegerlerr+ "," +
                eklenecekDegerler + ")";
            // After the insert, the label's weights are updated, the list is rebuilt, and then the
            // helper's update for all labels runs. The list rebuild already clears the label box
            // and proposes the next line number; the label box is cleared again here so the next
            // scan starts empty.
            mob.SQLCalistir(SQL, 0);
            mob.EtiketBrutNetVeDigerEksikleriGuncelle(txtEtiketNumarasiArama.Text);
            etiketleriListele(siparisNumarasi);
            mob.TumEtiketBrutNetVeDigerEksikleriGuncelle();
            txtEtiketNumarasiArama.Text = "";
            btnKaydet.Enabled = true;
            txtEtiketNumarasiArama.Focus();
        }

        /// <summary>
        /// Moves an already recorded label to the line number in txtSatirNo. The same empty-field
        /// checks as in save come first.
        /// </summary>
        private void btnDegistir_Click(object sender, EventArgs e)
        {
            btnDegistir.Enabled = false;
            if (txtSatirNo.Text == "")
            {
                txtSatirNo.BackColor = Color.Red;
                txtSatirNo.Focus();
                btnDegistir.Enabled = true;
                return;
            }
            else
            {
                txtSatirNo.BackColor = Color.White;
            }

            if (txtEtiketNumarasiArama.Text == "")
            {
                txtEtiketNumarasiArama.BackColor = Color.Red;
                txtEtiketNumarasiArama.Focus();
                btnDegistir.Enabled = true;
                return;
            }
            else
            {
                txtEtiketNumarasiArama.BackColor = Color.White;
            }

            // Refuses when the target line number already holds an outgoing row in this order.
            if (mob.adreseEtiketCikisOlarakKayitEdilmismiCariSevk(txtSatirNo.Text, siparisNumarasi,evrakTipi))
            {
                MessageBox.Show("Bu Adrese Daha Önce Başka bir Ürün Yerleştirilmiş.");
                return;
            }
            if (mob.adreseEtiketCikisOlarakKayitEdilmismi(txtEtiketNumarasiArama.Text))
            {
                MessageBox.Show("Bu Etiket Daha Önce Kayıt Edilmiş.");
                btnKaydet.Enabled = true;
                return;
            }

            // Changes only the outgoing CARISEVK row of this order, label and static customer
            // code. Rows of other customers or other document kinds with the same label are left
            // alone.
            string SQL = "UPDATE ZZZ_ADRESYERLESIM SET ADRESKODU='" + Tirnak(txtSatirNo.Text) + "' WHERE GIRISCIKISTIPI='C' AND TIPI='IRSALIYE' AND FISNO='" + Tirnak(siparisNumarasi) + "' AND ETIKETNUMARASI='" + Tirnak(txtEtiketNumarasiArama.Text)+"' AND ISEMRITIPI='CARISEVK' AND ASILCARI='" + Tirnak(musteriKodu) + "'";
            mob.SQLCalistir(SQL, 0);
            etiketleriListele(siparisNumarasi);
            btnDegistir.Enabled = true;
            
        }


        /// <summary>
        /// Before deleting anything, checks every recorded row (address not "X") with
        /// EtiketSatilmismi. The first sold label stops the scan, and the whole clear is refused
        /// after two messages.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            bool satilmisUruneSahipmi = false;
            for (int i = 0; i < lvDetay.Items.Count; i++)
            {
                if (lvDetay.Items[i].SubItems[0].Text != "X")
                {
                    string etiketNumarasi = lvDetay.Items[i].SubItems[3].Text;
                    if (mob.EtiketSatilmismi(etiketNumarasi,evrakTipi) )
                    {
                        satilmisUruneSahipmi = true;
                        MessageBox.Show("Evrak içinde Satılmış ürünler olduğu için bu işlemi yapamazsınız.");
                        break;
                    }
                }
            }
            if (satilmisUruneSahipmi)
            {
                MessageBox.Show("Evrak içinde Satılmış ürünler olduğu için bu işlemi yapamazsınız. Siparişi Kontrol ediniz.");
                return;
            }

            // The dialog result is compared through its string name, so only the OK button
            // proceeds.
            if (MessageBox.Show("Adres Yerleştirme Bilgisinin Tamamı Silinecek Onaylıyor musunuz?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "OK")
            {
                // Deletes every outgoing CARISEVK row of this order and customer, except rows
                // whose ADRESKODU is '100'. The list is then rebuilt, so the labels show "X"
                // again.
                string SQL = "DELETE FROM ZZZ_ADRESYERLESIM WHERE GIRISCIKISTIPI='C' AND TIPI='IRSALIYE' AND FISNO='" + Tirnak(siparisNumarasi) + "' AND ADRESKODU<>'100' AND ISEMRITIPI='CARISEVK' AND ASILCARI='" + Tirnak(musteriKodu) + "'";
                mob.SQLCalistir(SQL, 0);
                etiketleriListele(siparisNumarasi);
            }
        }

        /// <summary>
        /// Reads the newest TRCODE=1 order header, sorted by creation date, from a table whose name
        /// is built from the firm and period numbers. For example, firmaNo 5 and donemNo 3 give
        /// LG_5_3_ORFICHE. It returns the YENINUMARA column, "00000001" when the table has no such
        /// row, and an empty string on any exception.
        /// </summary>
        public string fisNoBulLogoSiparis()
        {
            // The connection is closed on the success path and in the catch, and the reader is
            // closed before returning.
            SqlConnection SQLConnection = new SqlConnection(frmGiris.connStringLogo);

            string SQL = "SELECT TOP(1) FICHENO AS NUMARA, dbo.fn_nvarcharToInt(FICHENO) AS YENINUMARA " +
                "FROM LG_" + frmGiris.firmaNo.ToString() + "_" + frmGiris.donemNo + "_ORFICHE " +
                "WHERE TRCODE=1  " +
                "ORDER BY CAPIBLOCK_CREADEDDATE DESC";
            string sonuc = "";
            try
            {
                SQLConnection.Open();
                SqlCommand SQLCommand = new SqlCommand(SQL, SQLConnection);
                SqlDataReader SQLReader = SQLCommand.ExecuteReader();
                if (SQLReader.Read())
                {
                    sonuc = SQLReader["YENINUMARA"].ToString();
                }
                else
                {
                    sonuc = "00000001";
                }
                SQLReader.Close();
                SQLConnection.Close();

                return sonuc;
            }
            catch
            {
                SQLConnection.Close();
                return "";
            }
        }
        /// <summary>
        /// Same pattern on the local table. It picks the newest CARISEVK row whose FISNO starts
        /// with S, by highest ID, and returns its YENINUMARA. It falls back to "S0000001" when
        /// there is none and returns an empty string on error. Load uses it when no order number
        /// was passed in.
        /// </summary>
        public string fisNoBulLogoSiparisNorvelia()
        {
            SqlConnection SQLConnection = new System.Data.SqlClient.SqlConnection(frmGiris.connString);

            string SQL = "SELECT TOP(1) FISNO AS NUMARA, dbo.fn_nvarcharToInt(FISNO) AS YENINUMARA " +
                "FROM ZZZ_ADRESYERLESIM " +
                "WHERE ISEMRITIPI='CARISEVK' AND FISNO LIKE 'S%' " +
                "ORDER BY ID DESC";
            string sonuc = "";
            try
            {
                SQLConnection.Open();
                SqlCommand SQLCommand = new System.Data.SqlClient.SqlCommand(SQL, SQLConnection);
                SqlDataReader SQLReader = SQLCommand.ExecuteReader();
                if (SQLReader.Read())
                {
                    sonuc = SQLReader["YENINUMARA"].ToString();
                }
                else
                {
                    sonuc = "S0000001";
                }
                SQLReader.Close();
                SQLConnection.Close();

                return sonuc;
            }
            catch
            {
                SQLConnection.Close();
                return "";
            }
        }

        /// <summary>
        /// Setting the two dates raises EditValueChanged, which calls etiketleriListele. That call
        /// does nothing while the order number is still empty and runs the full query when it is
        /// already set, so the list may load up to three times here.
        /// </summary>
        private void frmCariSevk_Load(object sender, EventArgs e)
        {
            // The default range covers the last 30 days through today. The list query expands it
            // to 00:00 on the first day and 23:59 on the last.
            dtBaslangicTarihi.EditValue = DateTime.Today.AddDays(-30);
            dtBitisTarihi.EditValue = DateTime.Today;
            txtMusteriKodu.Text = musteriKodu;
            if (siparisNumarasi == "")
            {
                siparisNumarasi = fisNoBulLogoSiparisNorvelia();
            }
            lblSiparisNumarasi.Text = siparisNumarasi;
            lblUnvan.Text = musteriUnvan;
            etiketleriListele(siparisNumarasi);
        }

        /// <summary>
        /// Needs a label in the box. Refuses when the label is sold. Deletes only when the current
        /// line number already has an outgoing row in this order. The DELETE matches order, line
        /// number and label, and also accepts rows whose SIPARISNUMARASI is empty.
        /// </summary>
        private void btnSeciliOlaniTemizle_Click(object sender, EventArgs e)
        {
            if (txtEtiketNumarasiArama.Text == "") { return; }
            if (mob.EtiketSatilmismi(txtEtiketNumarasiArama.Text,evrakTipi)) { MessageBox.Show("Seçilen Etiket Satılmıştır. İşlem Yapılamaz."); return; }
            if (mob.adreseEtiketCikisOlarakKayitEdilmismiCariSevk(txtSatirNo.Text, siparisNumarasi,evrakTipi))
            {
                if (MessageBox.Show("Adres Yerleştirme Bilgisinin Sadece Seçili Olan Satırı Silinecek Onaylıyor musunuz?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "OK")
                {
                    string SQL = "DELETE FROM ZZZ_ADRESYERLESIM WHERE GIRISCIKISTIPI='C' AND TIPI='IRSALIYE' AND (SIPARISNUMARASI='' OR SIPARISNUMARASI='" + Tirnak(siparisNumarasi) + "') AND FISNO='" + Tirnak(siparisNumarasi) + "' AND ADRESKODU='" + Tirnak(txtSatirNo.Text) + "' AND ETIKETNUMARASI='" + Tirnak(txtEtiketNumarasiArama.Text) + "'";
                    mob.SQLCalistir(SQL, 0);
                    etiketleriListele(siparisNumarasi);
                }
            }
            else
            {
                MessageBox.Show("Seçilen Etiket Yüklenmmemiştir.");
            }
        }

        /// <summary>
        /// When the list is empty, flags the matching ZZZ_ISEMIRLERI row as loading completed
        /// before closing. An empty list can also come from the date or stock filters leaving no
        /// rows.
        /// </summary>
        private void btnCikis_Click(object sender, EventArgs e)
        {
            if (lvDetay.Items.Count == 0)
            {
                mob.SQLCalistir("UPDATE ZZZ_ISEMIRLERI SET YUKLEMETAMAMLANDIMI=1 WHERE SIPARISNUMARASI='" + Tirnak(siparisNumarasi) + "' AND MUSTERIKODU='" + Tirnak(musteriKodu) + "'", 0);
            }

            Close();
        }

        /// <summary>
        /// Opens the customer picker non-modally. It gets this form, the target text box, and an
        /// extra filter built from the active season.
        /// </summary>
        private void btnRehberMusteri_Click(object sender, EventArgs e)
        {
            frmRehberMusteriler frm = new frmRehberMusteriler(this, txtMusteriKodu, mob.MusteriEkKriter(frmGiris.parametreAktifSezon, ""));
            frm.Show();
        }

        /// <summary>
        /// Any change to the customer code reloads the title shown in lblUnvan.
        /// </summary>
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            lblUnvan.Text = mob.musteriAdiBul(txtMusteriKodu.Text);
        }

        /// <summary>
        /// Either date change reloads the list for the new range.
        /// </summary>
        private void dtBaslangicTarihi_EditValueChanged(object sender, EventArgs e)
        {
            etiketleriListele(siparisNumarasi);
        }

        private void dtBitisTarihi_EditValueChanged(object sender, EventArgs e)
        {
            etiketleriListele(siparisNumarasi);
        }

        /// <summary>
        /// The parameter hides the static field of the same name, and every caller passes that
        /// field. Returns at once when it is empty. One SELECT joins incoming 'G' ADRESLEME rows
        /// with production and stock rows. For each label it shows the line number of its active
        /// outgoing CARISEVK row, or "X", plus that row's SATILDI, or 0. Any exception closes the
        /// connection and leaves the list as it was.
        /// </summary>
        private void etiketleriListele(String siparisNumarasi)
        {
            if (siparisNumarasi == "") { return; }
            SqlConnection SQLConnection = new SqlConnection(frmGiris.connString);
            string filtreStokArama = "";
            // The LIKE clause is appended only when the box has text. The @stokArama parameter is
            // bound either way.
            if (txtStokArama.Text != "")
            {
                filtreStokArama = " and S.STOK_ADI LIKE '%' + @stokArama + '%'";
            }
            else
            {
                filtreStokArama = "";
            }
            try
            {
                SQLConnection.Open();
                // Each date is formatted as yyyy-MM-dd HH:mm:ss, a midnight time part is removed,
                // and 00:00 or 23:59 is appended. The result is that the whole end day is included
                // in the range.
                string archiveTarihFiltresi = " AND AY.URETIMTARIHI BETWEEN '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBaslangicTarihi.EditValue).ToString().Replace("00:00:00", "").Trim() + " 00:00' AND '" + string.Format("{0:yyyy-MM-dd HH:mm:ss}", dtBitisTarihi.EditValue).ToString().Replace("00:00:00", "").Trim() + " 23:59'";


                // Only incoming rows of these document kinds are listed.
                string evrakTipiFiltresii = " AND AY.EVRAKTIPI IN ('IkinciKaliteUretim','MarketUretim','Rework1','Rework2','HalUretim','HalGiris','PaletBozma')";

                // Keeps rows owned by this customer, rows with no owner, and rows with the one
                // fixed code listed.
                string musteriKoduFiltresi = " AND (AY.ASILCARI=@musteriKodu OR AY.ASILCARI='' OR AY.ASILCARI='120.99.999')";
                // Keeps only stock codes for which the database function returns a positive value
                // for this order.
                string siparislerdeOlanFiltre = " AND dbo.fn_OrderlineLogicalRef(@siparisNumarasi,AY.STOKKODU)>0";

                // SATILDI comes from the active outgoing CARISEVK row of the label, and defaults
                // to 0 when there is none. The row colour below is chosen from it.
                string sipMiktarYaz = ",SATILDI =ISNULL((SELECT TOP 1 AY1.SATILDI FROM ZZZ_ADRESYERLESIM AY1 WHERE AY1.ETIKETNUMARASI=AY.ETIKETNUMARASI AND AY1.GIRISCIKISTIPI='C' AND AY1.TIPI='IRSALIYE'  AND AY1.ISEMRITIPI='CARISEVK' AND AY1.SILINDIMI=0),0)";


                string SQL2 = "SELECT "+
                                  "KUTUMIKTAR=AY.MIKTAR,"+
                                  "SIPMIKTAR=dbo.fn_OrderlineAmount(@siparisNumarasi,AY.STOKKODU),"+
                                  "ISNULL((SELECT TOP 1 AY1.ADRESKODU FROM ZZZ_ADRESYERLESIM AY1 WHERE AY1.ETIKETNUMARASI=AY.ETIKETNUMARASI AND AY1.GIRISCIKISTIPI='C' AND AY1.TIPI='IRSALIYE'  AND AY1.ISEMRITIPI='CARISEVK' AND AY1.SILINDIMI=0),'X') AS ADRESKODU,"+
                                  "URT.STOK_KODU,"+
                                  "dbo.TRK(S.STOK_ADI) AS STOK_ADI ,"+
                                  "URT.ETIKETNUMARASI,"+
                                  "URT.DEPO_KODU,"+
                                  "URT.BOLGEKODU,"+
                                  "URT.CEVRIM,"+
                                  "URT.TARIH,"+
                                  "URT.NETAGIRLIK,"+
                                  "URT.BRUTAGIRLIK"+
                                  "" + sipMiktarYaz +
                                  " ,UNVAN =(CASE WHEN AY.SATILDI>=1 THEN (SELECT CARI_ISIM FROM TBLCASABIT,ZZZ_ADRESYERLESIM AYC WHERE AYC.SILINDIMI=0 AND CARI_KOD=AYC.ASILCARI COLLATE TURKISH_CI_AS AND AYC.ETIKETNUMARASI=AY.ETIKETNUMARASI AND AYC.ISEMRITIPI='CARISEVK') " +
                                             "ELSE (SELECT TOP 1 CARI_ISIM FROM TBLCASABIT,ZZZ_ADRESYERLESIM AYC WHERE AYC.SILINDIMI=0 AND CARI_KOD=AYC.ASILCARI COLLATE TURKISH_CI_AS AND AYC.ETIKETNUMARASI=AY.ETIKETNUMARASI AND AY.TIPI='ADRESLEME' AND AY.GIRISCIKISTIPI='G' AND AY.ADRESKODU='100') END ) " +
                              "FROM "+
                                  "ZZZ_ADRESYERLESIM AY,"+
                                  "ZZZ_TABLOURETIM URT,"+
                                  "TBLSTSABIT S"+
                               " WHERE"+
                                  " AY.SIPARISNUMARASI=URT.SIPARISNUMARASI "+
                                  "AND URT.ETIKETNUMARASI=AY.ETIKETNUMARASI "+
                                  "AND AY.GIRISCIKISTIPI='G' "+
                                  "AND AY.TIPI='ADRESLEME' "+
                                  "AND URT.STOK_KODU=S.STOK_KODU "+
                                  " AND (AY.FISNO=@siparisNumarasi OR AY.FISNO='') "+
                                  "AND AY.SILINDIMI=0 "+
                                  "" + evrakTipiFiltresii +
                                  "" + archiveTarihFiltresi +
                                  "" + musteriKoduFiltresi +
                                  "" + filtreStokArama +
                                  "" + siparislerdeOlanFiltre +
                                  " AND AY.MIKTAR>0" +
                             " ORDER BY CAST(ISNULL((SELECT TOP 1 AY1.ADRESKODU FROM ZZZ_ADRESYERLESIM AY1 WHERE AY1.ETIKETNUMARASI=AY.ETIKETNUMARASI AND AY1.GIRISCIKISTIPI='C' AND AY1.SIPARISNUMARASI=AY.SIPARISNUMARASI),'99999') AS INT) DESC, CAST(AY.ETIKETNUMARASI AS INT) ASC";

                SqlCommand SQLCommand2 = new SqlCommand(SQL2, SQLConnection);
                SQLCommand2.Parameters.AddWithValue("@siparisNumarasi", siparisNumarasi ?? "");
                SQLCommand2.Parameters.AddWithValue("@musteriKodu", musteriKodu ?? "");
                SQLCommand2.Parameters.AddWithValue("@stokArama", txtStokArama.Text ?? "");
                SqlDataReader SQLReader2 = SQLCommand2.ExecuteReader();
                // The list is cleared only after ExecuteReader succeeds, so a failing query keeps
                // the previous rows.
                lvDetay.Items.Clear();
                while (SQLReader2.Read())
                {
                    // Subitems are added in the same order as the designer columns: address, stock
                    // code, stock name, label, order quantity, box quantity, depot, region, cycle,
                    // date, net, gross, title.
                    ListViewItem item = lvDetay.Items.Add(SQLReader2["ADRESKODU"].ToString());
                    item.SubItems.Add(SQLReader2["STOK_KODU"].ToString());
                    item.SubItems.Add(SQLReader2["STOK_ADI"].ToString());
                    item.SubItems.Add(SQLReader2["ETIKETNUMARASI"].ToString());
                    item.SubItems.Add(SQLReader2["SIPMIKTAR"].ToString());
                    item.SubItems.Add(SQLReader2["KUTUMIKTAR"].ToString());
                    item.SubItems.Add(SQLReader2["DEPO_KODU"].ToString());
                    item.SubItems.Add(SQLReader2["BOLGEKODU"].ToString());
                    item.SubItems.Add(SQLReader2["CEVRIM"].ToString());
                    item.SubItems.Add(SQLReader2["TARIH"].ToString());
                    item.SubItems.Add(SQLReader2["NETAGIRLIK"].ToString());
                    item.SubItems.Add(SQLReader2["BRUTAGIRLIK"].ToString());
                    item.SubItems.Add(SQLReader2["UNVAN"].ToString());

                    string AdresKodu = SQLReader2["ADRESKODU"].ToString();
                    // 0 is white (not recorded), 1 is yellow (set by save), 2 is green (set by
                    // finish), and any other value is red.
                    string sd = SQLReader2["SATILDI"].ToString();
                    if (sd == "0")
                    {
                        item.BackColor = Color.White;
                    }
                    else if (sd == "2")
                    {
                        item.BackColor = Color.Green;
                    }
                    else if (sd == "1")
                    {
                        item.BackColor = Color.Yellow;
                    }
                    else
                    {
                        item.BackColor = Color.Red;
                    }

                }

                SQLReader2.Close();
                SQLConnection.Close();
                // After every successful reload, the label box is emptied and the next line number
                // is proposed.
                txtEtiketNumarasiArama.Text = "";
                txtSatirNo.Text = SatirnoBulLogo().ToString();
            }
            catch
            {
                SQLConnection.Close();
            }

        }

        /// <summary>
        /// After confirmation, every recorded row stamps SATILDI 2, its line number, the order
        /// number and the customer onto the label's incoming non-CARISEVK rows. It also writes the
        /// order number onto the label's production row. Finally, all outgoing CARISEVK rows of
        /// this order and customer are set to 2, and the reload shows them green.
        /// </summary>
        private void btnCariSevkIsleminiKaydetVeBitir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("İşlem Kaydedilecektir. Bu Siparişe Daha Sonra Devam edemez siniz. Onaylıyor musunuz?", "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "OK")
            {
                for (int i = 0; i < lvDetay.Items.Count; i++)
                {
                    if (lvDetay.Items[i].SubItems[0].Text != "X")
                    {
                        //2 Kaydedildi Anlamına gelir. 
                        string etiketNumarasi = lvDetay.Items[i].SubItems[3].Text;
                        string adresKodu = lvDetay.Items[i].SubItems[0].Text;
                        string SQL = "UPDATE ZZZ_ADRESYERLESIM SET SATILDI=2,ADRESKODU='"+ Tirnak(adresKodu) + "',FISNO='" + Tirnak(siparisNumarasi) + "',ASILCARI='" + Tirnak(musteriKodu) + "' WHERE ETIKETNUMARASI='" + Tirnak(etiketNumarasi) + "' AND GIRISCIKISTIPI='G' AND TIPI='ADRESLEME' AND ISEMRITIPI<>'CARISEVK'";
                        mob.SQLCalistir(SQL, 0);

                        SQL = "UPDATE ZZZ_TABLOURETIM SET FISNO='" + Tirnak(siparisNumarasi) + "' Where ETIKETNUMARASI='" + Tirnak(etiketNumarasi) + "'";
                        mob.SQLCalistir(SQL, 0);
                    }
                }

                string SQL2="UPDATE ZZZ_ADRESYERLESIM SET SATILDI=2 WHERE GIRISCIKISTIPI='C' AND TIPI='IRSALIYE' AND FISNO='" + Tirnak(siparisNumarasi) + "' AND ISEMRITIPI='CARISEVK' AND ASILCARI='" + Tirnak(musteriKodu) + "'";
                mob.SQLCalistir(SQL2,0);
                    etiketleriListele(siparisNumarasi);

            }

        }

        /// <summary>
        /// Enter reruns the list query with the current stock search text.
        /// </summary>
        private void txtStokArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                etiketleriListele(siparisNumarasi);
            }
        }

        /// <summary>
        /// Opens the pending order list non-modally for this customer and order.
        /// </summary>
        private void btnSiparisDetay_Click(object sender, EventArgs e)
        {
            frmBekleyenSiparisListesi frm = new frmBekleyenSiparisListesi(musteriKodu, siparisNumarasi);
            frm.Show();
        }

        /// <summary>
        /// Same list filtered by customer only.
        /// </summary>
        private void btnCarininTumSiparisleri_Click(object sender, EventArgs e)
        {
            frmBekleyenSiparisListesi frm = new frmBekleyenSiparisListesi(musteriKodu);
            frm.Show();
        }

        private int SatirnoBulLogo()
        {
            SqlConnection SQLConnection = new SqlConnection(frmGiris.connString);
            // Returns before the connection is opened.
            if (siparisNumarasi == "") { return 1; }
            // MAX always yields one row, so the Read check succeeds even when no lines match and
            // ISNULL supplies 0.
            string SQL = "SELECT ISNULL(MAX(CAST(ADRESKODU AS INT)),0) AS YENINUMARA " +
                "FROM ZZZ_ADRESYERLESIM " +
                "WHERE FISNO=@siparisNumarasi AND ADRESKODU<>'X'";

            int sonuc = 0;
            try
            {
                SQLConnection.Open();
                SqlCommand SQLCommand = new SqlCommand(SQL, SQLConnection);
                SQLCommand.Parameters.AddWithValue("@siparisNumarasi", siparisNumarasi ?? "");
                SqlDataReader SQLReader = SQLCommand.ExecuteReader();
                if (SQLReader.Read())
                {
                    sonuc = Int32.Parse(SQLReader["YENINUMARA"].ToString());
                }
                else
                {
                    sonuc = 0;
                }
                SQLReader.Close();
                SQLConnection.Close();

                return sonuc + 1;
            }
            catch
            {
                SQLConnection.Close();
                return 1;
            }
        }

        /// <summary>
        /// Same next-number rule, but against the line table of the other database. It takes
        /// MAX(LINENO_) over the lines of the TRCODE=1 header with this FICHENO, plus one, and
        /// returns 1 on an empty order number or an error.
        /// </summary>
        private int SatirnoBulLogo_()
        {
            SqlConnection SQLConnection = new SqlConnection(frmGiris.connStringLogo);
            if (siparisNumarasi == "") { return 1; }
            string SQL = "SELECT ISNULL(MAX(SH.LINENO_),0) AS YENINUMARA " +
                "FROM LG_" + frmGiris.firmaNo.ToString() + "_" + frmGiris.donemNo + "_ORFICHE FM,LG_" + frmGiris.firmaNo.ToString() + "_" + frmGiris.donemNo + "_ORFLINE SH " +
                "WHERE FM.TRCODE=1 AND FM.LOGICALREF=SH.ORDFICHEREF AND FM.FICHENO=@siparisNumarasi";

            int sonuc = 0;
            try
            {
                SQLConnection.Open();
                SqlCommand SQLCommand = new SqlCommand(SQL, SQLConnection);
                SQLCommand.Parameters.AddWithValue("@siparisNumarasi", siparisNumarasi ?? "");
                SqlDataReader SQLReader = SQLCommand.ExecuteReader();
                if (SQLReader.Read())
                {
                    sonuc = Int32.Parse(SQLReader["YENINUMARA"].ToString());
                }
                else
                {
                    sonuc = 0;
                }
                SQLReader.Close();
                SQLConnection.Close();

                return sonuc + 1;
            }
            catch
            {
                SQLConnection.Close();
                return 1;
            }
        }
    }
}

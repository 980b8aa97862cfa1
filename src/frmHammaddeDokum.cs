/*
 * Runs the raw-material dump screen. It lists the production labels of the active raw-material
 * stock code from ZZZ_TABLOURETIM and lets an operator move one label to a machine or take that
 * move back. Load fills the machine and colour lists from season-filtered tables, then fills the
 * grid, then starts a timer that keeps trying to focus the label box. A transfer checks the label
 * through mob, writes an exit row into ZZZ_ADRESYERLESIM copied from the label's entry row, and
 * stamps the production row as dumped; undo deletes that exit row and clears the stamp. Every
 * database call opens its own connection from frmGiris.connString, and the grid is reloaded after
 * each change.
 */
using DevExpress.XtraEditors;
using MessagingToolkit.QRCode.Codec;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace LogoUretim.Module
{
    public partial class frmHammaddeDokum : DevExpress.XtraEditors.XtraForm
    {
        public frmHammaddeDokum()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The helper whose checks gate both buttons; it is created once per form instance and
        /// reused for every label.
        /// </summary>
        NorveliaIslemleri mob = new NorveliaIslemleri();

        /// <summary>
        /// Static, so it is shared by all instances of the form. Its ToString() is written into the
        /// EVRAKTIPI column of each exit row, and if it is never assigned, its default member is
        /// what gets written.
        /// </summary>
        public static BusinessObjects.Enums.NorveliaVeLogoEvrakTipi evrakTipi;

        /// <summary>
        /// The order matters: the machine and colour lists are filled before the grid, and the
        /// timer starts last so the label box can get focus once the form is shown. The date
        /// picker's change handler runs this whole sequence again.
        /// </summary>
        private void frmHammaddeDokum_Load(object sender, EventArgs e)
        {
            makineler();
            renkler();
            listele();
            timer1.Enabled = true;
        }

        /// <summary>
        /// Fills the machine combo with active HAMMADDEDOKUM machines for the active season and
        /// picks a default. With exactly one machine, that machine is selected whatever its SECILI
        /// value. With several, the last row whose SECILI reads "1" or "True" wins; if no row does,
        /// nothing is selected, cmbUretim.Text stays empty and the transfer refuses to run. If
        /// opening or querying fails, the combo keeps its designer item, because Clear runs only
        /// after the reader opens.
        /// </summary>
        private void makineler()
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            try
            {
                baglanti.Open();

                SqlCommand cmd = new SqlCommand("SELECT * FROM ZZZ_MAKINELER Where AKTIF=1 AND ISEMRITIPI='HAMMADDEDOKUM' AND SEZON=@sezon ORDER BY MAKINEKODU ASC", baglanti);
                // Prefixing with an empty string turns the season into text, and a null season
                // becomes an empty string.
                cmd.Parameters.AddWithValue("@sezon", "" + frmGiris.parametreAktifSezon);
                SqlDataReader reader = cmd.ExecuteReader();
                cmbUretim.Items.Clear();
                string varsayilan = "";

                while (reader.Read())
                {
                    cmbUretim.Items.Add(reader["MAKINEKODU"].ToString());

                    // SECILI is compared as text, so both an integer 1 and a bit column, which
                    // ToString renders as "True", count as selected.
                    if (reader["SECILI"].ToString() == "1" || reader["SECILI"].ToString() == "True")
                    {
                        varsayilan = reader["MAKINEKODU"].ToString();
                    }
                }
                reader.Close();
                baglanti.Close();

                if (cmbUretim.Items.Count == 1)
                {
                    cmbUretim.SelectedIndex = 0;
                }
                else if (cmbUretim.Items.Count > 0)
                {
                    for (int i = 0; i < cmbUretim.Items.Count; i++)
                    {
                        if (cmbUretim.Items[i].ToString() == varsayilan)
                        {
                            cmbUretim.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            catch
            {
                baglanti.Close();
            }
        }

        /// <summary>
        /// Follows the same pattern as the machine list, for active HAMMADDE colours. There is no
        /// single-item shortcut here: a row is selected only when it matches the last SECILI
        /// colour.
        /// </summary>
        private void renkler()
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            try
            {
                baglanti.Open();

                SqlCommand cmd = new SqlCommand("SELECT * FROM ZZZ_RENKLER WHERE AKTIF=1 AND ISEMRITIPI='HAMMADDE' AND SEZON=@sezon ORDER BY RENK ASC", baglanti);
                cmd.Parameters.AddWithValue("@sezon", "" + frmGiris.parametreAktifSezon);
                SqlDataReader reader = cmd.ExecuteReader();
                cmbRenk.Items.Clear();
                string varsayilan = "";

                while (reader.Read())
                {
                    cmbRenk.Items.Add(reader["RENK"].ToString());

                    if (reader["SECILI"].ToString() == "1" || reader["SECILI"].ToString() == "True")
                    {
                        varsayilan = reader["RENK"].ToString();
                    }
                }
                reader.Close();
                baglanti.Close();

                if (cmbRenk.Items.Count > 0)
                {
                    for (int i = 0; i < cmbRenk.Items.Count; i++)
                    {
                        if (cmbRenk.Items[i].ToString() == varsayilan)
                        {
                            cmbRenk.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            catch
            {
                baglanti.Close();
            }
        }

        /// <summary>
        /// Reloads the grid with the HAMMADDE production rows of the active raw-material stock
        /// code, newest date first. When the checkbox is checked, it shows rows where both the
        /// dumped flag and the dump time are NULL; when unchecked, it shows rows where both are
        /// set. A row with only one of the two set appears in neither view. Errors are swallowed
        /// after the connection is closed, and the focus still returns to the label box.
        /// </summary>
        private void listele()
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            try
            {
                baglanti.Open();
                string ilavesorgu;
                ilavesorgu = "";
                if (chkHammaddeDokumuYapilmayanlar.Checked == true)
                {
                    ilavesorgu = " AND (HAMMADDEDOKUMUYAPILDIMI IS NULL AND HAMMADDEDOKUMZAMANI IS NULL)";
                }
                else
                {
                    ilavesorgu = " AND (HAMMADDEDOKUMUYAPILDIMI IS NOT NULL AND HAMMADDEDOKUMZAMANI IS NOT NULL)";
                }

                // RENK, CESIT and URETIM each come from a TOP 1 subquery over the entry rows
                // (TIPI='ADRESLEME', GIRISCIKISTIPI='G') of the same label and stock code. COLLATE
                // Turkish_CI_AS lets stock code columns from the two tables be compared even when
                // their collations differ.
                SqlCommand cmd = new SqlCommand("SELECT S.STOK_ADI,URT.*,(SELECT TOP 1 AY.RENK FROM ZZZ_ADRESYERLESIM AY WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.STOKKODU=URT.STOK_KODU COLLATE Turkish_CI_AS AND S.STOK_KODU=AY.STOKKODU COLLATE TURKISH_CI_AS  AND AY.GIRISCIKISTIPI='G' AND AY.TIPI='ADRESLEME') AS RENK,(SELECT TOP 1 AY.CESIT FROM ZZZ_ADRESYERLESIM AY WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.STOKKODU=URT.STOK_KODU COLLATE Turkish_CI_AS AND S.STOK_KODU=AY.STOKKODU COLLATE TURKISH_CI_AS    AND AY.GIRISCIKISTIPI='G' AND AY.TIPI='ADRESLEME') AS CESIT,(SELECT TOP 1 AY.URETIM FROM ZZZ_ADRESYERLESIM AY WHERE AY.ETIKETNUMARASI=URT.ETIKETNUMARASI AND AY.STOKKODU=URT.STOK_KODU COLLATE Turkish_CI_AS AND S.STOK_KODU=AY.STOKKODU COLLATE TURKISH_CI_AS  AND AY.GIRISCIKISTIPI='G' AND AY.TIPI='ADRESLEME') AS URETIM FROM ZZZ_TABLOURETIM URT,TBLSTSABIT S WHERE URT.STOK_KODU=S.STOK_KODU collate Turkish_CI_AS AND URT.TIPI='HAMMADDE' " + ilavesorgu + " AND URT.STOK_KODU=@stokKodu ORDER BY URT.TARIH DESC,URT.ETIKETNUMARASI ASC", baglanti);
                cmd.Parameters.AddWithValue("@stokKodu", "" + frmGiris.parametreAktifStokKoduHammadde);
                SqlDataReader reader = cmd.ExecuteReader();
                lvDetay.Items.Clear();
                while (reader.Read())
                {
                    // The item text is the hidden ID column (width 0), and the sub-items follow
                    // the designer column order, so SubItems[1] is the label number that the click
                    // handler reads. If columns are added or reordered, these lines must stay in
                    // step.
                    ListViewItem L = lvDetay.Items.Add(reader["ID"].ToString());
                    L.SubItems.Add(reader["ETIKETNUMARASI"].ToString());
                    L.SubItems.Add(reader["STOK_KODU"].ToString());
                    L.SubItems.Add(reader["STOK_ADI"].ToString());
                    L.SubItems.Add(reader["TARIH"].ToString());
                    L.SubItems.Add(reader["HAMMADDEDOKUMZAMANI"].ToString());
                    L.SubItems.Add(reader["MIKTAR"].ToString());
                    L.SubItems.Add(reader["CESIT"].ToString());
                    L.SubItems.Add(reader["URETIM"].ToString());
                    L.SubItems.Add(reader["RENK"].ToString());
                    L.SubItems.Add(reader["BOLGEKODU"].ToString());
                    // Green marks a row whose flag is non-empty; a NULL flag reads as an empty
                    // string here and gives white.
                    if (reader["HAMMADDEDOKUMUYAPILDIMI"].ToString() != "")
                    {
                        L.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        L.BackColor = System.Drawing.Color.White;
                   }
                }
                reader.Close();
                baglanti.Close();
                txtEtiketNumarasiArama.Focus();
            }
            catch
            {
                baglanti.Close();
                txtEtiketNumarasiArama.Focus();
            }
        }

        /// <summary>
        /// Offers the action that fits the listed set, transfer for pending labels and undo for
        /// dumped ones, then reloads the grid.
        /// </summary>
        private void chkHammaddeDokumuYapilmayanlar_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHammaddeDokumuYapilmayanlar.Checked == true)
            {
                btnUretimeAktar.Visible = true;
                btnDegistir.Visible = false;
            }
            else
            {
                btnUretimeAktar.Visible = false;
                btnDegistir.Visible = true;
            }
            listele();
        }

        /// <summary>
        /// Copies the label number of the selected row into the label box so both buttons act on
        /// it; if several rows are selected, the last one wins.
        /// </summary>
        private void lvDetay_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lvDetay.Items.Count; i++)
            {
                if (lvDetay.Items[i].Selected)
                {
                    string SecilenEtiketNumarasi = lvDetay.Items[i].SubItems[1].Text;
                    txtEtiketNumarasiArama.Text = SecilenEtiketNumarasi;
                }
            }
        }

        /// <summary>
        /// Transfers one label to the chosen machine. The checks run in order: the label is
        /// non-empty, mob reports that it exists, a machine is chosen, and mob reports no exit yet.
        /// Failing the last check shows RED and clears the box. The status button is reset to
        /// silver first, so a stale ONAY or RED from the previous label does not show while
        /// checking.
        /// </summary>
        private void btnUretimeAktar_Click(object sender, EventArgs e)
        {
            btnDurum.BackColor = System.Drawing.Color.Silver;
            btnDurum.Text = "";

            if (txtEtiketNumarasiArama.Text == "")
            {
                txtEtiketNumarasiArama.Focus();
                return;
            }

            if (mob.hammaddeEtiketVarmi(txtEtiketNumarasiArama.Text) == false)
            {
                MessageBox.Show("Bu Etiket Yok yada Hammaddeye ait değil!!!!");
                txtEtiketNumarasiArama.Focus();
                return;
            }

            if (cmbUretim.Text == "")
            {
                MessageBox.Show("Üretim Yapılacak Makineyi seçiniz.");
                cmbUretim.Focus();
                return;
            }

            if (mob.hammaddeEtiketiCikisiYapilmismi(txtEtiketNumarasiArama.Text) == true)
            {
                btnDurum.BackColor = System.Drawing.Color.Red;
                btnDurum.Text = "RED";
                txtEtiketNumarasiArama.Text = "";
                txtEtiketNumarasiArama.Focus();
                return;
            }

            //Çıkışını Yap

            string siparisNumarasi = "";
            string etiketNumarasi = txtEtiketNumarasiArama.Text;

            // The column list and the value list are paired by position, so an edit to one must be
            // mirrored in the other; SATILDI is written as a literal 0.
            string kolonlarDepo = "BOLGEKODU,KALITE,URETIM,VARDIYA,SELEMIKTARI,SELESAYISI,PLAKA,CESIT,ISEMRITIPI,SATILDI";
            string bilgilerDepo = "@bolgeKodu,@kalite,@uretimDepo,@vardiya,@seleMiktari,@seleSayisi,@plaka,@cesit,@isEmriTipi,0";

            string kolonlarLogo = "SEZON,EVRAKTIPI,FABRIKAKODU,FIRMANO,DONEMNO";
            // Season, document type, factory code and period number go into the SQL text as quoted
            // strings, while the firm number goes in as a bare number.
            string bilgilerLogo = "'" + frmGiris.parametreAktifSezon + "','" + evrakTipi.ToString() + "','" + frmGiris.fabrikaKodu + "'," + frmGiris.firmaNo.ToString() + ",'" + frmGiris.donemNo.ToString() + "'";
            // Every lookup below reads the label's entry row (TIPI='ADRESLEME',
            // GIRISCIKISTIPI='G'), matched on the label, and on the order number when one is passed.
            // The exit row copies most of its values from that entry row.
            string renk = adresDegeriOku("RENK", siparisNumarasi, etiketNumarasi).Replace(",", ".");

            try
            {
            if (DateTime.Today.Year > 2016)
            {
                // The exit row gets address code '100', GIRISCIKISTIPI 'C' and TIPI 'IRSALIYE',
                // which is exactly the pair the undo button deletes. Its production and placement
                // dates both come from the server's GETDATE().
                string sqlCumlesi1 = "INSERT INTO ZZZ_ADRESYERLESIM (ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,MIKTAR,PAY,PAYDA,YERLESTIRMETARIHI,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU,GELENID,FISNO,ASILCARI,ADRESCARI,SILINDIMI,ETIKETNUMARASI,SIPARISNUMARASI," + kolonlarDepo + ",RENK," + kolonlarLogo + ") VALUES ('100',@stokKodu"
                + ",@partiNo,GETDATE(),@birimKodu"
                + ",@miktar,@pay,@payda"
                + ",GETDATE(),'C','IRSALIYE','" + frmGiris.istasyonNo + "'," + frmGiris.sube_kodu + ",@depoKodu,0,@fisNo,@asilCari,''"
                + ",0,@etiketNumarasi,@siparisNumarasi," + bilgilerDepo + ",@renk," + bilgilerLogo + ")";
                // Each value comes from a separate adresDegeriOku call, and each call opens its
                // own connection. Commas are replaced by dots, so a MIKTAR read as "12,5" is sent
                // as "12.5". If the label has no entry row, every looked-up value becomes an empty
                // string. URETIM takes the chosen machine instead of the entry row's value.
                komutCalistir(sqlCumlesi1,
                    new SqlParameter("@stokKodu", adresDegeriOku("STOKKODU", siparisNumarasi, etiketNumarasi)),
                    new SqlParameter("@partiNo", adresDegeriOku("PARTINO", siparisNumarasi, etiketNumarasi)),
                    new SqlParameter("@birimKodu", adresDegeriOku("BIRIMKODU", siparisNumarasi, etiketNumarasi)),
                    new SqlParameter("@miktar", adresDegeriOku("MIKTAR", siparisNumarasi, etiketNumarasi).Replace(",", ".")),
                    new SqlParameter("@pay", adresDegeriOku("PAY", siparisNumarasi, etiketNumarasi).Replace(",", ".")),
                    new SqlParameter("@payda", adresDegeriOku("PAYDA", siparisNumarasi, etiketNumarasi).Replace(",", ".")),
                    new SqlParameter("@depoKodu", adresDegeriOku("DEPOKODU", siparisNumarasi, etiketNumarasi)),
                    new SqlParameter("@fisNo", siparisNumarasi),
                    new SqlParameter("@asilCari", adresDegeriOku("ASILCARI", siparisNumarasi, etiketNumarasi)),
                    new SqlParameter("@etiketNumarasi", adresDegeriOku("ETIKETNUMARASI", siparisNumarasi, etiketNumarasi)),
                    new SqlParameter("@siparisNumarasi", adresDegeriOku("SIPARISNUMARASI", siparisNumarasi, etiketNumarasi)),
                    new SqlParameter("@bolgeKodu", adresDegeriOku("BOLGEKODU", siparisNumarasi, etiketNumarasi).Replace(",", ".")),
                    new SqlParameter("@kalite", adresDegeriOku("KALITE", siparisNumarasi, etiketNumarasi).Replace(",", ".")),
                    new SqlParameter("@uretimDepo", cmbUretim.Text.Replace(",", ".")),
                    new SqlParameter("@vardiya", adresDegeriOku("VARDIYA", siparisNumarasi, etiketNumarasi).Replace(",", ".")),
                    new SqlParameter("@seleMiktari", adresDegeriOku("SELEMIKTARI", siparisNumarasi, etiketNumarasi).Replace(",", ".")),
                    new SqlParameter("@seleSayisi", adresDegeriOku("SELESAYISI", siparisNumarasi, etiketNumarasi).Replace(",", ".")),
                    new SqlParameter("@plaka", adresDegeriOku("PLAKA", siparisNumarasi, etiketNumarasi).Replace(",", ".")),
                    new SqlParameter("@cesit", adresDegeriOku("CESIT", siparisNumarasi, etiketNumarasi).Replace(",", ".")),
                    new SqlParameter("@isEmriTipi", adresDegeriOku("ISEMRITIPI", siparisNumarasi, etiketNumarasi).Replace(",", ".")),
                    new SqlParameter("@renk", renk));
                // Then stamps the chosen machine on every row with this label and the active
                // raw-material stock code, including both the entry rows and the exit row just
                // inserted.
                sqlCumlesi1 = "UPDATE ZZZ_ADRESYERLESIM SET URETIM=@uretim WHERE ETIKETNUMARASI=@etiketNumarasi AND STOKKODU=@stokKodu";
                komutCalistir(sqlCumlesi1,
                    new SqlParameter("@uretim", cmbUretim.Text),
                    new SqlParameter("@etiketNumarasi", etiketNumarasi),
                    new SqlParameter("@stokKodu", "" + frmGiris.parametreAktifStokKoduHammadde));
            }
            else
            {
                // This branch stamps the machine on all rows of the label, with no stock-code
                // filter and no exit row.
                string sqlCumlesi1 = "UPDATE ZZZ_ADRESYERLESIM SET URETIM=@uretim WHERE ETIKETNUMARASI=@etiketNumarasi";
                komutCalistir(sqlCumlesi1,
                    new SqlParameter("@uretim", cmbUretim.Text),
                    new SqlParameter("@etiketNumarasi", etiketNumarasi));
            }
            // Marks the production row as dumped, which moves it out of the pending view. If this
            // step fails, the earlier statements stay applied and the catch below still shows RED.
            string sqlCumlesi2 = "UPDATE ZZZ_TABLOURETIM SET HAMMADDEDOKUMUYAPILDIMI='EVET',HAMMADDEDOKUMZAMANI=GETDATE() WHERE ETIKETNUMARASI=@etiketNumarasi";
            komutCalistir(sqlCumlesi2, new SqlParameter("@etiketNumarasi", etiketNumarasi));
            }
            catch (Exception ex)
            {
                btnDurum.BackColor = System.Drawing.Color.Red;
                btnDurum.Text = "RED";
                MessageBox.Show(ex.Message);
                txtEtiketNumarasiArama.Focus();
                return;
            }

            // Reached only when every statement above succeeded.
            btnDurum.BackColor = System.Drawing.Color.Green;
            btnDurum.Text = "ONAY";

            txtEtiketNumarasiArama.Text = "";
            txtEtiketNumarasiArama.Focus();
            listele();
        }

        /// <summary>
        /// Undoes a transfer for the label in the box. Once mob confirms an exit, all
        /// 'C'/'IRSALIYE' rows of the label are deleted, regardless of stock code, and the dumped
        /// flag and time are cleared, returning the label to the pending view. The machine stamped
        /// on the entry rows is left as it is, and the status button is not updated.
        /// </summary>
        private void btnDegistir_Click(object sender, EventArgs e)
        {
            if (txtEtiketNumarasiArama.Text == "")
            {
                txtEtiketNumarasiArama.Focus();
                return;
            }

            bool girisVarmi = mob.hammaddeEtiketiCikisiVarmi(txtEtiketNumarasiArama.Text);

            if (girisVarmi == false)
            {
                MessageBox.Show("Bu Etiket Yok yada Hammaddeye ait değil!!!!");
                txtEtiketNumarasiArama.Focus();
                return;
            }

            try
            {
            string sqlCumlesiCikis = "DELETE FROM ZZZ_ADRESYERLESIM WHERE ETIKETNUMARASI=@etiketNumarasi AND GIRISCIKISTIPI='C' AND TIPI='IRSALIYE'";
            komutCalistir(sqlCumlesiCikis, new SqlParameter("@etiketNumarasi", txtEtiketNumarasiArama.Text));

            string sqlCumlesi = "UPDATE ZZZ_TABLOURETIM SET HAMMADDEDOKUMUYAPILDIMI=NULL,HAMMADDEDOKUMZAMANI=NULL WHERE ETIKETNUMARASI=@etiketNumarasi";
            komutCalistir(sqlCumlesi, new SqlParameter("@etiketNumarasi", txtEtiketNumarasiArama.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                txtEtiketNumarasiArama.Focus();
                return;
            }

            txtEtiketNumarasiArama.Text = "";
            listele();
        }

        /// <summary>
        /// Returns the named column of the label's first entry row as text. An empty
        /// siparisNumarasi makes the order-number test true, so only the label filters the rows.
        /// TOP 1 without ORDER BY leaves the choice among several entry rows to the server. Any
        /// error returns an empty string.
        /// </summary>
        private string adresDegeriOku(string kolon, string siparisNumarasi, string etiketNumarasi)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            try
            {
                baglanti.Open();
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 " + kolon + " FROM ZZZ_ADRESYERLESIM WHERE TIPI='ADRESLEME' AND GIRISCIKISTIPI='G' AND (@siparisNumarasi='' OR SIPARISNUMARASI=@siparisNumarasi) AND ETIKETNUMARASI=@etiketNumarasi", baglanti);
                cmd.Parameters.AddWithValue("@siparisNumarasi", siparisNumarasi);
                cmd.Parameters.AddWithValue("@etiketNumarasi", etiketNumarasi);
                object sonuc = cmd.ExecuteScalar();
                baglanti.Close();
                // ExecuteScalar gives null when there is no row and DBNull for a NULL value. Both
                // map to an empty string, so callers cannot tell a missing row from an empty
                // value.
                return (sonuc == null || sonuc == DBNull.Value) ? "" : sonuc.ToString();
            }
            catch
            {
                baglanti.Close();
                return "";
            }
        }

        /// <summary>
        /// Each statement opens its own connection, and nothing joins them in a transaction. Any
        /// exception is passed on to the caller, and earlier steps stay applied.
        /// </summary>
        private void komutCalistir(string sqlCumlesi, params SqlParameter[] parametreler)
        {
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);
            try
            {
                baglanti.Open();
                SqlCommand cmd = new SqlCommand(sqlCumlesi, baglanti);
                cmd.Parameters.AddRange(parametreler);
                cmd.ExecuteNonQuery();
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
                throw;
            }
        }

        /// <summary>
        /// Pressing Enter in the label box runs the transfer in either view, even when the transfer
        /// button is hidden; it never runs the undo.
        /// </summary>
        private void txtEtiketNumarasiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnUretimeAktar_Click(sender, e);
            }
        }

        /// <summary>
        /// On each tick, the first Focus call makes the attempt and the second checks whether focus
        /// took. The timer stops once it did, typically after the form is visible.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            txtEtiketNumarasiArama.Focus();
            if (txtEtiketNumarasiArama.Focus() == true)
            {
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Stops the timer so it no longer ticks against a closed form.
        /// </summary>
        private void frmHammaddeDokum_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Enabled = false;
        }

        /// <summary>
        /// The status button also serves as a manual refresh of the grid.
        /// </summary>
        private void btnDurum_Click(object sender, EventArgs e)
        {
            listele();
        }

        /// <summary>
        /// Reloads the machines, colours and grid and restarts the focus timer; the picker is
        /// hidden in the designer.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            frmHammaddeDokum_Load(sender, e);
        }
    }
}

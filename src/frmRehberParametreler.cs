/*
 * Works as a lookup dialog that searches producer records as the user types and writes the chosen
 * row back into textboxes owned by the calling form. Each search box's TextChanged handler builds
 * a LIKE pattern from its text and the match-mode radio buttons, then calls birimleriDoldur, which
 * runs the query on the shared connection and refills the list view. Clicking a row copies its
 * four columns into the caller's textboxes and closes the form. The save button instead sends the
 * typed values to NorveliaIslemleri after a confirmation prompt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace LogoUretim.Module
    {
    public partial class frmRehberParametreler : Form
        {
        /// <summary>
        /// Every search uses this one connection, and birimleriDoldur opens and closes it on each
        /// call, so two queries cannot run on it at the same time.
        /// </summary>
        SqlConnection Baglanti = new SqlConnection(LogoUretim.Module.frmGiris.connString);
        NorveliaIslemleri mob = new NorveliaIslemleri();



        public System.Windows.Forms.Form frmKim;

        /// <summary>
        /// These textboxes belong to the calling form; the dialog returns its result by writing
        /// into them directly.
        /// </summary>
        public System.Windows.Forms.TextBox txtKodGGNNUmber;
        public System.Windows.Forms.TextBox txtKodUretici;
        public System.Windows.Forms.TextBox txtKodTraceNumber;
        public System.Windows.Forms.TextBox txtKodTraceNumberLotNo;

       
        public frmRehberParametreler(
            Form frm,
             TextBox txtGGNNumber,
             TextBox txtUretici,
             TextBox txtTraceNumber,
             TextBox txtTraceNumberLotNo
            )
            {
            frmKim = frm;

            this.txtKodGGNNUmber = txtGGNNumber;
            this.txtKodUretici = txtUretici;
            this.txtKodTraceNumber = txtTraceNumber;
            this.txtKodTraceNumberLotNo = txtTraceNumberLotNo;


            InitializeComponent();
            }


        private void btnCikis_Click(object sender, EventArgs e)
            {
            this.Close();
            }
        /// <summary>
        /// Runs the parameterized query and rebuilds the list view, reading GGN, URETICIADI,
        /// TRACENUMBER and LOTNO from each row in the same order as the column headers.
        /// </summary>
        void birimleriDoldur(string sql, params SqlParameter[] parametreler)
            {

            try
                {
                Baglanti.Open();
                SqlCommand komut = new SqlCommand(sql, Baglanti);
                komut.Parameters.AddRange(parametreler);
                SqlDataReader oku = komut.ExecuteReader();
                // The list is cleared only after ExecuteReader succeeds, so a failed query leaves
                // the previous rows on screen.
                lvListeMusteriler.Items.Clear();
                while (oku.Read())
                    {
                    ListViewItem birim = lvListeMusteriler.Items.Add(oku["GGN"].ToString());
                    birim.SubItems.Add(oku["URETICIADI"].ToString());
                    birim.SubItems.Add(oku["TRACENUMBER"].ToString());
                    birim.SubItems.Add(oku["LOTNO"].ToString());



                    }
                oku.Close();
                Baglanti.Close();


                }
            catch (SqlException hata)
                {
                // Only SqlException is handled here. Other errors, such as a missing column name
                // in the reader indexer, go up to the caller's catch block. The finally block
                // closes the connection again, which does no harm on an already closed connection.
                Baglanti.Close();
                MessageBox.Show(hata.Message);

                }
            finally
                {
                Baglanti.Close();
                }

            }
        private void txtUreticiArama_TextChanged(object sender, EventArgs e)
            {
            // An empty box returns without querying, so clearing the text keeps the last results
            // visible.
            if (txtUreticiArama.Text == "")
                {
                return;
                }
            try
                {
                string filtre = "";
                // With "içinde Geçen" checked, typing "ab" gives the pattern "%ab%", which matches
                // anywhere in the value. With "Başlayan" checked it gives "ab%", which is a prefix
                // match.
                if (rbicindeGecen.Checked == true)
                    {
                    filtre = "%";
                    }
                // The season is sent as a string parameter, and the typed text goes only into
                // @arama.
                birimleriDoldur("SELECT * FROM ZZZ_URETICILER WHERE AKTIF=1 AND SEZON=@sezon AND URETICIADI LIKE @arama ORDER BY URETICIADI ASC",
                    new SqlParameter("@sezon", Convert.ToString(frmGiris.parametreAktifSezon)),
                    new SqlParameter("@arama", filtre + this.txtUreticiArama.Text + "%"));

                }
            catch
                {
                // This runs only for non-SqlException failures, because birimleriDoldur handles
                // SQL errors itself. A query with no matches just leaves the list empty and does
                // not come here.
                MessageBox.Show("Kayıt Bulunamadı!!!", "..:::Bilgilendirme:::...");
                }
            }

        private void txtTraceNumberArama_TextChanged(object sender, EventArgs e)
            {
            if (txtTraceNumberArama.Text == "")
                {
                return;
                }

            try
                {
                string filtre = "";
                if (rbicindeGecen.Checked == true)
                    {
                    filtre = "%";
                    }
                birimleriDoldur("SELECT * FROM ZZZ_URETICILER WHERE AKTIF=1 AND SEZON=@sezon AND TRACENUMBER LIKE @arama ORDER BY URETICIADI ASC",
                    new SqlParameter("@sezon", Convert.ToString(frmGiris.parametreAktifSezon)),
                    new SqlParameter("@arama", filtre + this.txtTraceNumberArama.Text + "%"));

                }
            catch
                {
                MessageBox.Show("Kayıt Bulunamadı!!!", "..:::Bilgilendirme:::...");
                txtTraceNumberArama.SelectAll();
                txtTraceNumberArama.Focus();

                }
            }

        private void lvListeMusteriler_Click(object sender, EventArgs e)
            {
            string gln = "";
            string kayitNoKayit = "";
            string tckn = "";
            string lotNo = "";
            // Only the selected row's values are used, and the form closes as soon as they are
            // copied.
            for (int i = 0; i < lvListeMusteriler.Items.Count; i++)
                {
                if (lvListeMusteriler.Items[i].Selected == true)
                    {
                    // SubItems[0] is the item's own text, which holds the GGN column.
                    gln = lvListeMusteriler.Items[i].SubItems[0].Text;
                    kayitNoKayit = lvListeMusteriler.Items[i].SubItems[1].Text;
                    tckn = lvListeMusteriler.Items[i].SubItems[2].Text;
                    lotNo = lvListeMusteriler.Items[i].SubItems[3].Text;



                    // A row with an empty producer name is ignored, so the dialog stays open and
                    // the caller's textboxes are left unchanged.
                    if (kayitNoKayit != "")
                        {
                        txtKodGGNNUmber.Text = gln;
                        txtKodUretici.Text = kayitNoKayit;
                        txtKodTraceNumber.Text = tckn;
                        txtKodTraceNumberLotNo.Text = lotNo;
                        this.Close();
                        }




                    }
                }
            }

        private void txtLotArama_TextChanged(object sender, EventArgs e)
            {
            if (txtLotArama.Text == "")
                {
                return;
                }

            try
                {
                string filtre = "";
                if (rbicindeGecen.Checked == true)
                    {
                    filtre = "%";
                    }
                birimleriDoldur("SELECT * FROM ZZZ_URETICILER WHERE AKTIF=1 AND SEZON=@sezon AND LOTNO LIKE @arama ORDER BY URETICIADI ASC",
                    new SqlParameter("@sezon", Convert.ToString(frmGiris.parametreAktifSezon)),
                    new SqlParameter("@arama", filtre + this.txtLotArama.Text + "%"));

                }
            catch
                {
                MessageBox.Show("Kayıt Bulunamadı!!!", "..:::Bilgilendirme:::...");
                txtLotArama.SelectAll();
                txtLotArama.Focus();

                }
            }

        private void btnKaydet_Click(object sender, EventArgs e)
            {
            // Producer, trace number and lot are required, but an empty GGN is still sent to the
            // save call.
            if (txtUreticiArama.Text == "") { return; }
            if (txtTraceNumberArama.Text == "") { return; }
            if (txtLotArama.Text == "") { return; }

            // The dialog result is compared by its name, so only the OK button proceeds.
            if (MessageBox.Show("Girmiş Olduğunuz Veriler ile Üretici GGN Tanımları Yapılacaktır. Emin misiniz?", "..:::Bilgilendirme:::...", MessageBoxButtons.OKCancel).ToString().ToUpper() == "OK")
                {
                // The GGN text is captured before saving and written back afterwards, while the
                // producer box is emptied.
                string ggn = txtGGNNumberArama.Text;
                mob.kaydet_ZZZ_EVRAKKAYITLARI_GGN(
                    txtGGNNumberArama.Text,
                    txtTraceNumberArama.Text,
                    txtLotArama.Text,
                    txtUreticiArama.Text,
                    frmGiris.fabrikaKodu,
                    frmGiris.firmaNo,
                    frmGiris.donemNo,
                    frmGiris.parametreAktifSezon);

                MessageBox.Show("Evrak Kayıt Edildi");
                // Emptying this box raises TextChanged, which returns early on empty text, so no
                // new search runs.
                txtUreticiArama.Text = "";
                txtGGNNumberArama.Text = ggn;


                }

            }

        private void txtGGNNumberArama_TextChanged(object sender, EventArgs e)
            {
            if (txtGGNNumberArama.Text == "")
                {
                return;
                }

            try
                {
                string filtre = "";
                if (rbicindeGecen.Checked == true)
                    {
                    filtre = "%";
                    }
                // This search reads from the document-records table filtered by KOLONADI.
                // birimleriDoldur still reads GGN, URETICIADI, TRACENUMBER and LOTNO by name, so
                // if any of these is missing from the result the reader throws and the catch below
                // shows the not-found message.
                birimleriDoldur("SELECT * FROM ZZZ_EVRAKKAYITLARI WHERE EVRAKTIPI='PARAMETRE' AND KOLONBILGI LIKE N'%GGN%' AND SEZON=@sezon AND KOLONADI LIKE @arama ORDER BY URETICI ASC",
                    new SqlParameter("@sezon", Convert.ToString(frmGiris.parametreAktifSezon)),
                    new SqlParameter("@arama", filtre + this.txtGGNNumberArama.Text + "%"));

                }
            catch
                {
                MessageBox.Show("Kayıt Bulunamadı!!!", "..:::Bilgilendirme:::...");
                txtGGNNumberArama.SelectAll();
                txtGGNNumberArama.Focus();

                }
            }

        private void frmRehberParametreler_Load(object sender, EventArgs e)
            {

            }
        }
    }

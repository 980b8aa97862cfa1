/*
 * Shows a picker that lists open order lines from the connection built on frmGiris.connStringLogo,
 * filtered by a customer-code or title substring, and writes the chosen line's order number,
 * customer code and (when a box was given) stock code into text boxes owned by the calling form.
 * The caller passes those target boxes and an extra SQL fragment to the constructor, and the
 * fragment is spliced into every query variant. Load and Enter in either search box rerun the
 * query and refill the list. A click or Enter on a row copies its values back and closes the form.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace LogoUretim.Module
{
    public partial class frmRehberSiparisler : DevExpress.XtraEditors.XtraForm
    {


        /// <summary>
        /// The caller's boxes and SQL fragment are stored before InitializeComponent, but the
        /// search box is seeded after it because txtMusteriKoduArama only exists once
        /// InitializeComponent has run. The seeded code takes effect when Load runs the first
        /// search.
        /// </summary>
        public frmRehberSiparisler(Form frmGelenFormAdi, TextBox txtDonecegiSiparisNumarasi, TextBox txtDonecegiMusteriKodu,TextBox txtDonecegiStokKodu, string gelenMusteriKodu, string cariKisit)
        {
            frmHangiFormaGeriDonecek = frmGelenFormAdi;
            txtSecilenSiparisNumarasi = txtDonecegiSiparisNumarasi;
            txtSecilenMusteriKodu = txtDonecegiMusteriKodu;
            txtSecilenStokKodu = txtDonecegiStokKodu;
            sqlCariKisit = cariKisit;
            InitializeComponent();
            txtMusteriKoduArama.Text = gelenMusteriKodu;
        }

        /// <summary>
        /// Both connections are created once per form instance; the search opens and closes
        /// BaglantiLogo around each query.
        /// </summary>
        SqlConnection Baglanti = new SqlConnection(frmGiris.connString);
        SqlConnection BaglantiLogo = new SqlConnection(frmGiris.connStringLogo);

        /// <summary>
        /// This text is appended directly after "SH.CLOSED =0" and before " AND M.SPECODE" in every
        /// query, so a non-empty value has to begin with its own connector such as AND to keep the
        /// WHERE clause valid.
        /// </summary>
        string sqlCariKisit = "";

        private void frmRehberSiparisler_Load(object sender, EventArgs e)
        {
            birimleriDoldur_Logo();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches this handler and closes the form
        /// even while a search box or the list has focus.
        /// </summary>
        private void frmRehberSiparisler_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Picks one of four WHERE filters from which search boxes are filled. Code only matches
        /// M.CODE, title only matches M.DEFINITION_, both are combined with OR, and neither uses
        /// 1=1 so every open line is listed. For example, code "12" with an empty title takes the
        /// first branch and matches codes containing "12". Each variant keeps only lines with
        /// AMOUNT greater than SHIPPEDAMOUNT and CLOSED = 0, newest order date first.
        /// </summary>
        private void birimleriDoldur_Logo()
        {
            try
            {
                BaglantiLogo.Open();

                string sql = "SELECT FM.FICHENO,FM.DOCODE,FM.DATE_,M.CODE,M.DEFINITION_ ,S.CODE AS STOCKCODE,S.NAME AS STOCKNAME,SH.AMOUNT,ANB.NAME AS UNITNAME,SH.DUEDATE,SH.SHIPPEDAMOUNT ,SHIPPEDAMOUNT_UNIT=SH.SHIPPEDAMOUNT*SH.UINFO2 FROM LG_126_01_ORFICHE FM,LG_126_CLCARD M ,LG_126_01_ORFLINE SH, LG_126_ITEMS S,LG_126_UNITSETL ANB WHERE FM.LOGICALREF=SH.ORDFICHEREF AND SH.STOCKREF=S.LOGICALREF AND M.LOGICALREF=FM.CLIENTREF AND SH.UOMREF=ANB.LOGICALREF AND (M.CODE  LIKE '%' + @musteriKodu + '%' OR M.DEFINITION_ LIKE '%' + @unvan + '%') AND SH.AMOUNT>SH.SHIPPEDAMOUNT  AND SH.CLOSED =0 "+sqlCariKisit+" AND M.SPECODE<>'LAB' ORDER BY FM.DATE_ DESC";

                if (txtMusteriKoduArama.Text != "" && txtUnvanArama.Text == "")
                {
                    sql = "SELECT FM.FICHENO,FM.DOCODE,FM.DATE_,M.CODE,M.DEFINITION_ ,S.CODE AS STOCKCODE,S.NAME AS STOCKNAME,SH.AMOUNT,ANB.NAME AS UNITNAME,SH.DUEDATE,SH.SHIPPEDAMOUNT ,SHIPPEDAMOUNT_UNIT=SH.SHIPPEDAMOUNT*SH.UINFO2 FROM LG_126_01_ORFICHE FM,LG_126_CLCARD M ,LG_126_01_ORFLINE SH, LG_126_ITEMS S,LG_126_UNITSETL ANB WHERE FM.LOGICALREF=SH.ORDFICHEREF AND SH.STOCKREF=S.LOGICALREF AND M.LOGICALREF=FM.CLIENTREF AND SH.UOMREF=ANB.LOGICALREF AND  M.CODE  LIKE '%' + @musteriKodu + '%' AND SH.AMOUNT>SH.SHIPPEDAMOUNT  AND SH.CLOSED =0 " + sqlCariKisit + " AND M.SPECODE<>'LAB' ORDER BY FM.DATE_ DESC";
                }
                else if (txtMusteriKoduArama.Text != "" && txtUnvanArama.Text != "")
                {
                    sql = "SELECT FM.FICHENO,FM.DOCODE,FM.DATE_,M.CODE,M.DEFINITION_ ,S.CODE AS STOCKCODE,S.NAME AS STOCKNAME,SH.AMOUNT,ANB.NAME AS UNITNAME,SH.DUEDATE,SH.SHIPPEDAMOUNT ,SHIPPEDAMOUNT_UNIT=SH.SHIPPEDAMOUNT*SH.UINFO2 FROM LG_126_01_ORFICHE FM,LG_126_CLCARD M ,LG_126_01_ORFLINE SH, LG_126_ITEMS S,LG_126_UNITSETL ANB WHERE FM.LOGICALREF=SH.ORDFICHEREF AND SH.STOCKREF=S.LOGICALREF AND M.LOGICALREF=FM.CLIENTREF AND SH.UOMREF=ANB.LOGICALREF AND  (M.CODE  LIKE '%' + @musteriKodu + '%' OR M.DEFINITION_ LIKE '%' + @unvan + '%') AND SH.AMOUNT>SH.SHIPPEDAMOUNT  AND SH.CLOSED =0 " + sqlCariKisit + " AND M.SPECODE<>'LAB' ORDER BY FM.DATE_ DESC";
                }

                else if (txtMusteriKoduArama.Text == "" && txtUnvanArama.Text != "")
                {
                    sql = "SELECT FM.FICHENO,FM.DOCODE,FM.DATE_,M.CODE,M.DEFINITION_ ,S.CODE AS STOCKCODE,S.NAME AS STOCKNAME,SH.AMOUNT,ANB.NAME AS UNITNAME,SH.DUEDATE,SH.SHIPPEDAMOUNT ,SHIPPEDAMOUNT_UNIT=SH.SHIPPEDAMOUNT*SH.UINFO2 FROM LG_126_01_ORFICHE FM,LG_126_CLCARD M ,LG_126_01_ORFLINE SH, LG_126_ITEMS S,LG_126_UNITSETL ANB WHERE FM.LOGICALREF=SH.ORDFICHEREF AND SH.STOCKREF=S.LOGICALREF AND M.LOGICALREF=FM.CLIENTREF AND SH.UOMREF=ANB.LOGICALREF AND  M.DEFINITION_ LIKE '%' + @unvan + '%' AND SH.AMOUNT>SH.SHIPPEDAMOUNT  AND SH.CLOSED =0 " + sqlCariKisit + " AND M.SPECODE<>'LAB'" + "ORDER BY FM.DATE_ DESC";
                }

                else {
                    sql = "SELECT FM.FICHENO,FM.DOCODE,FM.DATE_,M.CODE,M.DEFINITION_ ,S.CODE AS STOCKCODE,S.NAME AS STOCKNAME,SH.AMOUNT,ANB.NAME AS UNITNAME,SH.DUEDATE,SH.SHIPPEDAMOUNT ,SHIPPEDAMOUNT_UNIT=SH.SHIPPEDAMOUNT*SH.UINFO2 FROM LG_126_01_ORFICHE FM,LG_126_CLCARD M ,LG_126_01_ORFLINE SH, LG_126_ITEMS S,LG_126_UNITSETL ANB WHERE FM.LOGICALREF=SH.ORDFICHEREF AND SH.STOCKREF=S.LOGICALREF AND M.LOGICALREF=FM.CLIENTREF AND SH.UOMREF=ANB.LOGICALREF AND   1=1 AND SH.AMOUNT>SH.SHIPPEDAMOUNT  AND SH.CLOSED =0 "+sqlCariKisit+" AND M.SPECODE<>'LAB' ORDER BY FM.DATE_ DESC";
                }




                SqlCommand cmd = new SqlCommand(sql, BaglantiLogo);
                cmd.Parameters.AddWithValue("@musteriKodu", txtMusteriKoduArama.Text);
                cmd.Parameters.AddWithValue("@unvan", txtUnvanArama.Text);
                SqlDataReader sdr = cmd.ExecuteReader();

                // The list is cleared only after ExecuteReader succeeds, so if the query throws,
                // the rows from the previous search stay on screen.
                lvListesSiparisDetay.Items.Clear();

                while (sdr.Read())
                {

                    // Sub-items are positional and must follow the designer's column order (Fiş
                    // No, Parti No, Tarih, Cari Kodu, ...), because detay reads the order number,
                    // customer code and stock code back by index 0, 3 and 5.
                    ListViewItem eleman = lvListesSiparisDetay.Items.Add(sdr["FICHENO"].ToString());
                    eleman.SubItems.Add(sdr["DOCODE"].ToString());
                    // Both date columns are formatted as day.month.year, so an order dated 5 March
                    // 2024 shows as 05.03.2024.
                    eleman.SubItems.Add(string.Format("{0:dd.MM.yyyy}", sdr["DATE_"]));
                    eleman.SubItems.Add(sdr["CODE"].ToString());
                    eleman.SubItems.Add(sdr["DEFINITION_"].ToString());
                    eleman.SubItems.Add(sdr["STOCKCODE"].ToString());
                    eleman.SubItems.Add(sdr["STOCKNAME"].ToString());
                    eleman.SubItems.Add(sdr["AMOUNT"].ToString());
                    eleman.SubItems.Add(sdr["UNITNAME"].ToString());
                    eleman.SubItems.Add(string.Format("{0:dd.MM.yyyy}", sdr["DUEDATE"]));
                    // The last column shows SHIPPEDAMOUNT multiplied by UINFO2, not the raw
                    // shipped amount.
                    eleman.SubItems.Add(sdr["SHIPPEDAMOUNT_UNIT"].ToString());
                }
                sdr.Close();
                BaglantiLogo.Close();
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here; the connection is closed so the next search
                // can open it again, and the server message is shown.
                BaglantiLogo.Close();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter runs the search, moves focus to the list and selects the first row. When no rows
        /// come back, Items[0] throws and the catch reports that no record was found.
        /// </summary>
        private void txtKodu_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    birimleriDoldur_Logo();
                    lvListesSiparisDetay.Focus();
                    if (lvListesSiparisDetay.Items[0].Text != "")
                    {
                        lvListesSiparisDetay.Items[0].Selected = true;
                    }
                }
                catch
                {
                    MessageBox.Show("Kayıt Bulunamadı!!!", "..:::Bilgilendirme:::...");
                }
            }

        }

        /// <summary>
        /// Behaves like txtKodu_KeyDown, but when nothing is found it also selects the title text
        /// and refocuses it so the user can retype.
        /// </summary>
        private void txtAdi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    birimleriDoldur_Logo();
                    lvListesSiparisDetay.Focus();
                    if (lvListesSiparisDetay.Items[0].Text != "")
                    {
                        lvListesSiparisDetay.Items[0].Selected = true;
                    }
                }
                catch
                {
                    MessageBox.Show("Kayıt Bulunamadı!!!", "..:::Bilgilendirme:::...");
                    txtUnvanArama.SelectAll();
                    txtUnvanArama.Focus();
                }
            }
        }

        /// <summary>
        /// Scans for selected rows and copies sub-items 0, 3 and 5 into the caller's boxes. A
        /// selected row with an empty order number is skipped and the form stays open. The
        /// stock-code box is checked for null because the caller may pass none.
        /// </summary>
        private void detay(object sender, EventArgs e)
        {
            string siparisNo = "";
            string anaKodu = "";
            string stokKodu = "";


            for (int i = 0; i < lvListesSiparisDetay.Items.Count; i++)
            {
                if (lvListesSiparisDetay.Items[i].Selected == true)
                {
                    siparisNo = lvListesSiparisDetay.Items[i].SubItems[0].Text;
                    anaKodu = lvListesSiparisDetay.Items[i].SubItems[3].Text;
                    stokKodu = lvListesSiparisDetay.Items[i].SubItems[5].Text;

                    if (siparisNo != "")
                    {
                        txtSecilenSiparisNumarasi.Text = siparisNo;
                        txtSecilenMusteriKodu.Text = anaKodu;
                        if (txtSecilenStokKodu != null)
                        {
                            txtSecilenStokKodu.Text = stokKodu;
                        }
                        this.Close();
                    }
                }
            }

        }


        /// <summary>
        /// Enter on the list routes to detay, so the keyboard and a mouse click select a row the
        /// same way.
        /// </summary>
        private void lvListeMusteriler_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                detay(sender, e);
            }
        }

        private void txtAdi_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtKodu_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnCikis_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

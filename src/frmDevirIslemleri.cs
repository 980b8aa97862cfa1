/*
 * Copies the rows of every table whose name starts with ZZZ from one database to another on the
 * same server. Typing the value of the DevirSifresi app setting into the password box shows the
 * group that holds the controls, and Load puts one fixed name in each combo box. On Start, the
 * source's ZZZ tables are listed; each one clsGuncelle.tabloVarmi accepts is emptied in the target
 * and refilled by a cross-database INSERT ... SELECT. The column lists come from
 * tabloKolonlariEskiSirket, and every identifier is bracketed by Kose.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace LogoUretim.Module
{
    public partial class frmDevirIslemleri : Form
    {
        public frmDevirIslemleri()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The DELETE, TRUNCATE and INSERT statements go through this object; the reads in this
        /// form open their own connections.
        /// </summary>
        NorveliaIslemleri clsGuncelle = new NorveliaIslemleri();
        private void txtSifre_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so the group hides again on any further edit. If the
            // setting is missing it returns null, which TextBox text never equals, so the group
            // stays hidden.
            if (txtSifre.Text == ConfigurationManager.AppSettings["DevirSifresi"])
                groupControl1.Visible = true;
            else
                groupControl1.Visible = false;
        }
        private void frmDevirIslemleri_Load(object sender, EventArgs e)
        {
            // Each box ends with one item, selected below; because the two names differ, the
            // equality check in btnBaslat_Click lets a run start.
            cmbEskiSirket.Items.Clear();
            cmbEskiSirket.Items.Add("FENLETEC2024");

            cmbYeniSirket.Items.Clear();

            cmbYeniSirket.Items.Add("LOGOURETIM");

            cmbYeniSirket.SelectedIndex = 0;
            cmbEskiSirket.SelectedIndex = 0;
        }
        private void VeriTabanlariYeniSunucuV16()
        {
            // When DataBaseVarmi reports false, the boxes are left unchanged. Unlike
            // VeriTabanlariYeniSunucu, this method appends to the existing items instead of
            // clearing them.
            if (!clsGuncelle.DataBaseVarmi("MikroDB_V16")) return;

            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();
                // Oldest first, so index 0 selected below is the earliest-created entry.
                SqlCommand komut = new SqlCommand("SELECT DB_kod FROM MikroDB_V16..VERI_TABANLARI Order By DB_create_date ASC", baglanti);
                SqlDataReader dr = komut.ExecuteReader();
                while (dr.Read())
                {
                    cmbEskiSirket.Items.Add("MikroDB_V16_" + dr["DB_kod"].ToString());
                    cmbYeniSirket.Items.Add("MikroDB_V16_" + dr["DB_kod"].ToString());
                }
                dr.Close();
                baglanti.Close();

                if (cmbEskiSirket.Items.Count > 0)
                    cmbEskiSirket.SelectedIndex = 0;
                if (cmbYeniSirket.Items.Count > 0)
                    cmbYeniSirket.SelectedIndex = 0;
            }
            catch
            {
                // Any failure is swallowed, and items added before it stay in the lists.
                baglanti.Close();
            }
        }
        private void VeriTabanlariYeniSunucu()
        {

            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            try
            {
                baglanti.Open();
                // Clearing comes after Open, so a failed Open keeps the old items, while a failed
                // query leaves the boxes empty or partly filled.
                cmbEskiSirket.Items.Clear();
                cmbYeniSirket.Items.Clear();
                SqlCommand komut = new SqlCommand("SELECT DB_kod FROM MikroDesktop..VERI_TABANLARI Order By DB_create_date ASC", baglanti);
                SqlDataReader dr = komut.ExecuteReader();
                while (dr.Read())
                {
                    cmbEskiSirket.Items.Add("MikroDesktop_" + dr["DB_kod"].ToString());
                    cmbYeniSirket.Items.Add("MikroDesktop_" + dr["DB_kod"].ToString());
                }
                dr.Close();
                baglanti.Close();

                if (cmbEskiSirket.Items.Count > 0)
                    cmbEskiSirket.SelectedIndex = 0;
                if (cmbYeniSirket.Items.Count > 0)
                    cmbYeniSirket.SelectedIndex = 0;
            }
            catch
            {
                baglanti.Close();
            }
        }
        private void btnBaslat_Click(object sender, EventArgs e)
        {
            // The comparison uses the displayed text, which is the same string later used to build
            // connection strings and table names.
            if (cmbEskiSirket.Text == cmbYeniSirket.Text) return;

            // The loop reads both names on every row and calls DoEvents, so the combo boxes are
            // locked to keep those names from changing mid-run.
            btnBaslat.Enabled = false;
            cmbEskiSirket.Enabled = false;
            cmbYeniSirket.Enabled = false;
            // Opens on the source database by swapping the target name for the source name in the
            // connection string, so the string must name the target database. For example,
            // "Initial Catalog=LOGOURETIM" with source FENLETEC2024 becomes "Initial
            // Catalog=FENLETEC2024".
            SqlConnection kaynakBaglanti = new SqlConnection(frmGiris.connString.Replace(cmbYeniSirket.Text, cmbEskiSirket.Text));
            try
            {
                kaynakBaglanti.Open();

                // ZZZ_LOGS and ZZZ_SEZON are never copied. This reader stays open while each table
                // is copied through other connections.
                SqlCommand komut = new SqlCommand("SET DATEFORMAT ymd SELECT TABLE_CATALOG,TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME LIKE 'ZZZ%' AND TABLE_NAME NOT IN ('ZZZ_LOGS','ZZZ_SEZON') order by TABLE_NAME asc", kaynakBaglanti);
                SqlDataReader dr = komut.ExecuteReader();
                // sira counts every listed table, copied or skipped, so lblMesaj shows the
                // position in the full list; if the second table is skipped, the third shows 3.
                int sira = 1;
                while (dr.Read())
                {
                    Application.DoEvents();


                    if (clsGuncelle.tabloVarmi(dr["TABLE_NAME"].ToString()))
                    {
                        string kolonlar = tabloKolonlariEskiSirket(dr["TABLE_NAME"].ToString());
                        // An empty list means the lookup failed or found no column but ID. The
                        // throw ends the run and shows the table name, and tables copied before it
                        // keep their new rows.
                        if (kolonlar == "") throw new InvalidOperationException(dr["TABLE_NAME"].ToString());
                        // The target is emptied first so that its rows are replaced, not added to.
                        clsGuncelle.SQLCalistir("DELETE FROM " + Kose(cmbYeniSirket.Text) + ".." + Kose(dr["TABLE_NAME"].ToString()), 0f);
                        clsGuncelle.SQLCalistir("TRUNCATE TABLE " + Kose(cmbYeniSirket.Text) + ".." + Kose(dr["TABLE_NAME"].ToString()), 0f);
                        // ID is in neither list, so it is never inserted, and ORDER BY ID keeps
                        // the source order. Columns KOD and ADI give INSERT INTO
                        // [YENI]..[ZZZ_STOK]([ADI],[KOD]) SELECT [ADI],[KOD] FROM
                        // [ESKI]..[ZZZ_STOK] ORDER BY ID ASC.
                        string tabloSql = "INSERT INTO " + Kose(cmbYeniSirket.Text) + ".." + Kose(dr["TABLE_NAME"].ToString()) + "(" + kolonlar + ") SELECT " + kolonlar + " FROM " + Kose(cmbEskiSirket.Text) + ".." + Kose(dr["TABLE_NAME"].ToString()) + " ORDER BY ID ASC";


                        clsGuncelle.SQLCalistir(tabloSql, 0f);

                        ListViewItem li = new ListViewItem();
                        li.Text = dr["TABLE_NAME"].ToString();
                        li.SubItems.Add(dr["TABLE_NAME"].ToString() + " KARTLARI AKTARILDI");
                        lvListe.Items.Add(li);
                        lblMesaj.Text = dr["TABLE_NAME"].ToString() + " " + sira.ToString();

                    }
                    sira++;
                }
                dr.Close();
                kaynakBaglanti.Close();
                btnBaslat.Text = "Bitti";
            }
            catch (Exception ex)
            {
                kaynakBaglanti.Close();
                MessageBox.Show(ex.Message);
            }
            // Reached both after a full run and after an exception; the button shows "Bitti" only
            // after a full run.
            btnBaslat.Enabled = true;
            cmbEskiSirket.Enabled = true;
            cmbYeniSirket.Enabled = true;
        }

        private static string Kose(string ad)
        {
            // Doubling ] stops a name from closing the bracket early; "a]b" becomes "[a]]b]" and
            // null becomes "[]".
            return "[" + (ad ?? "").Replace("]", "]]") + "]";
        }

        private string tabloKolonlariEskiSirket(string tabloAdi)
        {
            // This uses the same name swap as btnBaslat_Click, so it reads the source database.
            SqlConnection baglanti = new SqlConnection(frmGiris.connString.Replace(cmbYeniSirket.Text, cmbEskiSirket.Text));

            string kolonSiralari = "";
            try
            {
                baglanti.Open();

                // Sorting by name gives the same list on both sides of the INSERT, so column order
                // in the tables does not matter, but every source column must exist in the target.
                SqlCommand komut = new SqlCommand("SET DATEFORMAT ymd SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @tabloAdi and COLUMN_NAME<>'ID' order by COLUMN_NAME asc", baglanti);
                komut.Parameters.AddWithValue("@tabloAdi", (object)tabloAdi ?? DBNull.Value);
                SqlDataReader dr = komut.ExecuteReader();
                int sira = 0;
                while (dr.Read())
                {
                    if (sira == 0)
                        kolonSiralari = Kose(dr["COLUMN_NAME"].ToString());
                    else
                        kolonSiralari = kolonSiralari + "," + Kose(dr["COLUMN_NAME"].ToString());
                    sira++;
                }
                dr.Close();
                baglanti.Close();
            }
            catch
            {
                // On error it returns whatever was built so far, often "", which btnBaslat_Click
                // treats as a failure.
                baglanti.Close();
            }
            return kolonSiralari;

        }
        private string tabloKolonlari(string tabloAdi)
        {
            // This matches tabloKolonlariEskiSirket except that the connection string is used as
            // it is, with no name swap.
            SqlConnection baglanti = new SqlConnection(frmGiris.connString);

            string kolonSiralari = "";
            try
            {
                baglanti.Open();

                SqlCommand komut = new SqlCommand("SET DATEFORMAT ymd SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @tabloAdi and COLUMN_NAME<>'ID' order by COLUMN_NAME asc", baglanti);
                komut.Parameters.AddWithValue("@tabloAdi", (object)tabloAdi ?? DBNull.Value);
                SqlDataReader dr = komut.ExecuteReader();
                int sira = 0;
                while (dr.Read())
                {
                    if (sira == 0)
                        kolonSiralari = Kose(dr["COLUMN_NAME"].ToString());
                    else
                        kolonSiralari = kolonSiralari + "," + Kose(dr["COLUMN_NAME"].ToString());
                    sira++;
                }
                dr.Close();
                baglanti.Close();
            }
            catch
            {
                baglanti.Close();
            }
            return kolonSiralari;

        }
    }
}

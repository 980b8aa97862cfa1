/*
 * Loads the non-deleted ADRESLEME placement rows whose order number ends with the static
 * siparisNumarasi into the grid, lets the user edit five tracking fields, and writes each edited
 * row straight back to ZZZ_ADRESYERLESIM. On Load, the query is handed to raporla, which fills a
 * DataSet and binds its first table to gridControl1. Every CellValueChanged raised by gridView1
 * then reaches satirKaydet, which issues one UPDATE keyed by the row's ID. The export, preview and
 * print buttons all act on gridControl1 as it is currently bound and laid out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace LogoUretim.Module
{
    public partial class frmTumDinamikDepoKayitlari : Form
    {
        public frmTumDinamikDepoKayitlari()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Static, so every instance of this form shares it, and it must hold its value before the
        /// form loads because Load reads it once. The query matches it with LIKE '%' + value, so an
        /// empty string matches every order number, and a value such as 123 matches both 123 and
        /// A0123.
        /// </summary>
        public static string siparisNumarasi = "";

        private void frmTumDinamikDepoKayitlari_Load(object sender, EventArgs e)
        {
            // Lists only ADRESLEME rows, joined to the stock and customer tables, with COLLATE
            // forcing the comparison collation on the ZZZ_ADRESYERLESIM side. ADRESKODU2 is the
            // address code of one non-deleted IRSALIYE row that has the same label number and
            // order number, or NULL when there is none. Both the ADRES KODU and YERLEŞİM columns
            // show it. ID is converted to int for sorting, so 10 follows 9 rather than 1.
            string cumle = "SELECT S.STOK_ADI,M.CARI_ISIM,AY.* ,ADRESKODU2=(SELECT TOP 1 AY2.ADRESKODU FROM ZZZ_ADRESYERLESIM AY2 WHERE AY.ETIKETNUMARASI=AY2.ETIKETNUMARASI AND AY2.TIPI='IRSALIYE' AND AY2.SIPARISNUMARASI=AY.SIPARISNUMARASI AND AY2.SILINDIMI=0) FROM ZZZ_ADRESYERLESIM AY,TBLSTSABIT S,TBLCASABIT M WHERE AY.TIPI='ADRESLEME' AND M.CARI_KOD=AY.ASILCARI COLLATE TURKISH_CI_AS AND AY.STOKKODU=S.STOK_KODU COLLATE TURKISH_CI_AS and AY.SIPARISNUMARASI LIKE '%' + @SIPARISNUMARASI AND AY.SILINDIMI=0 ORDER BY CONVERT(int,ID) asc";
            // A null siparisNumarasi is sent as an empty string, and the LIKE pattern turns that
            // into a match on every row.
            raporla(cumle, new SqlParameter("@SIPARISNUMARASI", (object)siparisNumarasi ?? ""));
        }
        /// <summary>
        /// Runs the given SELECT with its parameters and binds the first result table to
        /// gridControl1. The grid is unbound before the query runs. If opening the connection or
        /// filling throws, the catch only closes the connection, so the grid is left empty and no
        /// message is shown.
        /// </summary>
        private void raporla(string sqlSorguRapor, params SqlParameter[] parametreler)
        {
            DataSet ds = new DataSet();
            ds.Clear();
            gridControl1.Refresh();
            gridControl1.RefreshDataSource();
            gridControl1.DataSource = null;
            SqlConnection con = new SqlConnection(frmGiris.connString);
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter(sqlSorguRapor, con);
                // A timeout of 0 makes the command wait with no time limit. Because Load runs on
                // the UI thread, a slow query keeps the form unresponsive until it returns.
                da.SelectCommand.CommandTimeout = 0;
                da.SelectCommand.Parameters.AddRange(parametreler);
                da.Fill(ds);
                // Keeps group footers visible, so the Count and Sum group summaries defined on the
                // view appear under every group whenever the user groups by a column.
                gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;
                // Binding this DataTable replaces the earlier null source. Later cell edits change
                // this table in memory, and satirKaydet copies them to the database.
                gridControl1.DataSource = ds.Tables[0];
                con.Dispose();
                con.Close();
            }
            catch
            {
                con.Close();
            }
        }
        /// <summary>
        /// Each export handler asks for a target path and writes the grid in one format. Cancelling
        /// the dialog, or getting an empty file name, writes nothing. The filter only limits which
        /// extension is offered in the dialog.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "PDF Dosyası (*.pdf)|*.pdf";
            if (fileDialog.ShowDialog() == DialogResult.OK)
                if (fileDialog.FileName != "")
                {
                    this.gridControl1.ExportToPdf(fileDialog.FileName);
                }
        }
        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "CSV Dosyası (*.csv)|*.csv";
            if (fileDialog.ShowDialog() == DialogResult.OK)
                if (fileDialog.FileName != "")
                {
                    this.gridControl1.ExportToCsv(fileDialog.FileName);
                }
        }
        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "RTF Dosyası (*.rtf)|*.rtf";
            if (fileDialog.ShowDialog() == DialogResult.OK)
                if (fileDialog.FileName != "")
                {
                    this.gridControl1.ExportToRtf(fileDialog.FileName);
                }
        }
        /// <summary>
        /// XLS and XLSX have separate handlers because ExportToXls writes the older binary workbook
        /// format and ExportToXlsx writes the Open XML format.
        /// </summary>
        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Excel Dosyası (*.xls)|*.xls";
            if (fileDialog.ShowDialog() == DialogResult.OK)
                if (fileDialog.FileName != "")
                {
                    this.gridControl1.ExportToXls(fileDialog.FileName);
                }
        }
        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            if (fileDialog.ShowDialog() == DialogResult.OK)
                if (fileDialog.FileName != "")
                {
                    this.gridControl1.ExportToXlsx(fileDialog.FileName);
                }
        }
        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "HTML Dosyası (*.html)|*.html";
            if (fileDialog.ShowDialog() == DialogResult.OK)
                if (fileDialog.FileName != "")
                {
                    this.gridControl1.ExportToHtml(fileDialog.FileName);
                }
        }
        /// <summary>
        /// ExportToText writes the grid's values as plain text to the chosen path.
        /// </summary>
        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "TXT Dosyası (*.txt)|*.txt";
            if (fileDialog.ShowDialog() == DialogResult.OK)
                if (fileDialog.FileName != "")
                {
                    this.gridControl1.ExportToText(fileDialog.FileName);
                }
        }
        private decimal degerDondur(object deger)
        {
            decimal sonuc;
            try
            {
                sonuc = Decimal.Parse(deger.ToString());
            }
            catch
            {
                sonuc = 0;
            }
            return sonuc;
        }
        /// <summary>
        /// Handles every CellValueChanged of gridView1 and saves the row's five editable fields in
        /// a single UPDATE keyed by ID. All five fields are written together even when only one
        /// changed, so the database row ends up matching the grid row. A change to the ID column is
        /// skipped, since ID is the key the UPDATE matches on.
        /// </summary>
        private void satirKaydet(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column != gridColumnID)
            {
                // The row is taken from the focus. When the change comes from the grid editor, the
                // focused row is the row being edited.
                int RowHandle = gridView1.FocusedRowHandle;
                // A cell holding DBNull gives an empty string here. As a result, the UPDATE stores
                // '' for that field, and only a null (no value at all) reaches the DBNull branch
                // below.
                string ID = gridView1.GetRowCellValue(RowHandle, gridColumnID)?.ToString();
                string GGNLOTNO = gridView1.GetRowCellValue(RowHandle, gridColumnGGNLOTNO)?.ToString();
                string BOLGEKODU = gridView1.GetRowCellValue(RowHandle, gridColumnBOLGEKODU)?.ToString();
                string TRACENUMBER = gridView1.GetRowCellValue(RowHandle, gridColumnTRACENUMBER)?.ToString();
                string LOTNO = gridView1.GetRowCellValue(RowHandle, gridColumnLOTNO)?.ToString();
                string PARTINO = gridView1.GetRowCellValue(RowHandle, gridColumnPARTINO)?.ToString();

                // The using blocks dispose the command and the connection after each save,
                // including when ExecuteNonQuery throws.
                using (SqlConnection con = new SqlConnection(frmGiris.connString))
                {
                    string query = @"UPDATE ZZZ_ADRESYERLESIM 
                           SET GGNLOTNO=@GGNLOTNO, 
                               BOLGEKODU=@BOLGEKODU,
                               TRACENUMBER=@TRACENUMBER,
                               LOTNO=@LOTNO,
                               PARTINO=@PARTINO 
                           WHERE ID=@ID";

                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {
                        cmd.Parameters.AddWithValue("@GGNLOTNO", GGNLOTNO ?? (object)DBNull.Value);
                        cmd.Parameters.AddWithValue("@BOLGEKODU", BOLGEKODU ?? (object)DBNull.Value);
                        cmd.Parameters.AddWithValue("@TRACENUMBER", TRACENUMBER ?? (object)DBNull.Value);
                        cmd.Parameters.AddWithValue("@LOTNO", LOTNO ?? (object)DBNull.Value);
                        cmd.Parameters.AddWithValue("@PARTINO", PARTINO ?? (object)DBNull.Value);
                        cmd.Parameters.AddWithValue("@ID", ID);

                        // A failed UPDATE is only shown in a message box, and the grid keeps the
                        // edited value. Grid and database can therefore differ until the form is
                        // loaded again.
                        try
                        {
                            con.Open();
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
            }
        }

        private void satirKaydet_(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column != gridColumnID)
            {
                string ID = "";
                string GGNLOTNO = "";
                string BOLGEKODU = "";
                string TRACENUMBER = "";
                string LOTNO = "";
                string PARTINO = "";

                int RowHandle = gridView1.FocusedRowHandle;
                try
                {
                    ID = gridView1.GetRowCellValue(RowHandle, gridColumnID).ToString();
                    GGNLOTNO = gridView1.GetRowCellValue(RowHandle, gridColumnGGNLOTNO).ToString();
                    BOLGEKODU = gridView1.GetRowCellValue(RowHandle, gridColumnBOLGEKODU).ToString();
                    TRACENUMBER = gridView1.GetRowCellValue(RowHandle, gridColumnTRACENUMBER).ToString();
                    LOTNO = gridView1.GetRowCellValue(RowHandle, gridColumnLOTNO).ToString();
                    PARTINO = gridView1.GetRowCellValue(RowHandle, gridColumnPARTINO).ToString();

                    SqlConnection con = new SqlConnection(frmGiris.connString);
                    try
                    {
                        con.Open();
                        SqlCommand com = new SqlCommand("UPDATE ZZZ_ADRESYERLESIM SET GGNLOTNO=@GGNLOTNO,BOLGEKODU=@BOLGEKODU,TRACENUMBER=@TRACENUMBER,LOTNO=@LOTNO,PARTINO=@PARTINO WHERE ID=@ID", con);
                        com.Parameters.AddWithValue("@GGNLOTNO", GGNLOTNO);
                        com.Parameters.AddWithValue("@BOLGEKODU", BOLGEKODU);
                        com.Parameters.AddWithValue("@TRACENUMBER", TRACENUMBER);
                        com.Parameters.AddWithValue("@LOTNO", LOTNO);
                        com.Parameters.AddWithValue("@PARTINO", PARTINO);
                        com.Parameters.AddWithValue("@ID", ID);
                        com.ExecuteNonQuery();
                        con.Close();
                    }
                    catch (Exception ex)
                    {
                        con.Close();
                        MessageBox.Show(ex.Message.ToString());
                    }
                }
                catch { }
            }
        }
        private void gridControl1_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            ShowGridPreview(gridControl1);
        }
        /// <summary>
        /// IsPrintingAvailable is false when the DevExpress printing library cannot be loaded. In
        /// that case both preview and print stop with a message before calling into it.
        /// </summary>
        void ShowGridPreview(GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }
            grid.ShowPrintPreview();
        }
        /// <summary>
        /// Applies the same library check as ShowGridPreview, then sends the grid to printing with
        /// Print instead of opening a preview.
        /// </summary>
        void PrintGrid(GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }
            grid.Print();
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            PrintGrid(gridControl1);
        }

        private void btnYeniKayit_Click(object sender, EventArgs e)
        {

        }
        void addNewRowInGroupMode(GridView View)
        {

            int dataRowHandle = View.GetDataRowHandleByGroupRowHandle(View.FocusedRowHandle);
            object[] groupRowValues = null;
            int groupedColumnCount = View.GroupedColumns.Count;
            if (groupedColumnCount > 0)
            {
                groupRowValues = new object[groupedColumnCount];
                for (int i = 0; i < groupedColumnCount; i++)
                    groupRowValues[i] = View.GetRowCellValue(dataRowHandle, View.GroupedColumns[i]);
            }
            View.AddNewRow();
            int newRowHandle = View.FocusedRowHandle;
            object newRow = View.GetRow(newRowHandle);
            if (groupedColumnCount > 0)
            {
                for (int i = 0; i < groupedColumnCount; i++)
                    View.SetRowCellValue(newRowHandle, View.GroupedColumns[i], groupRowValues[i]);
            }
            View.UpdateCurrentRow();
            for (int i = 0; i < View.DataRowCount; i++)
            {
                if (View.GetRow(i).Equals(newRow))
                {
                    View.FocusedRowHandle = i;
                    break;
                }
            }
        }
    }
}

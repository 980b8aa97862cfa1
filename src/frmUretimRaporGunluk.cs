/*
 * Lets the user pick a date range, runs a daily production report query for it, and shows one row
 * per day in the grid, which can then be exported, previewed or printed. On load both date pickers
 * are set to the current year. The Rapor button builds the SQL text and passes it to raporla with
 * the chosen start and end dates. raporla runs the query and binds the result to gridControl1. The
 * export, preview and print handlers all read that grid's current data source, so they have rows
 * only after a report has run.
 */
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace LogoUretim.Module
{
    public partial class frmUretimRaporGunluk : DevExpress.XtraEditors.XtraForm
    {
        
        public frmUretimRaporGunluk()
        {
            InitializeComponent();

           
        }

        /// <summary>
        /// Sets the default range from Y-01-01 00:00 to Y-12-31 23:59, where Y is today's year, so
        /// that a first click on Rapor covers the whole year.
        /// </summary>
        private void frmUretimRaporGunluk_Load(object sender, EventArgs e)
        {
            
            dateTimePicker1.Value = DateTime.Parse(DateTime.Today.Year.ToString() + "-01-01 00:00:00");
            dateTimePicker2.Value = DateTime.Parse(DateTime.Today.Year.ToString() + "-12-31 23:59:00");
        }



        private void btnRapor_Click(object sender, EventArgs e)
        {
            string ekleToplu = "";
            // The filter is on MS.TARIH only. @BASLANGIC and @BITIS are bound by name in raporla,
            // so the names here and there must match.
            ekleToplu = ekleToplu + " AND MS.TARIH>=@BASLANGIC AND MS.TARIH<=@BITIS";

            string sqlSorgu;
            
            // One row comes from each ZZZ_MESAISAATLERI record. Every production figure is a
            // correlated subquery over ZZZ_TABLOURETIM that matches rows on the same calendar day
            // by comparing day, month and year, so the time of day in either TARIH column is
            // ignored.
            sqlSorgu = "SELECT MS.TARIH,";
            // Sum of NETAGIRLIK for TIPI 'HAMMADDE' rows, leaving out rework (REWORK=0). If there
            // are no rows, ISNULL turns the sum into 0.
            sqlSorgu = sqlSorgu + " (SELECT ISNULL(SUM(URT1.NETAGIRLIK),0) FROM ZZZ_TABLOURETIM URT1 WHERE MONTH(URT1.TARIH)=MONTH(MS.TARIH) AND YEAR(URT1.TARIH)=YEAR(MS.TARIH) AND DAY(URT1.TARIH)=DAY(MS.TARIH) AND URT1.TIPI='HAMMADDE' AND URT1.REWORK=0) AS ISLENENHAMMADDE,";//işlenen hammadde
            sqlSorgu = sqlSorgu + " (SELECT ISNULL(SUM(URT1.NETAGIRLIK),0) FROM ZZZ_TABLOURETIM URT1 WHERE MONTH(URT1.TARIH)=MONTH(MS.TARIH) AND YEAR(URT1.TARIH)=YEAR(MS.TARIH) AND DAY(URT1.TARIH)=DAY(MS.TARIH) AND URT1.TIPI='PLANLI' AND URT1.REWORK=0) AS IHRACAT,";//ihracat miktarı
            // LIKE '%KALITE%' matches any TIPI that contains KALITE, not one exact value.
            sqlSorgu = sqlSorgu + " (SELECT ISNULL(SUM(URT1.NETAGIRLIK),0) FROM ZZZ_TABLOURETIM URT1 WHERE MONTH(URT1.TARIH)=MONTH(MS.TARIH) AND YEAR(URT1.TARIH)=YEAR(MS.TARIH) AND DAY(URT1.TARIH)=DAY(MS.TARIH) AND URT1.TIPI LIKE'%KALITE%' AND URT1.REWORK=0) AS KALITE2,";//2.kalite miktarı
            sqlSorgu = sqlSorgu + " MS.COPMIKTARI,";//çöp miktarı
            // Computes 100 * (KALITE sum + COPMIKTARI) / HAMMADDE sum, rounded to 2 places. It is
            // computed only when the HAMMADDE sum is above 0; otherwise the CASE yields NULL and
            // ISNULL gives 0. The KALITE sum inside this formula has no REWORK filter. Example:
            // HAMMADDE 1000, KALITE 50, COP 30 gives 100*80/1000 = 8.00.
            sqlSorgu = sqlSorgu + " ROUND(100*ISNULL((CASE WHEN (SELECT ISNULL(SUM(URT1.NETAGIRLIK),0) FROM ZZZ_TABLOURETIM URT1 WHERE MONTH(URT1.TARIH)=MONTH(MS.TARIH) AND YEAR(URT1.TARIH)=YEAR(MS.TARIH) AND DAY(URT1.TARIH)=DAY(MS.TARIH) AND URT1.TIPI='HAMMADDE'  AND URT1.REWORK=0)>0 THEN (((SELECT ISNULL(SUM(URT1.NETAGIRLIK),0) FROM ZZZ_TABLOURETIM URT1 WHERE MONTH(URT1.TARIH)=MONTH(MS.TARIH) AND YEAR(URT1.TARIH)=YEAR(MS.TARIH) AND DAY(URT1.TARIH)=DAY(MS.TARIH) AND URT1.TIPI LIKE'%KALITE%')+MS.COPMIKTARI)/(SELECT ISNULL(SUM(URT1.NETAGIRLIK),0) FROM ZZZ_TABLOURETIM URT1 WHERE MONTH(URT1.TARIH)=MONTH(MS.TARIH) AND YEAR(URT1.TARIH)=YEAR(MS.TARIH) AND DAY(URT1.TARIH)=DAY(MS.TARIH) AND URT1.TIPI='HAMMADDE' AND URT1.REWORK=0) ) END),0),2) AS FIREHAMMADDEORANI,";//fire hammadde oranı
            // Labor cost = men count * men gross wage + men overtime + women count * women gross
            // wage + women overtime + service cost. That cost is divided by 8.278, and the day's
            // HAMMADDE sum (no REWORK filter here) is divided by the result. Example: cost 8278
            // gives a divisor of 1000, and HAMMADDE 2000 gives 2.00.
            sqlSorgu = sqlSorgu + " ROUND((SELECT ISNULL(SUM(URT1.NETAGIRLIK),0) FROM ZZZ_TABLOURETIM URT1 WHERE MONTH(URT1.TARIH)=MONTH(MS.TARIH) AND YEAR(URT1.TARIH)=YEAR(MS.TARIH) AND DAY(URT1.TARIH)=DAY(MS.TARIH) AND URT1.TIPI='HAMMADDE')/(((MS.ERKEKSAYISI*(MS.ERKEKBRUTUCRET)+MS.ERKEKFAZLAMESAI) + (MS.BAYANSAYISI*(MS.BAYANBRUTUCRET)+MS.BAYANFAZLAMESAI) + MS.SERVISMALIYETI)/8.278),2) AS HAMVERIMLILIK,";//ham verimlilik
            // Same formula as the column above, but the numerator is the 'PLANLI' sum, again with
            // no REWORK filter.
            sqlSorgu = sqlSorgu + " ROUND((SELECT ISNULL(SUM(URT1.NETAGIRLIK),0) FROM ZZZ_TABLOURETIM URT1 WHERE MONTH(URT1.TARIH)=MONTH(MS.TARIH) AND YEAR(URT1.TARIH)=YEAR(MS.TARIH) AND DAY(URT1.TARIH)=DAY(MS.TARIH) AND URT1.TIPI='PLANLI')/(((MS.ERKEKSAYISI*(MS.ERKEKBRUTUCRET)+MS.ERKEKFAZLAMESAI) + (MS.BAYANSAYISI*(MS.BAYANBRUTUCRET)+MS.BAYANFAZLAMESAI) + MS.SERVISMALIYETI)/8.278),2) AS IHRACATVERIMLILIK,";//ihracat verimlilik
            // Labor cost per kg of non-rework HAMMADDE, rounded to 2 places. It is 0 when that sum
            // is 0. Example: cost 5000 over 2000 kg gives 2.50.
            sqlSorgu = sqlSorgu + " ISNULL((CASE WHEN (SELECT ISNULL(SUM(URT1.NETAGIRLIK),0) FROM ZZZ_TABLOURETIM URT1 WHERE MONTH(URT1.TARIH)=MONTH(MS.TARIH) AND YEAR(URT1.TARIH)=YEAR(MS.TARIH) AND DAY(URT1.TARIH)=DAY(MS.TARIH) AND URT1.TIPI='HAMMADDE' AND URT1.REWORK=0)>0 THEN ROUND((((MS.ERKEKSAYISI*(MS.ERKEKBRUTUCRET)+MS.ERKEKFAZLAMESAI) + (MS.BAYANSAYISI*(MS.BAYANBRUTUCRET)+MS.BAYANFAZLAMESAI) + MS.SERVISMALIYETI))/(SELECT ISNULL(SUM(URT1.NETAGIRLIK),0) FROM ZZZ_TABLOURETIM URT1 WHERE MONTH(URT1.TARIH)=MONTH(MS.TARIH) AND YEAR(URT1.TARIH)=YEAR(MS.TARIH) AND DAY(URT1.TARIH)=DAY(MS.TARIH) AND URT1.TIPI='HAMMADDE'AND URT1.REWORK=0),2) END),0) AS ISCILIKTLHAMMADDEKG,";//işçilik tl hammadde kg
            // Same as the column above, but per kg of non-rework PLANLI output.
            sqlSorgu = sqlSorgu + " ISNULL((CASE WHEN (SELECT ISNULL(SUM(URT1.NETAGIRLIK),0) FROM ZZZ_TABLOURETIM URT1 WHERE MONTH(URT1.TARIH)=MONTH(MS.TARIH) AND YEAR(URT1.TARIH)=YEAR(MS.TARIH) AND DAY(URT1.TARIH)=DAY(MS.TARIH) AND URT1.TIPI='PLANLI' AND URT1.REWORK=0)>0 THEN ROUND((((MS.ERKEKSAYISI*(MS.ERKEKBRUTUCRET)+MS.ERKEKFAZLAMESAI) + (MS.BAYANSAYISI*(MS.BAYANBRUTUCRET)+MS.BAYANFAZLAMESAI) + MS.SERVISMALIYETI))/(SELECT ISNULL(SUM(URT1.NETAGIRLIK),0) FROM ZZZ_TABLOURETIM URT1 WHERE MONTH(URT1.TARIH)=MONTH(MS.TARIH) AND YEAR(URT1.TARIH)=YEAR(MS.TARIH) AND DAY(URT1.TARIH)=DAY(MS.TARIH) AND URT1.TIPI='PLANLI'AND URT1.REWORK=0),2) END),0) AS ISCILIKTLIHRACATKG,";//işçilik tl ihracat kg
            // The box total groups the day's PLANLI, non-rework rows by (KULL1N, KOD_4). For each
            // group it multiplies SUM(CEVRIM) by KULL1N/KOD_4, treating a null KULL1N as 0 and a
            // null KOD_4 as 1, and truncates to INT. It then sums over the groups. COLLATE aligns
            // the stock-code comparison between the two tables. The labor cost, rounded to 2
            // places, is divided by that total, or the column is 0 when there are no boxes.
            // Example: CEVRIM 100, KULL1N 12, KOD_4 5 gives 240 boxes, and a cost of 4800 gives
            // 20.
            sqlSorgu = sqlSorgu + " ISNULL((CASE WHEN ISNULL((SELECT SUM(T1.TOTALBOX) FROM (SELECT CAST(SUM(URT.CEVRIM)*(ISNULL(SE.KULL1N,0)/CAST(ISNULL(S.KOD_4,1) AS FLOAT)) AS INT) AS TOTALBOX FROM ZZZ_TABLOURETIM URT,TBLSTSABIT S,TBLSTSABITEK SE WHERE URT.STOK_KODU=S.STOK_KODU COLLATE TURKISH_CI_AS AND S.STOK_KODU=SE.STOK_KODU AND MONTH(URT.TARIH)=MONTH(MS.TARIH) AND YEAR(URT.TARIH)=YEAR(MS.TARIH) AND DAY(URT.TARIH)=DAY(MS.TARIH) AND URT.TIPI='PLANLI' AND URT.REWORK=0 GROUP BY SE.KULL1N,S.KOD_4) T1),0)>0 THEN (ROUND((((MS.ERKEKSAYISI*(MS.ERKEKBRUTUCRET)+MS.ERKEKFAZLAMESAI) + (MS.BAYANSAYISI*(MS.BAYANBRUTUCRET)+MS.BAYANFAZLAMESAI) + MS.SERVISMALIYETI)),2)/ISNULL((SELECT SUM(T1.TOTALBOX) FROM (SELECT CAST(SUM(URT.CEVRIM)*(ISNULL(SE.KULL1N,0)/CAST(ISNULL(S.KOD_4,1) AS FLOAT)) AS INT) AS TOTALBOX FROM ZZZ_TABLOURETIM URT,TBLSTSABIT S,TBLSTSABITEK SE WHERE URT.STOK_KODU=S.STOK_KODU COLLATE TURKISH_CI_AS AND S.STOK_KODU=SE.STOK_KODU AND MONTH(URT.TARIH)=MONTH(MS.TARIH) AND YEAR(URT.TARIH)=YEAR(MS.TARIH) AND DAY(URT.TARIH)=DAY(MS.TARIH) AND URT.TIPI='PLANLI' AND URT.REWORK=0 GROUP BY SE.KULL1N,S.KOD_4) T1),0)) END),0) AS ISCILIKTLKUTU";//işçilik kutu
            // Only days with BAYANSAYISI greater than 0 appear in the report.
            sqlSorgu = sqlSorgu + " FROM ZZZ_MESAISAATLERI MS WHERE MS.BAYANSAYISI>0" + ekleToplu;
            sqlSorgu = sqlSorgu + " ORDER BY MS.TARIH ASC";

            // The start date is cut to midnight and the end date is moved to 23:59 of its day, so
            // records on the last chosen day are included.
            raporla(sqlSorgu, dateTimePicker1.Value.Date, dateTimePicker2.Value.Date.AddHours(23).AddMinutes(59));
        }
            /// <summary>
            /// Runs on the UI thread, so the form is blocked until the query finishes. btnRapor is
            /// disabled for the run and re-enabled after the try/catch, on success and on failure
            /// alike.
            /// </summary>
            void raporla(string sqlSorguRapor, DateTime baslangic, DateTime bitis)
        {
            btnRapor.Enabled = false;
            DataSet dsRapor = new DataSet();
            dsRapor.Clear();
            gridControl1.Refresh();
            gridControl1.RefreshDataSource();
            // The old result is unbound before the query, so a failed run leaves the grid empty
            // rather than showing stale rows.
            gridControl1.DataSource = null;

            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlDataAdapter sqlda = new SqlDataAdapter(sqlSorguRapor, conn);

                // A timeout of 0 means no limit. Each output row repeats several correlated
                // subqueries, so long ranges can take a long time.
                sqlda.SelectCommand.CommandTimeout = 0;
                sqlda.SelectCommand.Parameters.Add("@BASLANGIC", SqlDbType.DateTime).Value = baslangic;
                sqlda.SelectCommand.Parameters.Add("@BITIS", SqlDbType.DateTime).Value = bitis;
                sqlda.Fill(dsRapor);
                // Keeps the group footers visible, so the designer's group sums and averages
                // appear when the user groups by a column.
                gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;
                // The query is a single SELECT, so the dataset holds one table.
                gridControl1.DataSource = dsRapor.Tables[0];

                conn.Dispose();
                conn.Close();
            }
            catch (Exception ex)
            {
                conn.Close();
                // Any exception, from the connection, the SQL or binding, is only shown to the
                // user; nothing is retried or logged.
                MessageBox.Show(ex.Message, "Error");
            }
            btnRapor.Enabled = true;
        }

        /// <summary>
        /// Each export handler follows the same pattern: a SaveFileDialog limited to one extension,
        /// then the matching gridControl1 export to the chosen path. Cancelling the dialog or
        /// leaving the name empty writes nothing.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Filter = "PDF Dosyası (*.pdf)|*.pdf";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    gridControl1.ExportToPdf(dialog.FileName);
                }
            }
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Filter = "CSV Dosyası (*.csv)|*.csv";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    gridControl1.ExportToCsv(dialog.FileName);
                }
            }
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Filter = "RTF Dosyası (*.rtf)|*.rtf";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    gridControl1.ExportToRtf(dialog.FileName);
                }
            }
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Filter = "Excel Dosyası (*.xls)|*.xls";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    gridControl1.ExportToXls(dialog.FileName);
                }
            }
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    gridControl1.ExportToXlsx(dialog.FileName);
                }
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Filter = "HTML Dosyası (*.html)|*.html";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    gridControl1.ExportToHtml(dialog.FileName);
                }
            }
        }

        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Filter = "TXT Dosyası (*.txt)|*.txt";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName != "")
                {
                    gridControl1.ExportToText(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Opens a preview of gridControl1 as it is currently bound.
        /// </summary>
        private void btnOnizleme_Click(object sender, EventArgs e)
        {
            this.ShowGridPreview(gridControl1);
        }
        /// <summary>
        /// IsPrintingAvailable is false when the DevExpress printing library cannot be loaded. In
        /// that case the user gets a message and no preview opens.
        /// </summary>
        private void ShowGridPreview(DevExpress.XtraGrid.GridControl grid)
        {
            // Check whether the GridControl can be previewed.
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }
            // Open the Preview window.
            grid.ShowPrintPreview();
        }
        /// <summary>
        /// Does the same availability check as ShowGridPreview, then prints the grid directly
        /// without a preview step.
        /// </summary>
        private void PrintGrid(DevExpress.XtraGrid.GridControl grid)
        {
            // Check whether the GridControl can be printed.
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }
            // Print.
            grid.Print();
        }

        /// <summary>
        /// Prints whatever gridControl1 currently shows; before any report has run, that is an
        /// empty grid.
        /// </summary>
        private void btnYazdir_Click(object sender, EventArgs e)
        {
            this.PrintGrid(gridControl1);
        }
    }
}

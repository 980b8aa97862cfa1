using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace LogoUretim.Module
{
    /// <summary>
    /// The look-up lists the kiosk screens open (customers, stocks, orders, a label's rows): one
    /// query's rows in a grid. A double click or Enter on a row picks it; Escape closes the list.
    /// </summary>
    public class frmListeRehberi : DevExpress.XtraEditors.XtraForm
    {
        protected DataGridView gridListe;

        public frmListeRehberi(string baslik)
        {
            gridListe = new DataGridView { Name = "gridListe", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            gridListe.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) SatirSecildi(e.RowIndex); };
            gridListe.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return && gridListe.CurrentRow != null) { e.Handled = true; SatirSecildi(gridListe.CurrentRow.Index); } };
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            Controls.Add(gridListe);
            ClientSize = new Size(900, 500);
            Font = new Font("Tahoma", 11.25F);
            StartPosition = FormStartPosition.CenterScreen;
            Text = baslik;
        }

        /// <summary>Fills the grid with the query's rows.</summary>
        protected DataTable Listele(string connectionString, string sql, params SqlParameter[] parametreler)
        {
            DataTable dt = new DataTable();
            using (SqlConnection baglanti = new SqlConnection(connectionString))
            {
                SqlDataAdapter da = new SqlDataAdapter(sql, baglanti);
                da.SelectCommand.Parameters.AddRange(parametreler);
                da.Fill(dt);
            }
            gridListe.DataSource = dt;
            return dt;
        }

        void SatirSecildi(int satir)
        {
            DataRow row = ((DataTable)gridListe.DataSource).Rows[satir];
            Secildi(row);
        }

        protected virtual void Secildi(DataRow satir) { }
    }
}

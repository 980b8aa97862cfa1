/*
 * Provides a Windows Forms screen for entering an order header and its stock lines, stored in a
 * header table keyed by FATIRS_NO and a line table keyed by FISNO. The lines live in the in-memory
 * satirTable bound to the grid. Ekle appends a validated line, a double click moves a line back
 * into the input fields, and Kaydet upserts the header, then deletes and reinserts only the lines
 * whose AKTARILDI is 0. onayDurum and aktarildiDurum are read from the header row and feed
 * SiparisKilitli, which the add, save, edit and grid-delete handlers check before changing
 * anything. Load fills the depots first and then starts a new order, which asks the database for
 * the next number. Delete and approve re-read the header status inside their own transaction
 * before writing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace LogoUretim.Module
{
    public class frmLogoSiparisAcma : System.Windows.Forms.Form
    {
        // Form Controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxUstBilgi;
        private System.Windows.Forms.Label lblFisNo;
        private System.Windows.Forms.TextBox txtFisNo;
        private System.Windows.Forms.Label lblBelgeNo;
        private System.Windows.Forms.TextBox txtBelgeNo;
        private System.Windows.Forms.Label lblMusteri;
        private System.Windows.Forms.TextBox txtMusteriKodu;
        private System.Windows.Forms.Button btnMusteriSec;
        private System.Windows.Forms.Label lblMusteriUnvan;
        private System.Windows.Forms.Label lblTarih;
        private System.Windows.Forms.DateTimePicker dtpTarih;
        private System.Windows.Forms.Label lblDepo;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.Button btnStokSec;
        private System.Windows.Forms.Label lblStokAdi;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.TextBox txtAciklama;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.DataGridView dgvSiparisSatirlari;
        private System.Windows.Forms.Button btnYeniSiparis;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.Button btnOnay;
        private System.Windows.Forms.Button btnSiparisListesi;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Button btnSiparisSec;
        private System.Windows.Forms.GroupBox groupBoxSatirGiris;
        private System.Windows.Forms.Label lblStok;
        private System.Windows.Forms.Label lblMiktar;
        private System.Windows.Forms.Label lblBirim;
        private System.Windows.Forms.Label lblAciklama;
        private System.Windows.Forms.ComboBox cmbBirim;

        /// <summary>
        /// Set to true when SetFormLockState finds the order unlocked, and to false when it finds
        /// it locked.
        /// </summary>
        private bool yeniSiparisMi = true;
        /// <summary>
        /// PrepareSatirTable replaces this table on every new order and every reload, so a
        /// reference to an earlier instance goes stale. The grid's DataSource is repointed each
        /// time.
        /// </summary>
        private DataTable satirTable; // Store order lines
        /// <summary>
        /// Builds the filter strings for the customer and stock pickers and looks up names for a
        /// chosen code.
        /// </summary>
        private NorveliaIslemleri mob = new NorveliaIslemleri();
        /// <summary>
        /// Holds the ONAY value of the loaded header. A value of 1 locks the order through
        /// SiparisKilitli, and 0 means either a fresh order or one not yet approved.
        /// </summary>
        private int onayDurum = 0;
        /// <summary>
        /// Holds the AKTARILDI value of the loaded header. A value of 1 locks the order just as
        /// onayDurum does.
        /// </summary>
        private int aktarildiDurum = 0;

        /// <summary>
        /// Wires most handlers here, while InitializeComponent wires the stock-code, customer-code
        /// and form key handlers. Both sets are attached before Load runs.
        /// </summary>
        public frmLogoSiparisAcma()
        {
            InitializeComponent();

            // Bind events
            this.btnSiparisSec.Click += new System.EventHandler(this.BtnSiparisSec_Click);
            this.btnKaydet.Click += new System.EventHandler(this.BtnKaydet_Click);
            this.btnSil.Click += new System.EventHandler(this.BtnSil_Click);
            this.btnOnay.Click += new System.EventHandler(this.BtnOnay_Click);
            this.btnSiparisListesi.Click += new System.EventHandler(this.BtnSiparisListesi_Click);
            this.btnKapat.Click += new System.EventHandler(this.BtnKapat_Click);
            this.btnYeniSiparis.Click += new System.EventHandler(this.BtnYeniSiparis_Click);
            this.btnEkle.Click += new System.EventHandler(this.BtnEkle_Click);
            this.btnMusteriSec.Click += new System.EventHandler(this.BtnMusteriSec_Click);
            this.btnStokSec.Click += new System.EventHandler(this.BtnStokSec_Click);
            this.dgvSiparisSatirlari.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DgvSiparisSatirlari_UserDeletingRow);
            this.dgvSiparisSatirlari.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSiparisSatirlari_CellDoubleClick);
            this.dgvSiparisSatirlari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvSiparisSatirlari_KeyDown);
            this.txtFisNo.TextChanged += new System.EventHandler(this.TxtFisNo_TextChanged);
            // Load runs after the constructor, so FrmLogoSiparisAcma_Load can rely on every
            // control and handler being in place.
            this.Load += new System.EventHandler(this.FrmLogoSiparisAcma_Load);
        }

        /// <summary>
        /// The column order matters, because BtnEkle and LoadSiparisDetay add rows by position.
        /// MIKTAR is typed as decimal, so grid edits to it must parse as a number.
        /// </summary>
        private void PrepareSatirTable()
        {
            satirTable = new DataTable();
            satirTable.Columns.Add("STOK_KODU", typeof(string));
            satirTable.Columns.Add("STOK_ADI", typeof(string));
            satirTable.Columns.Add("MIKTAR", typeof(decimal));
            satirTable.Columns.Add("BIRIMKODU", typeof(string));
            satirTable.Columns.Add("ACIKLAMA", typeof(string));
            satirTable.Columns.Add("AKTARILDI", typeof(string));
            dgvSiparisSatirlari.DataSource = satirTable;
        }

        // === ADD STOK SATIR ===
        private void BtnEkle_Click(object sender, System.EventArgs e)
        {
            // A locked order takes no new line.
            if (this.SiparisKilitli)
            {
                // The same lock message is shown by Kaydet and by the Delete key handler.
                MessageBox.Show("Onaylanmış evraktan bu işlem yapılamaz.", "Uyarı",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A belge number is required before the first line can be added, not only at save
            // time.
            if (txtBelgeNo.Text == "")
            {
                MessageBox.Show("Belge No Zorunludur", "Uyarı", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                txtBelgeNo.Focus();
                return;
            }

            // satirTable is normally set already, because Load calls BtnYeniSiparis_Click, which
            // builds it.
            if (satirTable == null)
            {
                PrepareSatirTable();
            }

            string stokKodu = txtStokKodu.Text.Trim();
            string stokAdi = lblStokAdi.Text.Trim();
            // The stock code is trimmed before this check, so a code of only spaces counts as
            // missing.
            if (string.IsNullOrEmpty(stokKodu))
            {
                MessageBox.Show("Stok kodu zorunludur.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            decimal miktar;
            // TryParse uses the current culture's number format. Text such as "0", "-3" or "abc"
            // is rejected before any row is touched.
            if (!decimal.TryParse(txtMiktar.Text, out miktar) || miktar <= 0)
            {
                MessageBox.Show("Miktar zorunlu ve sıfırdan büyük olmalıdır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // DoldurStokBirimleri selects index 0 after every refill, and its sort puts the
            // SECINIZ placeholder there when it exists.
            if (cmbBirim.SelectedIndex == 0)
            {
                MessageBox.Show("Birim seçimi zorunludur.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // This catches the placeholder by its text, wherever it sits in the list.
            if (cmbBirim.Text == "SECINIZ")
            {
                MessageBox.Show("Birim seçimi zorunludur.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A blank unit text falls back to PALET.
            string birimKodu = (string.IsNullOrWhiteSpace(cmbBirim.Text) ? "PALET" : cmbBirim.Text.Trim());
            string aciklama = txtAciklama.Text.Trim();

            // Check for duplicate stock code and unit
            foreach (DataRow dr in satirTable.Rows)
            {
                // Duplicates are matched on stock and unit together. For example, a second
                // A1/PALET line is refused, but A1 in any other unit is accepted.
                if (dr["STOK_KODU"].ToString() == stokKodu && dr["BIRIMKODU"].ToString() == birimKodu)
                {
                    MessageBox.Show("Bu stok kodu ve birim ile zaten bir satır var. Lütfen düzenleyin.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Only five values are given, so AKTARILDI stays DBNull. The Delete key handler uses
            // that null to recognise lines that have not yet been saved.
            satirTable.Rows.Add(stokKodu, stokAdi, miktar, birimKodu, aciklama);
            // Clear stok inputs
            txtStokKodu.Text = "";
            lblStokAdi.Text = "";
            txtMiktar.Text = "";
            cmbBirim.Text = "PALET";
            txtAciklama.Text = "";
            // This only re-derives yeniSiparisMi from the lock flags. Adding a line does not
            // change the lock state.
            SetFormLockState();
            txtStokKodu.Focus();
        }

        /// <summary>
        /// Satır silinmeden önce çağrılır: Sadece siparis (OnayDurumu=0) ise silmeye izin ver
        /// </summary>
        private void DgvSiparisSatirlari_UserDeletingRow(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e)
        {
            // Cancelling keeps the row in both the grid and satirTable.
            if (this.SiparisKilitli)
            {
                MessageBox.Show("Onaylanmış/aktarılmış siparişten satır silinemez!");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The order is locked when either flag is exactly 1. Values such as 0 or 2 leave it
        /// editable.
        /// </summary>
        private bool SiparisKilitli => onayDurum == 1 || aktarildiDurum == 1;

        private void DgvSiparisSatirlari_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.SiparisKilitli) return;
            // A RowIndex of -1 comes from a double click on the header row.
            if (e.RowIndex < 0) return;
            DataGridViewRow row = dgvSiparisSatirlari.Rows[e.RowIndex];
            // Transferred lines stay where they are, because Kaydet never rewrites them.
            if (row.Cells["AKTARILDI"].Value?.ToString() == "1") return;
            // The stock code is set before the unit, because its TextChanged event refills
            // cmbBirim and selects index 0. Setting cmbBirim.Text afterwards then picks the line's
            // own unit from the fresh list.
            txtStokKodu.Text = row.Cells["STOK_KODU"].Value?.ToString();
            lblStokAdi.Text = row.Cells["STOK_ADI"].Value?.ToString();
            txtMiktar.Text = row.Cells["MIKTAR"].Value?.ToString();
            cmbBirim.Text = row.Cells["BIRIMKODU"].Value?.ToString();
            txtAciklama.Text = row.Cells["ACIKLAMA"].Value?.ToString();
            // The line now exists only in the input fields until Ekle adds it again. If it is not
            // re-added, the next Kaydet removes it from the database, because save deletes the
            // unsent lines and reinserts only what is in the grid.
            dgvSiparisSatirlari.Rows.RemoveAt(e.RowIndex);
        }

        private void FrmLogoSiparisAcma_Load(object sender, System.EventArgs e)
        {
            // Depots must be loaded first, because BtnYeniSiparis_Click chooses a depot by its
            // index in the list.
            DoldurDepolar();

            BtnYeniSiparis_Click(null, null);
        }

        private void BtnMusteriSec_Click(object sender, EventArgs e)
        {
            // The static switch is set before the picker is constructed, so the picker sees it
            // from the start.
            frmRehberMusteriler.kisitKullan = true;

            // The customer code text box is handed to the modal picker, and it is read back once
            // the dialog closes.
            frmRehberMusteriler frm = new frmRehberMusteriler(this, txtMusteriKodu, mob.MusteriEkKriter(frmGiris.parametreAktifSezon, ""));

            frm.ShowDialog();
            // The customer name is looked up only when a code is present afterwards, so an empty
            // box leaves the label as it was.
            if (!string.IsNullOrEmpty(txtMusteriKodu.Text))
                lblMusteriUnvan.Text = mob.musteriAdiBul(txtMusteriKodu.Text);

            txtStokKodu.Focus();
        }

        private void BtnStokSec_Click(object sender, EventArgs e)
        {
            // The stock picker's filter is built from the active season and the PLANLI argument.
            string ekKriter = mob.StokEkKriter(frmGiris.parametreAktifSezon, "PLANLI");
            frmRehberStokGenel frm = new frmRehberStokGenel(this, txtStokKodu, ekKriter);
            frm.ShowDialog();
            // If the picker changed txtStokKodu, its TextChanged event has already refilled the
            // unit list before the name lookup below runs.
            if (!string.IsNullOrEmpty(txtStokKodu.Text))
                lblStokAdi.Text = mob.stokAdiBul(txtStokKodu.Text);

            txtMiktar.Focus();
        }

        private void BtnYeniSiparis_Click(object sender, EventArgs e)
        {
            yeniSiparisMi = true;
            // Assigning the number raises TxtFisNo_TextChanged, which runs LoadSiparisByFisNo for
            // it. No header matches a new number, so the grid gets an empty table, and the lines
            // below reset the other fields. An empty result from YeniFisNoUret skips that load.
            txtFisNo.Text = YeniFisNoUret();
            txtBelgeNo.Text = "";
            // A fixed customer code is filled in by default, and its name is read from the
            // database.
            txtMusteriKodu.Text = "120.99.999";
            lblMusteriUnvan.Text = MusteriUnvanGetir("120.99.999");
            dtpTarih.Value = DateTime.Now;
            // The seventh depot is selected only when more than six are loaded; otherwise the
            // current selection is kept.
            if (cmbDepo.Items.Count > 6) cmbDepo.SelectedIndex = 6;
            txtStokKodu.Text = "";
            lblStokAdi.Text = "";
            txtMiktar.Text = "";
            cmbBirim.Text = "PALET";
            txtAciklama.Text = "";
            // Both flags are reset so the fresh order is unlocked, whatever the previously loaded
            // order held.
            onayDurum = 0;
            aktarildiDurum = 0;
            SetFormLockState();
            // This replaces the table that LoadSiparisByFisNo built during the number assignment
            // above.
            PrepareSatirTable();
        }

        private string YeniFisNoUret()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    conn.Open();
                    // Next number is the largest numeric FATIRS_NO plus one, for example 41 gives
                    // "42". An empty table gives 0+1 = "1". A non-numeric FATIRS_NO makes the CAST
                    // fail, and the catch below then returns "", which Kaydet refuses.
                    string query = "SELECT ISNULL(MAX(CAST(FATIRS_NO AS INT)),0)+1 FROM ZZZ_TABLOSIPARISUST";
                    SqlCommand cmd = new SqlCommand(query, conn);
                    // ExecuteScalar returns the single computed value, which is never null here
                    // because of ISNULL.
                    object result = cmd.ExecuteScalar();
                    return result.ToString();
                }
            }
            catch
            {
                return "";
            }
        }

        private void DoldurDepolar()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    // SqlDataAdapter.Fill opens and closes the connection itself, so no Open call
                    // is needed.
                    SqlDataAdapter da = new SqlDataAdapter("SELECT DEPO_KODU, DEPO_ISMI FROM TBLSTOKDP ORDER BY DEPO_KODU ASC", conn);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // The ValueMember is DEPO_KODU, so SelectedValue is the depot code that Kaydet
                    // writes and that loading sets back.
                    cmbDepo.DataSource = dt;
                    cmbDepo.DisplayMember = "DEPO_ISMI";
                    cmbDepo.ValueMember = "DEPO_KODU";
                }
            }
            catch { }
        }

        private void DoldurStokBirimleri()
        {
            // An empty code leaves the current unit list in place.
            if (txtStokKodu.Text == "") return;
            try
            {
                // The DataSource is cleared first, because the Items of a bound ComboBox cannot be
                // modified.
                this.cmbBirim.DataSource = null;
                this.cmbBirim.Items.Clear();
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    // The UNION merges the placeholder copies, one for each table row, into a
                    // single SECINIZ row with SIRANO 0. That row appears only if TBLSTOKBIRIMLERI
                    // holds at least one row.
                    SqlDataAdapter da = new SqlDataAdapter("SELECT BIRIMKODU, BIRIMKODU, SIRANO FROM TBLSTOKBIRIMLERI WHERE STOK_KODU=@STOK_KODU " +
                        " UNION SELECT 'SECINIZ', 'SECINIZ', 0 FROM TBLSTOKBIRIMLERI WHERE 1=1 " +
                        "ORDER BY SIRANO ASC", conn);
                    da.SelectCommand.Parameters.AddWithValue("@STOK_KODU", txtStokKodu.Text);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    cmbBirim.DataSource = dt;
                    cmbBirim.DisplayMember = "BIRIMKODU";
                    cmbBirim.ValueMember = "BIRIMKODU";
                }
                // Index 0 is the first row by SIRANO, which BtnEkle refuses as a unit choice.
                cmbBirim.SelectedIndex = 0;
            }
            catch { }
        }

        private string MusteriUnvanGetir(string musteriKodu)
        {
            try
            {
                string query = "SELECT CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD = @KODU";
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    SqlCommand cmd = new SqlCommand(query, conn);
                    cmd.Parameters.AddWithValue("@KODU", musteriKodu);
                    conn.Open();
                    object result = cmd.ExecuteScalar();
                    // ExecuteScalar gives null when no customer matches, which becomes an empty
                    // string here. A DBNull name also converts to an empty string.
                    return result == null ? "" : result.ToString();
                }
            }
            catch
            {
                // Connection or query errors also give an empty name, so the label is simply
                // blanked.
                return "";
            }
        }

        private void BtnSiparisSec_Click(object sender, EventArgs e)
        {
            using (frmSiparisListemiz frm = new frmSiparisListemiz())
            {
                // Nothing changes unless the list form returns OK and has a selected row.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.SelectedOrder != null)
                    {
                        LoadSiparisUst(frm.SelectedOrder);
                        // The header is loaded before the lines, so the lock flags are already set
                        // when the grid is rebuilt.
                        LoadSiparisDetay(frm.SelectedOrder["FATIRS_NO"].ToString());
                    }
                }
            }
        }

        private void LoadSiparisUst(DataRow row)
        {
            // Setting the number raises TxtFisNo_TextChanged when the text changes, which reloads
            // this header and its lines from the database through LoadSiparisByFisNo.
            txtFisNo.Text = row["FATIRS_NO"].ToString();
            txtBelgeNo.Text = row["BELGENO"].ToString();
            txtMusteriKodu.Text = row["CARI_KODU"].ToString();
            dtpTarih.Value = Convert.ToDateTime(row["TARIH"]);
            // DEPO_KODU, ONAY and AKTARILDI are optional in the incoming row. A missing ONAY or
            // AKTARILDI counts as 0, which means unlocked.
            if (row.Table.Columns.Contains("DEPO_KODU"))
                cmbDepo.SelectedValue = row["DEPO_KODU"].ToString();
            onayDurum = row.Table.Columns.Contains("ONAY") ? Convert.ToInt32(row["ONAY"]) : 0;

            aktarildiDurum = row.Table.Columns.Contains("AKTARILDI") ? Convert.ToInt32(row["AKTARILDI"]) : 0;
            // yeniSiparisMi is re-derived from the flags that were just read.
            SetFormLockState();
        }

        private void LoadSiparisDetay(string fisNo)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    // Ordering by ID keeps the lines in the order they were inserted.
                    string query = "SELECT * FROM ZZZ_TABLOSIPARIS WHERE FISNO = @FATIRS_NO ORDER BY ID";
                    SqlDataAdapter da = new SqlDataAdapter(query, conn);
                    da.SelectCommand.Parameters.AddWithValue("@FATIRS_NO", fisNo);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Create a local DataTable to display
                    PrepareSatirTable();
                    foreach (DataRow row in dt.Rows)
                    {
                        // The values are positional and match PrepareSatirTable. AKTARILDI arrives
                        // as text such as "0" or "1", which later decides whether a line may be
                        // edited or rewritten.
                        satirTable.Rows.Add(
                            row["STOK_KODU"]?.ToString() ?? "",
                            row["STOK_ADI"]?.ToString() ?? "",
                            Convert.ToDecimal(row["MIKTAR"] ?? 0),
                            row["BIRIMKODU"]?.ToString() ?? "PALET",
                            row["ACIKLAMA"]?.ToString() ?? "",
                            row["AKTARILDI"]?.ToString() ?? ""
                        );
                    }
                    dgvSiparisSatirlari.DataSource = satirTable;
                }
            }
            catch (Exception ex)
            {
                // On failure, the grid keeps whatever table was bound before the call.
                MessageBox.Show("Sipariş satırları yüklenirken hata: " + ex.Message);
            }
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // A locked order is not saved again.
            if (this.SiparisKilitli)
            {
                MessageBox.Show("Onaylanmış evraktan bu işlem yapılamaz.", "Uyarı",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string fisNo = txtFisNo.Text.Trim();
            string belgeNo = txtBelgeNo.Text.Trim();
            string musteriKodu = txtMusteriKodu.Text.Trim();
            // SelectedValue is null when no depot is selected, which the check below rejects.
            string depoKodu = cmbDepo.SelectedValue?.ToString();
            DateTime tarih = dtpTarih.Value;

            if (string.IsNullOrEmpty(fisNo))
            {
                MessageBox.Show("Fiş No zorunludur.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrEmpty(musteriKodu))
            {
                MessageBox.Show("Müşteri kodu zorunludur.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrEmpty(depoKodu))
            {
                MessageBox.Show("Depo seçimi zorunludur.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The lines are read from the grid's source, which is satirTable after any new order
            // or reload.
            DataTable satirlar = dgvSiparisSatirlari.DataSource as DataTable;
            if (satirlar == null || satirlar.Rows.Count == 0)
            {
                MessageBox.Show("En az bir sipariş satırı eklemelisiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (txtBelgeNo.Text == "")
            {
                MessageBox.Show("Belge No Zorunludur", "Uyarı", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                txtBelgeNo.Focus();
                return;
            }
            QProductDataAccess dq = new QProductDataAccess();
            // The save stops when dq.OrficheDOCODEVarMi returns true for this belge number and
            // argument 1 while onayDurum is 0.
            if (dq.OrficheDOCODEVarMi(txtBelgeNo.Text, 1) && onayDurum == 0)
            {
                MessageBox.Show("Bu belge numarası zaten kullanılıyor. Lütfen farklı bir belge numarası girin.",
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtBelgeNo.Focus();
                return;
            }
            // Each row is checked again here, because rows may also come from the database or from
            // grid edits, not only from Ekle.
            foreach (DataRow row in satirlar.Rows)
            {
                if (string.IsNullOrWhiteSpace(row["STOK_KODU"].ToString()))
                {
                    MessageBox.Show("Her satırda stok kodu zorunludur.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                decimal miktar;
                if (!decimal.TryParse(row["MIKTAR"].ToString(), out miktar) || miktar <= 0)
                {
                    MessageBox.Show("Her satırda miktar zorunlu ve sıfırdan büyük olmalıdır.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            using (SqlConnection conn = new SqlConnection(frmGiris.connString))
            {
                conn.Open();
                // The header write, the line delete and every line insert share one transaction,
                // so a failure at any step rolls all of them back.
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    // ZZZ_TABLOSIPARISUST upsert
                    string checkQuery = "SELECT COUNT(*) FROM ZZZ_TABLOSIPARISUST WHERE FATIRS_NO=@FATIRS_NO";
                    SqlCommand checkCmd = new SqlCommand(checkQuery, conn, tran);
                    checkCmd.Parameters.AddWithValue("@FATIRS_NO", fisNo);
                    // When a header with this number already exists, it is updated; otherwise a
                    // new header is inserted.
                    bool exists = (Convert.ToInt32(checkCmd.ExecuteScalar()) > 0);

                    int satirSayisi = 0;
                    DataTable dt = dgvSiparisSatirlari.DataSource as DataTable;
                    if (dt != null)
                    {
                        satirSayisi = dt.Rows.Count;
                    }

                    if (satirSayisi == 0)
                    {
                        // Eğer kayıt varsa önce sil
                        if (exists)
                        {
                            SqlCommand deleteUstCmd = new SqlCommand("DELETE FROM ZZZ_TABLOSIPARISUST WHERE FATIRS_NO=@FATIRS_NO", conn, tran);
                            deleteUstCmd.Parameters.AddWithValue("@FATIRS_NO", fisNo);
                            deleteUstCmd.ExecuteNonQuery();
                        }
                        tran.Commit();
                        MessageBox.Show("Satır olmadığı için sipariş silindi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        BtnYeniSiparis_Click(null, null);
                        return;
                    }

                    // Normal kayıt/ekleme
                    string ustQuery = exists
                        ? "UPDATE ZZZ_TABLOSIPARISUST SET FABRIKAKODU=@FABRIKAKODU, FIRMANO=@FIRMANO, DONEMNO=@DONEMNO, BELGENO=@BELGENO, CARI_KODU=@CARI_KODU, TARIH=@TARIH, DEPO_KODU=@DEPO_KODU, TIPI=@TIPI, BRUTTUTAR=@BRUTTUTAR, SAT_ISKT=@SAT_ISKT, GEN_ISK1T=@GEN_ISK1T, GEN_ISK2T=@GEN_ISK2T, GEN_ISK3T=@GEN_ISK3T, GEN_ISK1O=@GEN_ISK1O, GEN_ISK2O=@GEN_ISK2O, GEN_ISK3O=@GEN_ISK3O, KDV=@KDV, KDV_DAHIL=@KDV_DAHIL, GENELTOPLAM=@GENELTOPLAM ,CARI_KOD2=@CARI_KOD2,PROJE_KODU=@PROJE_KODU WHERE FATIRS_NO=@FATIRS_NO"
                        : "INSERT INTO ZZZ_TABLOSIPARISUST (FATIRS_NO, FABRIKAKODU, FIRMANO, DONEMNO, LOGOFISNO, BELGENO, CARI_KODU, DEPO_KODU, TIPI, BRUTTUTAR, SAT_ISKT, GEN_ISK1T, GEN_ISK2T, GEN_ISK3T, GEN_ISK1O, GEN_ISK2O, GEN_ISK3O, KDV, KDV_DAHIL, GENELTOPLAM, TARIH, AKTARILDI, ONAY,CARI_KOD2,PROJE_KODU) VALUES (@FATIRS_NO, @FABRIKAKODU, @FIRMANO, @DONEMNO, @LOGOFISNO, @BELGENO, @CARI_KODU, @DEPO_KODU, @TIPI, @BRUTTUTAR, @SAT_ISKT, @GEN_ISK1T, @GEN_ISK2T, @GEN_ISK3T, @GEN_ISK1O, @GEN_ISK2O, @GEN_ISK3O, @KDV, @KDV_DAHIL, @GENELTOPLAM, @TARIH, @AKTARILDI, @ONAY,@CARI_KOD2,@PROJE_KODU)";

                    SqlCommand ustCmd = new SqlCommand(ustQuery, conn, tran);
                    ustCmd.Parameters.AddWithValue("@FATIRS_NO", fisNo);
                    ustCmd.Parameters.AddWithValue("@FABRIKAKODU", string.IsNullOrEmpty(frmGiris.fabrikaKodu) ? "" : frmGiris.fabrikaKodu);
                    // A firmaNo of 0 or less falls back to 1, and an empty donemNo falls back to
                    // the current year as text.
                    ustCmd.Parameters.AddWithValue("@FIRMANO", frmGiris.firmaNo > 0 ? frmGiris.firmaNo : 1);
                    ustCmd.Parameters.AddWithValue("@DONEMNO", string.IsNullOrEmpty(frmGiris.donemNo) ? DateTime.Now.Year.ToString() : frmGiris.donemNo);
                    ustCmd.Parameters.AddWithValue("@LOGOFISNO", "");
                    ustCmd.Parameters.AddWithValue("@BELGENO", string.IsNullOrEmpty(belgeNo) ? "" : belgeNo);
                    ustCmd.Parameters.AddWithValue("@CARI_KODU", string.IsNullOrEmpty(musteriKodu) ? "" : musteriKodu);
                    ustCmd.Parameters.AddWithValue("@TARIH", tarih);
                    ustCmd.Parameters.AddWithValue("@DEPO_KODU", depoKodu);
                    ustCmd.Parameters.AddWithValue("@TIPI", (short)1);
                    // No totals or discounts are computed on this form, so all of these are
                    // written as 0.
                    ustCmd.Parameters.AddWithValue("@BRUTTUTAR", 0f);
                    ustCmd.Parameters.AddWithValue("@SAT_ISKT", 0f);
                    ustCmd.Parameters.AddWithValue("@GEN_ISK1T", 0f);
                    ustCmd.Parameters.AddWithValue("@GEN_ISK2T", 0f);
                    ustCmd.Parameters.AddWithValue("@GEN_ISK3T", 0f);
                    ustCmd.Parameters.AddWithValue("@GEN_ISK1O", 0f);
                    ustCmd.Parameters.AddWithValue("@GEN_ISK2O", 0f);
                    ustCmd.Parameters.AddWithValue("@GEN_ISK3O", 0f);
                    ustCmd.Parameters.AddWithValue("@KDV", 0f);
                    ustCmd.Parameters.AddWithValue("@KDV_DAHIL", "H");
                    ustCmd.Parameters.AddWithValue("@GENELTOPLAM", 0f);
                    ustCmd.Parameters.AddWithValue("@AKTARILDI", (short)0);
                    ustCmd.Parameters.AddWithValue("@ONAY", (short)0);
                    ustCmd.Parameters.AddWithValue("@CARI_KOD2", "");
                    ustCmd.Parameters.AddWithValue("@PROJE_KODU", "");
                    ustCmd.ExecuteNonQuery();

                    // ZZZ_TABLOSIPARIS silme (yalnız aktarılmamış satırlar)
                    string deleteQuery = "DELETE FROM ZZZ_TABLOSIPARIS WHERE FISNO=@FATIRS_NO AND AKTARILDI=0";
                    SqlCommand deleteCmd = new SqlCommand(deleteQuery, conn, tran);
                    deleteCmd.Parameters.AddWithValue("@FATIRS_NO", fisNo);
                    deleteCmd.ExecuteNonQuery();

                    // Insert hareket satırları (yalnız dikkat: korunan satırlar silinmez ve tekrar eklenmez!)
                    DataTable dt2 = dgvSiparisSatirlari.DataSource as DataTable;
                    if (dt2 != null)
                    {
                        foreach (DataRow row in dt2.Rows)
                        {
                            string stokKodu = row["STOK_KODU"].ToString();
                            string stokAdi = row.Table.Columns.Contains("STOK_ADI") ? row["STOK_ADI"].ToString() : "";
                            decimal miktar = Convert.ToDecimal(row["MIKTAR"]);
                            string birimKodu = row.Table.Columns.Contains("BIRIMKODU") ? row["BIRIMKODU"].ToString() : "PALET";

                            string aciklama = row.Table.Columns.Contains("ACIKLAMA") ? row["ACIKLAMA"].ToString() : "";

                            // Yalnız korunan olmayanlar için insert
                            if (row["AKTARILDI"].ToString() != "1")
                            {
                                string insertQuery = "INSERT INTO ZZZ_TABLOSIPARIS (FABRIKAKODU, FIRMANO, DONEMNO, SUBE_KODU, STOK_KODU, STOK_ADI, DEPO_KODU, CEVRIM, MIKTAR, TARIH, ACIKLAMA, FIYAT, KDV_ORANI, KDV, BEDELSIZ, BARKOD, CARI_KODU, FISNO, AKTARILDI,GIRISCIKISTIPI,TIPI,KDV_DAHIL,STHAR_BF,GENELTOPLAM,CARI_KOD2,PROJE_KODU,ISKONTO1TOPLAMI,ISKONTO2TOPLAMI,ISKONTO3TOPLAMI,MIKTAR2,BIRIMKODU) " +
                                    "VALUES (@FABRIKAKODU, @FIRMANO, @DONEMNO, @SUBE_KODU, @STOK_KODU, @STOK_ADI, @DEPO_KODU, @CEVRIM, @MIKTAR, @TARIH, @ACIKLAMA, @FIYAT, @KDV_ORANI, @KDV, @BEDELSIZ, @BARKOD, @CARI_KODU, @FISNO, @AKTARILDI,@GIRISCIKISTIPI,@TIPI,@KDV_DAHIL,@STHAR_BF,@GENELTOPLAM,@CARI_KOD2,@PROJE_KODU,@ISKONTO1TOPLAMI,@ISKONTO2TOPLAMI,@ISKONTO3TOPLAMI,@MIKTAR2,@BIRIMKODU)";
                                SqlCommand insertCmd = new SqlCommand(insertQuery, conn, tran);
                                insertCmd.Parameters.AddWithValue("@FABRIKAKODU", string.IsNullOrEmpty(frmGiris.fabrikaKodu) ? "" : frmGiris.fabrikaKodu);
                                insertCmd.Parameters.AddWithValue("@FIRMANO", frmGiris.firmaNo > 0 ? frmGiris.firmaNo : 1);
                                insertCmd.Parameters.AddWithValue("@DONEMNO", string.IsNullOrEmpty(frmGiris.donemNo) ? DateTime.Now.Year.ToString() : frmGiris.donemNo);
                                insertCmd.Parameters.AddWithValue("@SUBE_KODU", (short)1);
                                insertCmd.Parameters.AddWithValue("@STOK_KODU", string.IsNullOrEmpty(stokKodu) ? "" : stokKodu);
                                insertCmd.Parameters.AddWithValue("@STOK_ADI", string.IsNullOrEmpty(stokAdi) ? "" : stokAdi);
                                insertCmd.Parameters.AddWithValue("@DEPO_KODU", depoKodu);
                                insertCmd.Parameters.AddWithValue("@CEVRIM", 1d);
                                // MIKTAR is held as a decimal in the grid but passed as a double,
                                // so very long fractions can lose precision.
                                insertCmd.Parameters.AddWithValue("@MIKTAR", (double)miktar);
                                insertCmd.Parameters.AddWithValue("@TARIH", tarih);
                                insertCmd.Parameters.AddWithValue("@ACIKLAMA", string.IsNullOrEmpty(aciklama) ? "" : aciklama);
                                insertCmd.Parameters.AddWithValue("@FIYAT", 0d);
                                insertCmd.Parameters.AddWithValue("@KDV_ORANI", 0d);
                                insertCmd.Parameters.AddWithValue("@KDV", 0d);
                                insertCmd.Parameters.AddWithValue("@BEDELSIZ", (short)0);
                                insertCmd.Parameters.AddWithValue("@BARKOD", "");
                                insertCmd.Parameters.AddWithValue("@CARI_KODU", string.IsNullOrEmpty(musteriKodu) ? "" : musteriKodu);
                                insertCmd.Parameters.AddWithValue("@FISNO", string.IsNullOrEmpty(fisNo) ? "" : fisNo);
                                insertCmd.Parameters.AddWithValue("@AKTARILDI", (short)0);
                                insertCmd.Parameters.AddWithValue("@GIRISCIKISTIPI", "C");
                                insertCmd.Parameters.AddWithValue("@TIPI", (short)1);
                                insertCmd.Parameters.AddWithValue("@KDV_DAHIL", "H");
                                insertCmd.Parameters.AddWithValue("@STHAR_BF", 0d);
                                insertCmd.Parameters.AddWithValue("@GENELTOPLAM", 0d);
                                insertCmd.Parameters.AddWithValue("@CARI_KOD2", "");
                                insertCmd.Parameters.AddWithValue("@PROJE_KODU", "");
                                insertCmd.Parameters.AddWithValue("@ISKONTO1TOPLAMI", 0d);
                                insertCmd.Parameters.AddWithValue("@ISKONTO2TOPLAMI", 0d);
                                insertCmd.Parameters.AddWithValue("@ISKONTO3TOPLAMI", 0d);
                                insertCmd.Parameters.AddWithValue("@MIKTAR2", 0d);

                                insertCmd.Parameters.AddWithValue("@BIRIMKODU", string.IsNullOrEmpty(birimKodu) ? "" : birimKodu);
                                insertCmd.ExecuteNonQuery();
                            }
                        }
                    }

                    tran.Commit();
                    MessageBox.Show("Sipariş başarıyla kaydedildi.");
                    // The header is reloaded to refresh the lock flags, then the lines are
                    // reloaded, so every row now carries its database AKTARILDI instead of DBNull.
                    LoadSiparisUstFromDb(fisNo);
                    LoadSiparisDetay(fisNo);
                    SetFormLockState();
                }
                catch (Exception ex)
                {
                    // After the rollback, the grid and fields keep the user's unsaved input.
                    tran.Rollback();
                    MessageBox.Show("Kayıt sırasında hata: " + ex.Message);
                }
            }
        }


        /// <summary>
        /// Nothing changes when no header matches or the query fails.
        /// </summary>
        private void LoadSiparisUstFromDb(string fisNo)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    string query = "SELECT * FROM ZZZ_TABLOSIPARISUST WHERE FATIRS_NO = @FATIRS_NO";
                    SqlDataAdapter da = new SqlDataAdapter(query, conn);
                    da.SelectCommand.Parameters.AddWithValue("@FATIRS_NO", fisNo);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Only the first row is used; FATIRS_NO is expected to match at most one
                    // header.
                    if (dt.Rows.Count > 0)
                        LoadSiparisUst(dt.Rows[0]);
                }
            }
            catch { }
        }

        private void BtnSil_Click(object sender, EventArgs e)
        {
            string fisNo = txtFisNo.Text.Trim();
            if (string.IsNullOrEmpty(fisNo))
            {
                MessageBox.Show("Silinecek bir sipariş yok.");
                return;
            }
            using (SqlConnection conn = new SqlConnection(frmGiris.connString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    // Silmeden önce ONAY/AKTARILDI durumu sor
                    string checkQuery = "SELECT ONAY, AKTARILDI FROM ZZZ_TABLOSIPARISUST WHERE FATIRS_NO=@FATIRS_NO";
                    SqlCommand checkCmd = new SqlCommand(checkQuery, conn, tran);
                    checkCmd.Parameters.AddWithValue("@FATIRS_NO", fisNo);
                    // The reader is closed by its using block before the delete commands run,
                    // because a SqlConnection without multiple active result sets allows only one
                    // open reader.
                    using (SqlDataReader reader = checkCmd.ExecuteReader())
                    {
                        // The status is read from the database rather than from onayDurum, so a
                        // change made elsewhere since loading is still honoured.
                        if (reader.Read())
                        {
                            int onay = Convert.ToInt32(reader["ONAY"]);
                            int aktarildi = Convert.ToInt32(reader["AKTARILDI"]);
                            if (onay == 1 || aktarildi == 1)
                            {
                                MessageBox.Show("Onaylanmış veya aktarılmış sipariş silinemez!");
                                tran.Rollback();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Sipariş bulunamadı.");
                            tran.Rollback();
                            return;
                        }
                    }

                    // All of the order's lines are removed, including transferred ones, but only
                    // after the status check above has passed. The lines go before the header.
                    string deleteLinesQuery = "DELETE FROM ZZZ_TABLOSIPARIS WHERE FISNO=@FATIRS_NO";
                    SqlCommand deleteLinesCmd = new SqlCommand(deleteLinesQuery, conn, tran);
                    deleteLinesCmd.Parameters.AddWithValue("@FATIRS_NO", fisNo);
                    deleteLinesCmd.ExecuteNonQuery();

                    string deleteUstQuery = "DELETE FROM ZZZ_TABLOSIPARISUST WHERE FATIRS_NO=@FATIRS_NO";
                    SqlCommand deleteUstCmd = new SqlCommand(deleteUstQuery, conn, tran);
                    deleteUstCmd.Parameters.AddWithValue("@FATIRS_NO", fisNo);
                    deleteUstCmd.ExecuteNonQuery();

                    tran.Commit();
                    MessageBox.Show("Sipariş silindi.");
                    // The form then starts a new order with a freshly generated number.
                    BtnYeniSiparis_Click(null, null);
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    MessageBox.Show("Silme sırasında hata: " + ex.Message);
                }
            }
        }

        private void BtnOnay_Click(object sender, EventArgs e)
        {
            string fisNo = txtFisNo.Text.Trim();
            if (string.IsNullOrEmpty(fisNo))
            {
                MessageBox.Show("Onaylanacak bir sipariş yok.");
                return;
            }
            using (SqlConnection conn = new SqlConnection(frmGiris.connString))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                try
                {
                    // Kontrol:
                    string query = "SELECT ONAY, AKTARILDI FROM ZZZ_TABLOSIPARISUST WHERE FATIRS_NO=@FATIRS_NO";
                    SqlCommand cmd = new SqlCommand(query, conn, tran);
                    cmd.Parameters.AddWithValue("@FATIRS_NO", fisNo);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            // An already-approved order is reported first, even if it has also
                            // been transferred.
                            if (Convert.ToInt32(reader["ONAY"]) == 1)
                            {
                                MessageBox.Show("Bu sipariş zaten onaylanmış.");
                                tran.Rollback();
                                return;
                            }
                            if (Convert.ToInt32(reader["AKTARILDI"]) == 1)
                            {
                                MessageBox.Show("Aktarılmış sipariş onaylanamaz!");
                                tran.Rollback();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Sipariş bulunamadı.");
                            tran.Rollback();
                            return;
                        }
                    }

                    // Update
                    string updateQuery = "UPDATE ZZZ_TABLOSIPARISUST SET ONAY=1 WHERE FATIRS_NO=@FATIRS_NO";
                    SqlCommand updateCmd = new SqlCommand(updateQuery, conn, tran);
                    updateCmd.Parameters.AddWithValue("@FATIRS_NO", fisNo);
                    // Only ONAY changes; the lines and AKTARILDI are left alone.
                    updateCmd.ExecuteNonQuery();

                    tran.Commit();
                    MessageBox.Show("Sipariş onaylandı.");
                    // The reload sets onayDurum to 1, which locks the form against further edits.
                    LoadSiparisUstFromDb(fisNo);
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    MessageBox.Show("Onaylama sırasında hata: " + ex.Message);
                }
            }
        }

        private void BtnSiparisListesi_Click(object sender, EventArgs e)
        {
            // This calls the handler directly. btnSiparisSec is not added to any Controls
            // collection, so this button is the visible way in.
            BtnSiparisSec_Click(sender, e);
        }

        private void TxtFisNo_TextChanged(object sender, EventArgs e)
        {
            // Neither the designer nor the handlers set ReadOnly, so every non-empty change
            // triggers a load. Typing "42", for example, looks up "4" and then "42", and any
            // assignment by code does the same.
            if (!string.IsNullOrEmpty(txtFisNo.Text) && !txtFisNo.ReadOnly)
            {
                LoadSiparisByFisNo(txtFisNo.Text);
            }
        }

        private void LoadSiparisByFisNo(string fisNo)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    string query = "SELECT * FROM ZZZ_TABLOSIPARISUST WHERE FATIRS_NO = @FISNO";
                    SqlCommand cmd = new SqlCommand(query, conn);
                    cmd.Parameters.AddWithValue("@FISNO", fisNo);
                    conn.Open();
                    // When no header matches, the header fields keep their current values and only
                    // the lines are reloaded.
                    SqlDataReader reader = cmd.ExecuteReader();
                    if (reader.Read())
                    {
                        txtBelgeNo.Text = reader["BELGENO"]?.ToString() ?? "";
                        txtMusteriKodu.Text = reader["CARI_KODU"]?.ToString() ?? "";
                        lblMusteriUnvan.Text = MusteriUnvanGetir(txtMusteriKodu.Text);
                        if (reader["TARIH"] != DBNull.Value)
                            dtpTarih.Value = Convert.ToDateTime(reader["TARIH"]);
                        if (reader["DEPO_KODU"] != DBNull.Value)
                            cmbDepo.SelectedValue = reader["DEPO_KODU"];
                        onayDurum = Convert.ToInt32(reader["ONAY"] ?? 0);
                        aktarildiDurum = Convert.ToInt32(reader["AKTARILDI"] ?? 0);
                    }
                    reader.Close();
                    // LoadSiparisDetay uses its own connection, and it runs even when no header
                    // was found, which leaves an empty grid.
                    LoadSiparisDetay(fisNo);
                    SetFormLockState();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Sipariş yüklenirken hata: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// The form is not disabled here. Only the flag changes, while the add, save, edit and
        /// delete handlers check SiparisKilitli themselves.
        /// </summary>
        private void SetFormLockState()
        {
            // The lock flags decide yeniSiparisMi: a locked order sets it false and returns early,
            // and otherwise it is set true.
            if (SiparisKilitli)
            {
                yeniSiparisMi = false;
                return;
            }
            yeniSiparisMi = true;
        }


        /// <summary>
        /// KeyPreview is on, so this sees Enter before the focused control does and turns it into a
        /// Tab, moving focus to the next control.
        /// </summary>
        private void frmLogoSiparisAcma_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Win32 Api SendKeys Tab effect.
                SendKeys.Send("{TAB}");
            }
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 in the stock box opens the same picker as the button.
            if (e.KeyCode == Keys.F10)
                BtnStokSec_Click(sender, e);
        }

        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 in the customer box opens the same picker as its button.
            if (e.KeyCode == Keys.F10)
                BtnMusteriSec_Click(sender, e);
        }
        private void DgvSiparisSatirlari_KeyDown(object sender, KeyEventArgs e)
        {
            // This runs only when a row is current. AllowUserToAddRows is false, so there is no
            // placeholder row and the current row's DataBoundItem is a DataRowView.
            if (e.KeyCode == Keys.Delete && dgvSiparisSatirlari.CurrentRow != null)
            {
                e.Handled = true;
                // The lock is checked before asking for confirmation, so a locked order never
                // reaches the prompt.
                if (this.SiparisKilitli)
                {
                    MessageBox.Show("Onaylanmış evraktan bu işlem yapılamaz.", "Uyarı",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtStokKodu.Focus();
                    return;
                }

                string fisNo = txtFisNo.Text.Trim();

                var result = MessageBox.Show("Satırı silmek istediğinizden emin misiniz?", "Silme Onayı",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // The bound row is looked up in satirTable, so a sorted grid still removes
                    // the chosen line.
                    int selectedIndex = satirTable.Rows.IndexOf(((DataRowView)dgvSiparisSatirlari.CurrentRow.DataBoundItem).Row);

                    // Eğer fiş numarası varsa (kayıtlı sipariş) veritabanından da sil
                    if (!string.IsNullOrEmpty(fisNo) && SiparisVarMi(fisNo))
                    {
                        // The deletion matches only rows with AKTARILDI 0, so removing a line
                        // marked "1" deletes nothing in the database, and the reload below puts it
                        // back in the grid.
                        SatirSilVeGuncelle(selectedIndex, fisNo);
                        // These are captured after the row is gone, so an unsaved line that was
                        // itself deleted is not brought back. For example, with saved A and B and
                        // unsaved C, deleting A leaves B from the reload plus C re-imported.
                        DataRow[] kaydedilmemis = satirTable.Select("AKTARILDI IS NULL");
                        // Reload replaces satirTable with what is left in the database, and the
                        // unsaved lines are then added back.
                        LoadSiparisDetay(fisNo); // Grid'i yenile
                        foreach (DataRow r in kaydedilmemis) satirTable.ImportRow(r);
                    }
                    else
                    {
                        // Sadece grid'den sil (yeni sipariş)
                        if (satirTable != null && selectedIndex < satirTable.Rows.Count)
                        {
                            // Unsaved orders only lose the line in memory; the database is not
                            // touched.
                            satirTable.Rows.RemoveAt(selectedIndex);
                            SetFormLockState();
                        }
                    }
                }

                txtStokKodu.Focus();
            }
        }

        /// <summary>
        /// Any query error counts as not found, which sends the Delete key path to the grid-only
        /// branch.
        /// </summary>
        private bool SiparisVarMi(string fisNo)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    string query = "SELECT COUNT(*) FROM ZZZ_TABLOSIPARISUST WHERE FATIRS_NO = @FISNO";
                    SqlCommand cmd = new SqlCommand(query, conn);
                    cmd.Parameters.AddWithValue("@FISNO", fisNo);
                    conn.Open();
                    return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
            }
            catch { return false; }
        }

        /// <summary>
        /// The line is deleted in the database and removed from satirTable within one transaction.
        /// If the table becomes empty, the header is deleted as well.
        /// </summary>
        private void SatirSilVeGuncelle(int selectedIndex, string fisNo)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(frmGiris.connString))
                {
                    conn.Open();
                    SqlTransaction tran = conn.BeginTransaction();
                    // The form reset is deferred until after Commit, so it runs only once both
                    // deletes are committed.
                    bool sonSatirSilindi = false;
                    try
                    {
                        if (satirTable != null && selectedIndex < satirTable.Rows.Count)
                        {
                            DataRow row = satirTable.Rows[selectedIndex];
                            string stokKodu = row["STOK_KODU"].ToString();
                            // Stock and unit together identify the line, matching the duplicate
                            // rule in BtnEkle, and every unsent database line with that pair is
                            // removed.
                            string birimKodu = row["BIRIMKODU"].ToString();

                            // ZZZ_TABLOSIPARIS'daki ilgili satırı sil
                            string deleteQuery = @"DELETE FROM ZZZ_TABLOSIPARIS WHERE FISNO = @FISNO AND STOK_KODU = @STOK_KODU AND BIRIMKODU = @BIRIMKODU AND AKTARILDI = 0";

                            SqlCommand deleteCmd = new SqlCommand(deleteQuery, conn, tran);
                            deleteCmd.Parameters.AddWithValue("@FISNO", fisNo);
                            deleteCmd.Parameters.AddWithValue("@STOK_KODU", stokKodu);
                            deleteCmd.Parameters.AddWithValue("@BIRIMKODU", birimKodu);
                            deleteCmd.ExecuteNonQuery();

                            // Grid'den de sil
                            satirTable.Rows.RemoveAt(selectedIndex);
                            // Eğer ZZZ_TABLOSIPARIS'ta bu fis kalmadıysa, UST'ten de sil:
                            if (satirTable.Rows.Count == 0)
                            {
                                string deleteUstQuery = "DELETE FROM ZZZ_TABLOSIPARISUST WHERE FATIRS_NO=@FATIRS_NO";
                                SqlCommand deleteUstCmd = new SqlCommand(deleteUstQuery, conn, tran);
                                deleteUstCmd.Parameters.AddWithValue("@FATIRS_NO", fisNo);
                                deleteUstCmd.ExecuteNonQuery();
                                MessageBox.Show("Son satır silindi, sipariş tamamen kaldırıldı.", "Bilgi",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                sonSatirSilindi = true;
                            }
                            else
                            {

                                // Only the flag is refreshed; the grid is rebuilt by the caller
                                // afterwards.
                                SetFormLockState();
                                // Bilgi mesajı
                                MessageBox.Show("Satır başarıyla silindi.", "Bilgi",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        // The commit happens after the message boxes, so the transaction stays
                        // open while they wait for the user.
                        tran.Commit();
                        if (sonSatirSilindi) BtnYeniSiparis_Click(null, null);
                    }
                    catch (Exception ex)
                    {
                        // The rollback restores the database rows, but the in-memory row has
                        // already been removed.
                        tran.Rollback();
                        MessageBox.Show("Satır silinirken hata oluştu: " + ex.Message, "Hata",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // This outer catch handles failures to open the connection or begin the
                // transaction.
                MessageBox.Show("Veritabanı bağlantı hatası: " + ex.Message, "Hata",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtStokKodu_TextChanged(object sender, EventArgs e)
        {
            // The units are refilled on every text change, so each keystroke in the stock box runs
            // a query.
            DoldurStokBirimleri();
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // This releases the components the designer registered in the container, then the
            // form's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Designer layout for the form. Besides placing controls, it wires the stock box
        /// TextChanged and KeyDown, the customer box KeyDown and the form KeyDown, and it turns on
        /// KeyPreview so that Enter-to-Tab and F10 work.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxUstBilgi = new System.Windows.Forms.GroupBox();
            this.btnSiparisListesi = new System.Windows.Forms.Button();
            this.btnOnay = new System.Windows.Forms.Button();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.lblFisNo = new System.Windows.Forms.Label();
            this.btnKapat = new System.Windows.Forms.Button();
            this.txtFisNo = new System.Windows.Forms.TextBox();
            this.btnYeniSiparis = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.lblBelgeNo = new System.Windows.Forms.Label();
            this.txtBelgeNo = new System.Windows.Forms.TextBox();
            this.lblMusteri = new System.Windows.Forms.Label();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.btnMusteriSec = new System.Windows.Forms.Button();
            this.lblMusteriUnvan = new System.Windows.Forms.Label();
            this.lblTarih = new System.Windows.Forms.Label();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.lblDepo = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.btnSiparisSec = new System.Windows.Forms.Button();
            this.groupBoxSatirGiris = new System.Windows.Forms.GroupBox();
            this.cmbBirim = new System.Windows.Forms.ComboBox();
            this.lblStok = new System.Windows.Forms.Label();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.btnStokSec = new System.Windows.Forms.Button();
            this.lblStokAdi = new System.Windows.Forms.Label();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.lblMiktar = new System.Windows.Forms.Label();
            this.btnEkle = new System.Windows.Forms.Button();
            this.lblBirim = new System.Windows.Forms.Label();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.lblAciklama = new System.Windows.Forms.Label();
            this.dgvSiparisSatirlari = new System.Windows.Forms.DataGridView();
            this.groupBoxUstBilgi.SuspendLayout();
            this.groupBoxSatirGiris.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiparisSatirlari)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxUstBilgi
            // 
            this.groupBoxUstBilgi.Controls.Add(this.btnSiparisListesi);
            this.groupBoxUstBilgi.Controls.Add(this.btnOnay);
            this.groupBoxUstBilgi.Controls.Add(this.btnKaydet);
            this.groupBoxUstBilgi.Controls.Add(this.lblFisNo);
            this.groupBoxUstBilgi.Controls.Add(this.btnKapat);
            this.groupBoxUstBilgi.Controls.Add(this.txtFisNo);
            this.groupBoxUstBilgi.Controls.Add(this.btnYeniSiparis);
            this.groupBoxUstBilgi.Controls.Add(this.btnSil);
            this.groupBoxUstBilgi.Controls.Add(this.lblBelgeNo);
            this.groupBoxUstBilgi.Controls.Add(this.txtBelgeNo);
            this.groupBoxUstBilgi.Controls.Add(this.lblMusteri);
            this.groupBoxUstBilgi.Controls.Add(this.txtMusteriKodu);
            this.groupBoxUstBilgi.Controls.Add(this.btnMusteriSec);
            this.groupBoxUstBilgi.Controls.Add(this.lblMusteriUnvan);
            this.groupBoxUstBilgi.Controls.Add(this.lblTarih);
            this.groupBoxUstBilgi.Controls.Add(this.dtpTarih);
            this.groupBoxUstBilgi.Controls.Add(this.lblDepo);
            this.groupBoxUstBilgi.Controls.Add(this.cmbDepo);
            this.groupBoxUstBilgi.Location = new System.Drawing.Point(12, 12);
            this.groupBoxUstBilgi.Name = "groupBoxUstBilgi";
            this.groupBoxUstBilgi.Size = new System.Drawing.Size(984, 110);
            this.groupBoxUstBilgi.TabIndex = 0;
            this.groupBoxUstBilgi.TabStop = false;
            this.groupBoxUstBilgi.Text = "Üst Bilgiler";
            // 
            // btnSiparisListesi
            // 
            this.btnSiparisListesi.Location = new System.Drawing.Point(256, 25);
            this.btnSiparisListesi.Name = "btnSiparisListesi";
            this.btnSiparisListesi.Size = new System.Drawing.Size(100, 23);
            this.btnSiparisListesi.TabIndex = 13;
            this.btnSiparisListesi.Text = "Sipariş Listesi";
            this.btnSiparisListesi.UseVisualStyleBackColor = true;
            // 
            // btnOnay
            // 
            this.btnOnay.Location = new System.Drawing.Point(822, 38);
            this.btnOnay.Name = "btnOnay";
            this.btnOnay.Size = new System.Drawing.Size(75, 23);
            this.btnOnay.TabIndex = 12;
            this.btnOnay.Text = "Onay";
            this.btnOnay.UseVisualStyleBackColor = true;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(822, 9);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 23);
            this.btnKaydet.TabIndex = 15;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.UseVisualStyleBackColor = true;
            // 
            // lblFisNo
            // 
            this.lblFisNo.AutoSize = true;
            this.lblFisNo.Location = new System.Drawing.Point(15, 30);
            this.lblFisNo.Name = "lblFisNo";
            this.lblFisNo.Size = new System.Drawing.Size(40, 13);
            this.lblFisNo.TabIndex = 0;
            this.lblFisNo.Text = "Fiş No:";
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(905, 9);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 23);
            this.btnKapat.TabIndex = 14;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.UseVisualStyleBackColor = true;
            // 
            // txtFisNo
            // 
            this.txtFisNo.Location = new System.Drawing.Point(100, 27);
            this.txtFisNo.Name = "txtFisNo";
            this.txtFisNo.Size = new System.Drawing.Size(150, 20);
            this.txtFisNo.TabIndex = 1;
            // 
            // btnYeniSiparis
            // 
            this.btnYeniSiparis.Location = new System.Drawing.Point(614, 9);
            this.btnYeniSiparis.Name = "btnYeniSiparis";
            this.btnYeniSiparis.Size = new System.Drawing.Size(90, 23);
            this.btnYeniSiparis.TabIndex = 16;
            this.btnYeniSiparis.Text = "Yeni Sipariş";
            this.btnYeniSiparis.UseVisualStyleBackColor = true;
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(710, 9);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(75, 23);
            this.btnSil.TabIndex = 18;
            this.btnSil.Text = "Evrak Sil";
            this.btnSil.UseVisualStyleBackColor = true;
            // 
            // lblBelgeNo
            // 
            this.lblBelgeNo.AutoSize = true;
            this.lblBelgeNo.Location = new System.Drawing.Point(15, 57);
            this.lblBelgeNo.Name = "lblBelgeNo";
            this.lblBelgeNo.Size = new System.Drawing.Size(54, 13);
            this.lblBelgeNo.TabIndex = 2;
            this.lblBelgeNo.Text = "Belge No:";
            // 
            // txtBelgeNo
            // 
            this.txtBelgeNo.Location = new System.Drawing.Point(100, 54);
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.Size = new System.Drawing.Size(150, 20);
            this.txtBelgeNo.TabIndex = 3;
            // 
            // lblMusteri
            // 
            this.lblMusteri.AutoSize = true;
            this.lblMusteri.Location = new System.Drawing.Point(15, 84);
            this.lblMusteri.Name = "lblMusteri";
            this.lblMusteri.Size = new System.Drawing.Size(44, 13);
            this.lblMusteri.TabIndex = 4;
            this.lblMusteri.Text = "Müşteri:";
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Location = new System.Drawing.Point(100, 81);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new System.Drawing.Size(150, 20);
            this.txtMusteriKodu.TabIndex = 5;
            this.txtMusteriKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMusteriKodu_KeyDown);
            // 
            // btnMusteriSec
            // 
            this.btnMusteriSec.Location = new System.Drawing.Point(256, 80);
            this.btnMusteriSec.Name = "btnMusteriSec";
            this.btnMusteriSec.Size = new System.Drawing.Size(30, 23);
            this.btnMusteriSec.TabIndex = 6;
            this.btnMusteriSec.Text = "...";
            this.btnMusteriSec.UseVisualStyleBackColor = true;
            // 
            // lblMusteriUnvan
            // 
            this.lblMusteriUnvan.AutoSize = true;
            this.lblMusteriUnvan.Location = new System.Drawing.Point(302, 84);
            this.lblMusteriUnvan.Name = "lblMusteriUnvan";
            this.lblMusteriUnvan.Size = new System.Drawing.Size(78, 13);
            this.lblMusteriUnvan.TabIndex = 7;
            this.lblMusteriUnvan.Text = "Müşteri Ünvanı";
            // 
            // lblTarih
            // 
            this.lblTarih.AutoSize = true;
            this.lblTarih.Location = new System.Drawing.Point(358, 30);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Size = new System.Drawing.Size(34, 13);
            this.lblTarih.TabIndex = 8;
            this.lblTarih.Text = "Tarih:";
            // 
            // dtpTarih
            // 
            this.dtpTarih.Location = new System.Drawing.Point(408, 27);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new System.Drawing.Size(200, 20);
            this.dtpTarih.TabIndex = 9;
            // 
            // lblDepo
            // 
            this.lblDepo.AutoSize = true;
            this.lblDepo.Location = new System.Drawing.Point(358, 57);
            this.lblDepo.Name = "lblDepo";
            this.lblDepo.Size = new System.Drawing.Size(36, 13);
            this.lblDepo.TabIndex = 10;
            this.lblDepo.Text = "Depo:";
            // 
            // cmbDepo
            // 
            this.cmbDepo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepo.Location = new System.Drawing.Point(408, 54);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(200, 21);
            this.cmbDepo.TabIndex = 11;
            // 
            // btnSiparisSec
            // 
            this.btnSiparisSec.Location = new System.Drawing.Point(0, 0);
            this.btnSiparisSec.Name = "btnSiparisSec";
            this.btnSiparisSec.Size = new System.Drawing.Size(75, 23);
            this.btnSiparisSec.TabIndex = 0;
            // 
            // groupBoxSatirGiris
            // 
            this.groupBoxSatirGiris.Controls.Add(this.cmbBirim);
            this.groupBoxSatirGiris.Controls.Add(this.lblStok);
            this.groupBoxSatirGiris.Controls.Add(this.txtStokKodu);
            this.groupBoxSatirGiris.Controls.Add(this.btnStokSec);
            this.groupBoxSatirGiris.Controls.Add(this.lblStokAdi);
            this.groupBoxSatirGiris.Controls.Add(this.txtMiktar);
            this.groupBoxSatirGiris.Controls.Add(this.lblMiktar);
            this.groupBoxSatirGiris.Controls.Add(this.btnEkle);
            this.groupBoxSatirGiris.Controls.Add(this.lblBirim);
            this.groupBoxSatirGiris.Controls.Add(this.txtAciklama);
            this.groupBoxSatirGiris.Controls.Add(this.lblAciklama);
            this.groupBoxSatirGiris.Location = new System.Drawing.Point(12, 128);
            this.groupBoxSatirGiris.Name = "groupBoxSatirGiris";
            this.groupBoxSatirGiris.Size = new System.Drawing.Size(984, 100);
            this.groupBoxSatirGiris.TabIndex = 15;
            this.groupBoxSatirGiris.TabStop = false;
            this.groupBoxSatirGiris.Text = "Satır Girişi";
            // 
            // cmbBirim
            // 
            this.cmbBirim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBirim.Location = new System.Drawing.Point(215, 56);
            this.cmbBirim.Name = "cmbBirim";
            this.cmbBirim.Size = new System.Drawing.Size(88, 21);
            this.cmbBirim.TabIndex = 18;
            // 
            // lblStok
            // 
            this.lblStok.Location = new System.Drawing.Point(20, 30);
            this.lblStok.Name = "lblStok";
            this.lblStok.Size = new System.Drawing.Size(60, 20);
            this.lblStok.TabIndex = 0;
            this.lblStok.Text = "Stok Kodu:";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(90, 27);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(120, 20);
            this.txtStokKodu.TabIndex = 1;
            this.txtStokKodu.TextChanged += new System.EventHandler(this.txtStokKodu_TextChanged);
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // btnStokSec
            // 
            this.btnStokSec.Location = new System.Drawing.Point(215, 26);
            this.btnStokSec.Name = "btnStokSec";
            this.btnStokSec.Size = new System.Drawing.Size(30, 23);
            this.btnStokSec.TabIndex = 2;
            this.btnStokSec.Text = "...";
            // 
            // lblStokAdi
            // 
            this.lblStokAdi.Location = new System.Drawing.Point(255, 30);
            this.lblStokAdi.Name = "lblStokAdi";
            this.lblStokAdi.Size = new System.Drawing.Size(200, 20);
            this.lblStokAdi.TabIndex = 3;
            this.lblStokAdi.Text = "Stok Adı";
            // 
            // txtMiktar
            // 
            this.txtMiktar.Location = new System.Drawing.Point(90, 57);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(80, 20);
            this.txtMiktar.TabIndex = 4;
            // 
            // lblMiktar
            // 
            this.lblMiktar.Location = new System.Drawing.Point(20, 60);
            this.lblMiktar.Name = "lblMiktar";
            this.lblMiktar.Size = new System.Drawing.Size(60, 20);
            this.lblMiktar.TabIndex = 5;
            this.lblMiktar.Text = "Miktar:";
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(646, 55);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(75, 23);
            this.btnEkle.TabIndex = 17;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.UseVisualStyleBackColor = true;
            // 
            // lblBirim
            // 
            this.lblBirim.Location = new System.Drawing.Point(180, 60);
            this.lblBirim.Name = "lblBirim";
            this.lblBirim.Size = new System.Drawing.Size(40, 20);
            this.lblBirim.TabIndex = 7;
            this.lblBirim.Text = "Birim:";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(390, 57);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(250, 20);
            this.txtAciklama.TabIndex = 8;
            // 
            // lblAciklama
            // 
            this.lblAciklama.Location = new System.Drawing.Point(320, 60);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new System.Drawing.Size(60, 20);
            this.lblAciklama.TabIndex = 9;
            this.lblAciklama.Text = "Açıklama:";
            // 
            // dgvSiparisSatirlari
            // 
            this.dgvSiparisSatirlari.AllowUserToAddRows = false;
            this.dgvSiparisSatirlari.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSiparisSatirlari.Location = new System.Drawing.Point(12, 234);
            this.dgvSiparisSatirlari.Name = "dgvSiparisSatirlari";
            this.dgvSiparisSatirlari.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSiparisSatirlari.Size = new System.Drawing.Size(984, 405);
            this.dgvSiparisSatirlari.TabIndex = 16;
            // 
            // frmLogoSiparisAcma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 651);
            this.Controls.Add(this.groupBoxUstBilgi);
            this.Controls.Add(this.groupBoxSatirGiris);
            this.Controls.Add(this.dgvSiparisSatirlari);
            this.KeyPreview = true;
            this.Name = "frmLogoSiparisAcma";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logo Sipariş Açma";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLogoSiparisAcma_KeyDown);
            this.groupBoxUstBilgi.ResumeLayout(false);
            this.groupBoxUstBilgi.PerformLayout();
            this.groupBoxSatirGiris.ResumeLayout(false);
            this.groupBoxSatirGiris.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSiparisSatirlari)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

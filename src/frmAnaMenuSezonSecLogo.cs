/*
 * Shows the active seasons from the ZZZ_SEZON table in a list box. The operator picks one, and it
 * is published to static members of frmGiris before a menu form opens. Loading the form fills the
 * list, with a placeholder entry at index 0. The İşleme Geç button accepts only entries after the
 * placeholder. It then copies the chosen season into a new SezonAktif object and opens a modal
 * menu chosen by the season code.
 */
using DevExpress.Xpo;
using System;
using LogoUretim.Module.BusinessObjects.Model;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace LogoUretim.Module
{
    public class frmAnaMenuSezonSecLogo : Form
    {
        private IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnIslemeGec;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private ListBox cmbSezon;

        /// <summary>
        /// Used once per season row to look up FIRESTOKKODU in ZZZ_AKTIFSEZON by season code.
        /// </summary>
        NorveliaIslemleri mob = new NorveliaIslemleri();
        public frmAnaMenuSezonSecLogo()
        {
            InitializeComponent();
        }

        private void frmAnaMenuSezonSecLogo_Load(object sender, EventArgs e)
        {
            AktifSezonlarList();
        }
       
        /// <summary>
        /// Clears the list and adds the placeholder first, so real seasons always start at index 1.
        /// Only rows with AKTIF=1 and a non-null URETIMBIRIMNUMARASI are read, in SIRANUMARASI
        /// order.
        /// </summary>
        void AktifSezonlarList()
        {
            cmbSezon.Items.Clear();
            cmbSezon.Items.Add("SEZON SEÇİNİZ");
            SqlConnection bag = new SqlConnection(frmGiris.connString);

            try
            {
                bag.Open();
                SqlCommand comm = new SqlCommand("SELECT * FROM ZZZ_SEZON WHERE AKTIF=1 and URETIMBIRIMNUMARASI IS NOT NULL ORDER BY SIRANUMARASI ASC", bag);
                SqlDataReader dr = comm.ExecuteReader();
                while (dr.Read())
                {
                    SezonAktif LogoEntegrasyon = new SezonAktif();
                    LogoEntegrasyon.LogoUzunAdi = dr["LOGOUZUNADI"].ToString();
                    LogoEntegrasyon.LogoStokKodu = dr["LOGOSTOKKODU"].ToString();
                    // Doubling apostrophes keeps the code inside the SQL literal. For example, a
                    // code O'X becomes 'O''X'.
                    LogoEntegrasyon.FireStokKodu = mob.tablodanVeriOku("ZZZ_AKTIFSEZON", "FIRESTOKKODU", " WHERE SEZON='" + dr["SEZON"].ToString().Replace("'", "''") + "'");
                    LogoEntegrasyon.SezonKodu = dr["SEZON"].ToString();
                    // The unit columns go through ToString and int.Parse. A NULL or non-numeric
                    // value throws FormatException, which jumps to the catch and stops reading
                    // further rows.
                    LogoEntegrasyon.HammaddeGirisBirimNumarasi = int.Parse(dr["BIRIMNUMARASI"].ToString());
                    LogoEntegrasyon.UretimBirimNumarasi = int.Parse(dr["URETIMBIRIMNUMARASI"].ToString());
                    LogoEntegrasyon.IkinciKaliteBirimNumarasi = int.Parse(dr["IKINCIKALITEBIRIMNUMARASI"].ToString());
                    LogoEntegrasyon.IkinciKaliteMarketBirimNumarasi = int.Parse(dr["IKINCIKALITEMARKETBIRIMNUMARASI"].ToString());
                    LogoEntegrasyon.HalBirimNumarasi = int.Parse(dr["HALBIRIMNUMARASI"].ToString());


                    cmbSezon.Items.Add(LogoEntegrasyon);
                }
                dr.Close();
                bag.Close();
                // Starts on the placeholder, so nothing real is selected until the operator picks
                // a row.
                cmbSezon.SelectedIndex = 0;


            }
            catch (Exception ex)
            {
                // The error is shown to the operator; the list keeps only the rows read before
                // the failure. SelectedIndex is not reset on this path.
                bag.Close();
                MessageBox.Show("Sezonlar yüklenirken hata oluştu: " + ex.Message);
            }
        }

        private void btnIslemeGec_Click(object sender, EventArgs e)
        {
            // This rejects both -1 (no selection) and 0 (the placeholder).
            if (cmbSezon.SelectedIndex <= 0)
            {
                MessageBox.Show("Sezon seçmelisiniz!!!");
                return;
            }

            // The cast holds because every index from 1 up was filled with a SezonAktif in
            // AktifSezonlarList.
            string sezon = ((SezonAktif)cmbSezon.Items[cmbSezon.SelectedIndex]).SezonKodu;
            string stokKodu = ((SezonAktif)cmbSezon.Items[cmbSezon.SelectedIndex]).LogoStokKodu;
            string fireStokKodu = ((SezonAktif)cmbSezon.Items[cmbSezon.SelectedIndex]).FireStokKodu;
            string urunAdi = ((SezonAktif)cmbSezon.Items[cmbSezon.SelectedIndex]).LogoUzunAdi;
            int girisBirimNumarasi = ((SezonAktif)cmbSezon.Items[cmbSezon.SelectedIndex]).HammaddeGirisBirimNumarasi;
            int birimNumarasi = ((SezonAktif)cmbSezon.Items[cmbSezon.SelectedIndex]).UretimBirimNumarasi;
            int ikinciKaliteBirimNumarasi = ((SezonAktif)cmbSezon.Items[cmbSezon.SelectedIndex]).IkinciKaliteBirimNumarasi;
            int ikinciKalitemarketBirimNumarasi = ((SezonAktif)cmbSezon.Items[cmbSezon.SelectedIndex]).IkinciKaliteMarketBirimNumarasi;
            int halBirimNumarasi = ((SezonAktif)cmbSezon.Items[cmbSezon.SelectedIndex]).HalBirimNumarasi;

            // All nine values are copied into a fresh object, so the menus and frmGiris get an
            // instance separate from the list item.
            SezonAktif SlAktifSezon = new SezonAktif();
            SlAktifSezon.SezonKodu = sezon;
            SlAktifSezon.HammaddeGirisBirimNumarasi = girisBirimNumarasi;
            SlAktifSezon.UretimBirimNumarasi = birimNumarasi;
            SlAktifSezon.IkinciKaliteBirimNumarasi = ikinciKaliteBirimNumarasi;
            SlAktifSezon.IkinciKaliteMarketBirimNumarasi = ikinciKalitemarketBirimNumarasi;
            SlAktifSezon.HalBirimNumarasi = halBirimNumarasi;
            SlAktifSezon.LogoStokKodu = stokKodu;
            SlAktifSezon.FireStokKodu = fireStokKodu;
            SlAktifSezon.LogoUzunAdi = urunAdi;
            // These static fields make the chosen season, its parameters and its production unit
            // number reachable through frmGiris.
            frmGiris.parametreAktifSezon = sezon;
            frmGiris.secilenSezonunParametreleri = SlAktifSezon;
            frmGiris.kullanilanBirimNo = birimNumarasi;

           
            // This is an exact, case-sensitive match. Any other code opens frmAnaMenu instead.
            // ShowDialog blocks until the menu closes, and then this form is usable again for
            // another choice.
            if (sezon == "FREEZE DRY")
            {
                frmFreezeDryMenu menu = new frmFreezeDryMenu(SlAktifSezon);
                menu.ShowDialog();
            }
            else
            {
                frmAnaMenu menu = new frmAnaMenu(SlAktifSezon);
                menu.ShowDialog();
            }


        }

        private void cmbSezon_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnKapat_Click(object sender, EventArgs e)
        {

            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and loads the button SVG images from the form's resources. It wires
        /// the two Click handlers and the Load handler, and Load is what fills the season list.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnaMenuSezonSecLogo));
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            btnIslemeGec = new DevExpress.XtraEditors.SimpleButton();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            btnKapat = new DevExpress.XtraEditors.SimpleButton();
            cmbSezon = new System.Windows.Forms.ListBox();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(12, 37);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(128, 42);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Sezon :";
            // 
            // btnIslemeGec
            // 
            btnIslemeGec.Appearance.BorderColor = Color.Black;
            btnIslemeGec.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnIslemeGec.Appearance.Options.UseBorderColor = true;
            btnIslemeGec.Appearance.Options.UseFont = true;
            btnIslemeGec.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnIslemeGec.ImageOptions.SvgImage");
            btnIslemeGec.Location = new System.Drawing.Point(654, 595);
            btnIslemeGec.Name = "btnIslemeGec";
            btnIslemeGec.Size = new System.Drawing.Size(294, 52);
            btnIslemeGec.TabIndex = 2;
            btnIslemeGec.Text = "İşleme Geç";
            btnIslemeGec.Click += btnIslemeGec_Click;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F, System.Drawing.FontStyle.Bold);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new System.Drawing.Point(174, 12);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(551, 19);
            labelControl2.TabIndex = 4;
            labelControl2.Text = "Tüm İşlemlere Sezon Seçilerek Başlanmalıdır. Lütfen Sezon Seçiniz.\r\n";
            // 
            // btnKapat
            // 
            btnKapat.Appearance.BorderColor = Color.Black;
            btnKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btnKapat.Appearance.Options.UseBorderColor = true;
            btnKapat.Appearance.Options.UseFont = true;
            btnKapat.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnKapat.ImageOptions.SvgImage");
            btnKapat.Location = new System.Drawing.Point(146, 595);
            btnKapat.Name = "btnKapat";
            btnKapat.Size = new System.Drawing.Size(294, 52);
            btnKapat.TabIndex = 5;
            btnKapat.Text = "Kapat";
            btnKapat.Click += btnKapat_Click;
            // 
            // cmbSezon
            // 
            cmbSezon.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Bold);
            cmbSezon.FormattingEnabled = true;
            cmbSezon.ItemHeight = 42;
            cmbSezon.Location = new System.Drawing.Point(146, 37);
            cmbSezon.Name = "cmbSezon";
            cmbSezon.ScrollAlwaysVisible = true;
            cmbSezon.Size = new System.Drawing.Size(802, 550);
            cmbSezon.TabIndex = 6;
            // 
            // frmAnaMenuSezonSecLogo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1008, 672);
            Controls.Add(cmbSezon);
            Controls.Add(btnKapat);
            Controls.Add(labelControl2);
            Controls.Add(btnIslemeGec);
            Controls.Add(labelControl1);
            Name = "frmAnaMenuSezonSecLogo";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "İŞLEM YAPACAĞINIZ ÜRÜNÜ SEÇİNİZ";
            Load += frmAnaMenuSezonSecLogo_Load;
            ResumeLayout(false);
            PerformLayout();

        }
    }
}

namespace LogoUretim.Module {
    partial class frmRehberSiparisler {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRehberSiparisler));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnCikis = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUnvanArama = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMusteriKoduArama = new System.Windows.Forms.TextBox();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lvListesSiparisDetay = new System.Windows.Forms.ListView();
            this.columnHeaderFisno = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTarih = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCariKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUnvan = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdı = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirim = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTeslimTarihi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderTeslimMiktari = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBelgeNo = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnCikis);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.txtUnvanArama);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.txtMusteriKoduArama);
            this.groupControl1.Location = new System.Drawing.Point(0, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1020, 88);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Müşteri Siparişi Arama İşlemleri";
            // 
            // btnCikis
            // 
            this.btnCikis.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCikis.ImageOptions.Image")));
            this.btnCikis.Location = new System.Drawing.Point(940, 25);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(75, 58);
            this.btnCikis.TabIndex = 97;
            this.btnCikis.Text = "Kapat";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 63);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Ünvan";
            // 
            // txtUnvanArama
            // 
            this.txtUnvanArama.Location = new System.Drawing.Point(86, 60);
            this.txtUnvanArama.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtUnvanArama.Name = "txtUnvanArama";
            this.txtUnvanArama.Size = new System.Drawing.Size(336, 21);
            this.txtUnvanArama.TabIndex = 0;
            this.txtUnvanArama.TextChanged += new System.EventHandler(this.txtAdi_TextChanged);
            this.txtUnvanArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdi_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 35);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Müşteri Kodu";
            // 
            // txtMusteriKoduArama
            // 
            this.txtMusteriKoduArama.Location = new System.Drawing.Point(86, 32);
            this.txtMusteriKoduArama.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMusteriKoduArama.Name = "txtMusteriKoduArama";
            this.txtMusteriKoduArama.Size = new System.Drawing.Size(336, 21);
            this.txtMusteriKoduArama.TabIndex = 15;
            this.txtMusteriKoduArama.TextChanged += new System.EventHandler(this.txtKodu_TextChanged);
            this.txtMusteriKoduArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKodu_KeyDown);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lvListesSiparisDetay);
            this.groupControl2.Location = new System.Drawing.Point(0, 106);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1020, 501);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Sipariş Satırları..... Doğru Ürünü seçmelisiniz.....";
            // 
            // lvListesSiparisDetay
            // 
            this.lvListesSiparisDetay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvListesSiparisDetay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderFisno,
            this.columnHeaderBelgeNo,
            this.columnHeaderTarih,
            this.columnHeaderCariKodu,
            this.columnHeaderUnvan,
            this.columnHeaderStokKodu,
            this.columnHeaderStokAdı,
            this.columnHeaderMiktar,
            this.columnHeaderBirim,
            this.columnHeaderTeslimTarihi,
            this.columnHeaderTeslimMiktari});
            this.lvListesSiparisDetay.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lvListesSiparisDetay.FullRowSelect = true;
            this.lvListesSiparisDetay.GridLines = true;
            this.lvListesSiparisDetay.HideSelection = false;
            this.lvListesSiparisDetay.Location = new System.Drawing.Point(6, 28);
            this.lvListesSiparisDetay.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvListesSiparisDetay.Name = "lvListesSiparisDetay";
            this.lvListesSiparisDetay.Size = new System.Drawing.Size(1008, 459);
            this.lvListesSiparisDetay.TabIndex = 2;
            this.lvListesSiparisDetay.UseCompatibleStateImageBehavior = false;
            this.lvListesSiparisDetay.View = System.Windows.Forms.View.Details;
            this.lvListesSiparisDetay.Click += new System.EventHandler(this.detay);
            this.lvListesSiparisDetay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvListeMusteriler_KeyDown);
            // 
            // columnHeaderFisno
            // 
            this.columnHeaderFisno.Text = "Fiş No";
            this.columnHeaderFisno.Width = 82;
            // 
            // columnHeaderTarih
            // 
            this.columnHeaderTarih.Text = "Tarih";
            this.columnHeaderTarih.Width = 86;
            // 
            // columnHeaderCariKodu
            // 
            this.columnHeaderCariKodu.Text = "Cari Kodu";
            this.columnHeaderCariKodu.Width = 92;
            // 
            // columnHeaderUnvan
            // 
            this.columnHeaderUnvan.Text = "Ünvan";
            this.columnHeaderUnvan.Width = 183;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "S.Kodu";
            this.columnHeaderStokKodu.Width = 120;
            // 
            // columnHeaderStokAdı
            // 
            this.columnHeaderStokAdı.Text = "Stok";
            this.columnHeaderStokAdı.Width = 250;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderMiktar.Width = 56;
            // 
            // columnHeaderBirim
            // 
            this.columnHeaderBirim.Text = "Birim";
            this.columnHeaderBirim.Width = 50;
            // 
            // columnHeaderTeslimTarihi
            // 
            this.columnHeaderTeslimTarihi.Text = "Teslim Tarihi";
            this.columnHeaderTeslimTarihi.Width = 98;
            // 
            // columnHeaderTeslimMiktari
            // 
            this.columnHeaderTeslimMiktari.Text = "Tes.Mik";
            this.columnHeaderTeslimMiktari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeaderBelgeNo
            // 
            this.columnHeaderBelgeNo.Text = "Parti No";
            this.columnHeaderBelgeNo.Width = 99;
            // 
            // frmRehberSiparisler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 607);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "frmRehberSiparisler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Müşteri Siparişi Seçiniz";
            this.Load += new System.EventHandler(this.frmRehberSiparisler_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRehberSiparisler_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Form frmHangiFormaGeriDonecek;
        public System.Windows.Forms.TextBox txtSecilenSiparisNumarasi;
        public System.Windows.Forms.TextBox txtSecilenMusteriKodu;
        public System.Windows.Forms.TextBox txtSecilenStokKodu;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUnvanArama;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMusteriKoduArama;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.ListView lvListesSiparisDetay;
        private System.Windows.Forms.ColumnHeader columnHeaderFisno;
        private System.Windows.Forms.ColumnHeader columnHeaderTarih;
        private DevExpress.XtraEditors.SimpleButton btnCikis;
        private System.Windows.Forms.ColumnHeader columnHeaderCariKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderUnvan;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdı;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderBirim;
        private System.Windows.Forms.ColumnHeader columnHeaderTeslimTarihi;
        private System.Windows.Forms.ColumnHeader columnHeaderTeslimMiktari;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderBelgeNo;
    }
}

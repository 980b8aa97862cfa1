namespace LogoUretim.Module
{
    partial class frmSevkiyataOnayVerme
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSevkiyataOnayVerme));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbParti = new System.Windows.Forms.ComboBox();
            this.btnRehberMusteri = new DevExpress.XtraEditors.SimpleButton();
            this.lblMusteriUnvan = new System.Windows.Forms.Label();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCikis = new DevExpress.XtraEditors.SimpleButton();
            this.btnOnayla = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAcikSiparisListele = new DevExpress.XtraEditors.SimpleButton();
            this.lblSiparisNumarasi = new System.Windows.Forms.Label();
            this.lblSiparisOnaylamaYazisi = new System.Windows.Forms.Label();
            this.radioK = new System.Windows.Forms.RadioButton();
            this.radioP = new System.Windows.Forms.RadioButton();
            this.dtpFisTarihiBitis = new System.Windows.Forms.DateTimePicker();
            this.dtpFisTarihiBaslangic = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lvUstSiparis = new System.Windows.Forms.ListView();
            this.columnHeaderSiparisNoAracYukleme = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBelgeNoAracYukleme = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cmbParti);
            this.groupControl1.Controls.Add(this.btnRehberMusteri);
            this.groupControl1.Controls.Add(this.lblMusteriUnvan);
            this.groupControl1.Controls.Add(this.txtMusteriKodu);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.btnCikis);
            this.groupControl1.Controls.Add(this.btnOnayla);
            this.groupControl1.Controls.Add(this.buttonAcikSiparisListele);
            this.groupControl1.Controls.Add(this.lblSiparisNumarasi);
            this.groupControl1.Controls.Add(this.lblSiparisOnaylamaYazisi);
            this.groupControl1.Controls.Add(this.radioK);
            this.groupControl1.Controls.Add(this.radioP);
            this.groupControl1.Controls.Add(this.dtpFisTarihiBitis);
            this.groupControl1.Controls.Add(this.dtpFisTarihiBaslangic);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1021, 172);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Sipariş Onaylama İşlemleri";
            // 
            // cmbParti
            // 
            this.cmbParti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParti.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.cmbParti.FormattingEnabled = true;
            this.cmbParti.Location = new System.Drawing.Point(525, 29);
            this.cmbParti.Name = "cmbParti";
            this.cmbParti.Size = new System.Drawing.Size(485, 24);
            this.cmbParti.TabIndex = 83;
            // 
            // btnRehberMusteri
            // 
            this.btnRehberMusteri.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRehberMusteri.ImageOptions.Image")));
            this.btnRehberMusteri.Location = new System.Drawing.Point(779, 104);
            this.btnRehberMusteri.Name = "btnRehberMusteri";
            this.btnRehberMusteri.Size = new System.Drawing.Size(134, 41);
            this.btnRehberMusteri.TabIndex = 82;
            this.btnRehberMusteri.Text = "Müşteri";
            this.btnRehberMusteri.Click += new System.EventHandler(this.btnRehberMusteri_Click);
            // 
            // lblMusteriUnvan
            // 
            this.lblMusteriUnvan.AutoSize = true;
            this.lblMusteriUnvan.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMusteriUnvan.Location = new System.Drawing.Point(434, 148);
            this.lblMusteriUnvan.Name = "lblMusteriUnvan";
            this.lblMusteriUnvan.Size = new System.Drawing.Size(449, 23);
            this.lblMusteriUnvan.TabIndex = 81;
            this.lblMusteriUnvan.Text = "Henüz Müşteri Seçilmemiş. Müşteri Seçiniz.....";
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Location = new System.Drawing.Point(525, 104);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new System.Drawing.Size(248, 21);
            this.txtMusteriKodu.TabIndex = 80;
            this.txtMusteriKodu.TextChanged += new System.EventHandler(this.txtMusteriKodu_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(435, 107);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 79;
            this.label3.Text = "Müşteri Seçiniz :";
            // 
            // btnCikis
            // 
            this.btnCikis.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCikis.ImageOptions.Image")));
            this.btnCikis.Location = new System.Drawing.Point(919, 57);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(91, 43);
            this.btnCikis.TabIndex = 78;
            this.btnCikis.Text = "Kapat";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // btnOnayla
            // 
            this.btnOnayla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOnayla.ImageOptions.Image")));
            this.btnOnayla.Location = new System.Drawing.Point(919, 104);
            this.btnOnayla.Name = "btnOnayla";
            this.btnOnayla.Size = new System.Drawing.Size(91, 41);
            this.btnOnayla.TabIndex = 77;
            this.btnOnayla.Text = "Onayla";
            this.btnOnayla.Click += new System.EventHandler(this.btnOnayla_Click);
            // 
            // buttonAcikSiparisListele
            // 
            this.buttonAcikSiparisListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("buttonAcikSiparisListele.ImageOptions.Image")));
            this.buttonAcikSiparisListele.Location = new System.Drawing.Point(779, 59);
            this.buttonAcikSiparisListele.Name = "buttonAcikSiparisListele";
            this.buttonAcikSiparisListele.Size = new System.Drawing.Size(134, 41);
            this.buttonAcikSiparisListele.TabIndex = 76;
            this.buttonAcikSiparisListele.Text = "Siparişleri Listele";
            this.buttonAcikSiparisListele.Click += new System.EventHandler(this.buttonAcikSiparisListele_Click);
            // 
            // lblSiparisNumarasi
            // 
            this.lblSiparisNumarasi.AutoSize = true;
            this.lblSiparisNumarasi.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.lblSiparisNumarasi.ForeColor = System.Drawing.Color.Red;
            this.lblSiparisNumarasi.Location = new System.Drawing.Point(316, 133);
            this.lblSiparisNumarasi.Name = "lblSiparisNumarasi";
            this.lblSiparisNumarasi.Size = new System.Drawing.Size(19, 21);
            this.lblSiparisNumarasi.TabIndex = 75;
            this.lblSiparisNumarasi.Text = "0";
            this.lblSiparisNumarasi.Visible = false;
            // 
            // lblSiparisOnaylamaYazisi
            // 
            this.lblSiparisOnaylamaYazisi.AutoSize = true;
            this.lblSiparisOnaylamaYazisi.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.lblSiparisOnaylamaYazisi.Location = new System.Drawing.Point(15, 133);
            this.lblSiparisOnaylamaYazisi.Name = "lblSiparisOnaylamaYazisi";
            this.lblSiparisOnaylamaYazisi.Size = new System.Drawing.Size(286, 21);
            this.lblSiparisOnaylamaYazisi.TabIndex = 74;
            this.lblSiparisOnaylamaYazisi.Text = "ONAYLANACAK SİPARİŞ NUMARASI:";
            this.lblSiparisOnaylamaYazisi.Visible = false;
            // 
            // radioK
            // 
            this.radioK.AutoSize = true;
            this.radioK.Location = new System.Drawing.Point(438, 80);
            this.radioK.Name = "radioK";
            this.radioK.Size = new System.Drawing.Size(75, 17);
            this.radioK.TabIndex = 73;
            this.radioK.Text = "Kesinleşen";
            this.radioK.UseVisualStyleBackColor = true;
            this.radioK.Visible = false;
            this.radioK.CheckedChanged += new System.EventHandler(this.radioK_CheckedChanged);
            // 
            // radioP
            // 
            this.radioP.AutoSize = true;
            this.radioP.Checked = true;
            this.radioP.Location = new System.Drawing.Point(438, 48);
            this.radioP.Name = "radioP";
            this.radioP.Size = new System.Drawing.Size(71, 17);
            this.radioP.TabIndex = 72;
            this.radioP.TabStop = true;
            this.radioP.Text = "Planlanan";
            this.radioP.UseVisualStyleBackColor = true;
            this.radioP.Visible = false;
            this.radioP.CheckedChanged += new System.EventHandler(this.radioP_CheckedChanged);
            // 
            // dtpFisTarihiBitis
            // 
            this.dtpFisTarihiBitis.CalendarFont = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.dtpFisTarihiBitis.CustomFormat = "dd.MM.yyyy";
            this.dtpFisTarihiBitis.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.dtpFisTarihiBitis.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFisTarihiBitis.Location = new System.Drawing.Point(232, 80);
            this.dtpFisTarihiBitis.MaxDate = System.Windows.Forms.DateTimePicker.MaximumDateTime;
            this.dtpFisTarihiBitis.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dtpFisTarihiBitis.Name = "dtpFisTarihiBitis";
            this.dtpFisTarihiBitis.Size = new System.Drawing.Size(200, 38);
            this.dtpFisTarihiBitis.TabIndex = 69;
            this.dtpFisTarihiBitis.Value = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            // 
            // dtpFisTarihiBaslangic
            // 
            this.dtpFisTarihiBaslangic.CalendarFont = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.dtpFisTarihiBaslangic.CustomFormat = "dd.MM.yyyy";
            this.dtpFisTarihiBaslangic.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.dtpFisTarihiBaslangic.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFisTarihiBaslangic.Location = new System.Drawing.Point(232, 35);
            this.dtpFisTarihiBaslangic.MaxDate = System.Windows.Forms.DateTimePicker.MaximumDateTime;
            this.dtpFisTarihiBaslangic.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dtpFisTarihiBaslangic.Name = "dtpFisTarihiBaslangic";
            this.dtpFisTarihiBaslangic.Size = new System.Drawing.Size(200, 38);
            this.dtpFisTarihiBaslangic.TabIndex = 68;
            this.dtpFisTarihiBaslangic.Value = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(183, 42);
            this.label1.TabIndex = 70;
            this.label1.Text = "Baş.Tarihi:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(12, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 42);
            this.label2.TabIndex = 71;
            this.label2.Text = "Bit. Tarihi:";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lvUstSiparis);
            this.groupControl2.Location = new System.Drawing.Point(0, 175);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1021, 502);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Liste";
            // 
            // lvUstSiparis
            // 
            this.lvUstSiparis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvUstSiparis.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSiparisNoAracYukleme,
            this.columnHeaderBelgeNoAracYukleme,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.lvUstSiparis.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lvUstSiparis.FullRowSelect = true;
            this.lvUstSiparis.GridLines = true;
            this.lvUstSiparis.HideSelection = false;
            this.lvUstSiparis.Location = new System.Drawing.Point(5, 26);
            this.lvUstSiparis.Name = "lvUstSiparis";
            this.lvUstSiparis.Size = new System.Drawing.Size(1011, 471);
            this.lvUstSiparis.TabIndex = 60;
            this.lvUstSiparis.UseCompatibleStateImageBehavior = false;
            this.lvUstSiparis.View = System.Windows.Forms.View.Details;
            this.lvUstSiparis.Click += new System.EventHandler(this.lvUstSiparis_Click);
            // 
            // columnHeaderSiparisNoAracYukleme
            // 
            this.columnHeaderSiparisNoAracYukleme.Text = "Sipariş No";
            this.columnHeaderSiparisNoAracYukleme.Width = 148;
            // 
            // columnHeaderBelgeNoAracYukleme
            // 
            this.columnHeaderBelgeNoAracYukleme.Text = "Parti No";
            this.columnHeaderBelgeNoAracYukleme.Width = 150;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 140;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Stok Adı";
            this.columnHeader2.Width = 290;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Miktar";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 90;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Birim";
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Cari Ünvan";
            this.columnHeader7.Width = 223;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Teslim Tarihi";
            this.columnHeader8.Width = 0;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Pay";
            this.columnHeader18.Width = 0;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Payda";
            this.columnHeader19.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "SiparişNoGizli";
            this.columnHeader4.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Müşteri Kodu";
            this.columnHeader5.Width = 0;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Net KG";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Brüt KG";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader10.Width = 100;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "SONUC";
            // 
            // frmSevkiyataOnayVerme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 679);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmSevkiyataOnayVerme";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sevkiyata Onay Verme";
            this.Load += new System.EventHandler(this.frmSevkiyataOnayVerme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label lblSiparisNumarasi;
        private System.Windows.Forms.Label lblSiparisOnaylamaYazisi;
        private System.Windows.Forms.RadioButton radioK;
        private System.Windows.Forms.RadioButton radioP;
        private System.Windows.Forms.DateTimePicker dtpFisTarihiBitis;
        private System.Windows.Forms.DateTimePicker dtpFisTarihiBaslangic;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnOnayla;
        private DevExpress.XtraEditors.SimpleButton buttonAcikSiparisListele;
        private DevExpress.XtraEditors.SimpleButton btnCikis;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.ListView lvUstSiparis;
        private System.Windows.Forms.ColumnHeader columnHeaderSiparisNoAracYukleme;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeaderBelgeNoAracYukleme;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton btnRehberMusteri;
        private System.Windows.Forms.Label lblMusteriUnvan;
        private System.Windows.Forms.TextBox txtMusteriKodu;
        private System.Windows.Forms.ComboBox cmbParti;
    }
}

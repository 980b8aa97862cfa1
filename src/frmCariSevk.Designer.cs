namespace LogoUretim.Module
{
    partial class frmCariSevk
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCariSevk));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnCarininTumSiparisleri = new DevExpress.XtraEditors.SimpleButton();
            this.btnSiparisDetay = new DevExpress.XtraEditors.SimpleButton();
            this.txtStokArama = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCariSevkIsleminiKaydetVeBitir = new DevExpress.XtraEditors.SimpleButton();
            this.txtSatirNo = new System.Windows.Forms.TextBox();
            this.dtBitisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.dtBaslangicTarihi = new DevExpress.XtraEditors.DateEdit();
            this.btnRehberMusteri = new DevExpress.XtraEditors.SimpleButton();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeciliOlaniTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnDegistir = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnCikis = new DevExpress.XtraEditors.SimpleButton();
            this.txtEtiketNumarasiArama = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblUnvan = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSiparisNumarasi = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lvDetay = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEtiketNumarasi10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2uNVAN = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSiparisMiktari = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderKutuMiktari = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitisTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangicTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangicTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnCarininTumSiparisleri);
            this.groupControl1.Controls.Add(this.btnSiparisDetay);
            this.groupControl1.Controls.Add(this.txtStokArama);
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.btnCariSevkIsleminiKaydetVeBitir);
            this.groupControl1.Controls.Add(this.txtSatirNo);
            this.groupControl1.Controls.Add(this.dtBitisTarihi);
            this.groupControl1.Controls.Add(this.dtBaslangicTarihi);
            this.groupControl1.Controls.Add(this.btnRehberMusteri);
            this.groupControl1.Controls.Add(this.txtMusteriKodu);
            this.groupControl1.Controls.Add(this.btnTemizle);
            this.groupControl1.Controls.Add(this.btnSeciliOlaniTemizle);
            this.groupControl1.Controls.Add(this.btnDegistir);
            this.groupControl1.Controls.Add(this.btnKaydet);
            this.groupControl1.Controls.Add(this.btnCikis);
            this.groupControl1.Controls.Add(this.txtEtiketNumarasiArama);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.lblUnvan);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.lblSiparisNumarasi);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1022, 155);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Araç Yerleştirme İşlemleri";
            // 
            // btnCarininTumSiparisleri
            // 
            this.btnCarininTumSiparisleri.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCarininTumSiparisleri.ImageOptions.Image")));
            this.btnCarininTumSiparisleri.Location = new System.Drawing.Point(726, 124);
            this.btnCarininTumSiparisleri.Name = "btnCarininTumSiparisleri";
            this.btnCarininTumSiparisleri.Size = new System.Drawing.Size(291, 30);
            this.btnCarininTumSiparisleri.TabIndex = 98;
            this.btnCarininTumSiparisleri.Text = "Carinin Tum Siparişleri";
            this.btnCarininTumSiparisleri.Click += new System.EventHandler(this.btnCarininTumSiparisleri_Click);
            // 
            // btnSiparisDetay
            // 
            this.btnSiparisDetay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSiparisDetay.ImageOptions.Image")));
            this.btnSiparisDetay.Location = new System.Drawing.Point(586, 124);
            this.btnSiparisDetay.Name = "btnSiparisDetay";
            this.btnSiparisDetay.Size = new System.Drawing.Size(132, 30);
            this.btnSiparisDetay.TabIndex = 97;
            this.btnSiparisDetay.Text = "Sipariş Detay";
            this.btnSiparisDetay.Click += new System.EventHandler(this.btnSiparisDetay_Click);
            // 
            // txtStokArama
            // 
            this.txtStokArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.txtStokArama.Location = new System.Drawing.Point(341, 128);
            this.txtStokArama.Name = "txtStokArama";
            this.txtStokArama.Size = new System.Drawing.Size(240, 26);
            this.txtStokArama.TabIndex = 96;
            this.txtStokArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokArama_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(268, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 16);
            this.label2.TabIndex = 95;
            this.label2.Text = "Stok Ara :";
            // 
            // btnCariSevkIsleminiKaydetVeBitir
            // 
            this.btnCariSevkIsleminiKaydetVeBitir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCariSevkIsleminiKaydetVeBitir.ImageOptions.Image")));
            this.btnCariSevkIsleminiKaydetVeBitir.Location = new System.Drawing.Point(726, 87);
            this.btnCariSevkIsleminiKaydetVeBitir.Name = "btnCariSevkIsleminiKaydetVeBitir";
            this.btnCariSevkIsleminiKaydetVeBitir.Size = new System.Drawing.Size(291, 34);
            this.btnCariSevkIsleminiKaydetVeBitir.TabIndex = 94;
            this.btnCariSevkIsleminiKaydetVeBitir.Text = "İşlemi Bitir";
            this.btnCariSevkIsleminiKaydetVeBitir.Click += new System.EventHandler(this.btnCariSevkIsleminiKaydetVeBitir_Click);
            // 
            // txtSatirNo
            // 
            this.txtSatirNo.Enabled = false;
            this.txtSatirNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.txtSatirNo.Location = new System.Drawing.Point(216, 93);
            this.txtSatirNo.Name = "txtSatirNo";
            this.txtSatirNo.Size = new System.Drawing.Size(119, 26);
            this.txtSatirNo.TabIndex = 93;
            // 
            // dtBitisTarihi
            // 
            this.dtBitisTarihi.EditValue = null;
            this.dtBitisTarihi.Location = new System.Drawing.Point(177, 25);
            this.dtBitisTarihi.Name = "dtBitisTarihi";
            this.dtBitisTarihi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.dtBitisTarihi.Properties.Appearance.Options.UseFont = true;
            this.dtBitisTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBitisTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtBitisTarihi.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtBitisTarihi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtBitisTarihi.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.dtBitisTarihi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtBitisTarihi.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dtBitisTarihi.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dtBitisTarihi.Properties.MaskSettings.Set("mask", "dd.MM.yyyy");
            this.dtBitisTarihi.Size = new System.Drawing.Size(204, 30);
            this.dtBitisTarihi.TabIndex = 92;
            this.dtBitisTarihi.EditValueChanged += new System.EventHandler(this.dtBitisTarihi_EditValueChanged);
            // 
            // dtBaslangicTarihi
            // 
            this.dtBaslangicTarihi.EditValue = null;
            this.dtBaslangicTarihi.Location = new System.Drawing.Point(4, 26);
            this.dtBaslangicTarihi.Name = "dtBaslangicTarihi";
            this.dtBaslangicTarihi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.dtBaslangicTarihi.Properties.Appearance.Options.UseFont = true;
            this.dtBaslangicTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBaslangicTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtBaslangicTarihi.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtBaslangicTarihi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtBaslangicTarihi.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.dtBaslangicTarihi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtBaslangicTarihi.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dtBaslangicTarihi.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dtBaslangicTarihi.Properties.MaskSettings.Set("mask", "dd.MM.yyyy");
            this.dtBaslangicTarihi.Size = new System.Drawing.Size(167, 30);
            this.dtBaslangicTarihi.TabIndex = 91;
            this.dtBaslangicTarihi.EditValueChanged += new System.EventHandler(this.dtBaslangicTarihi_EditValueChanged);
            // 
            // btnRehberMusteri
            // 
            this.btnRehberMusteri.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRehberMusteri.ImageOptions.SvgImage")));
            this.btnRehberMusteri.Location = new System.Drawing.Point(784, 29);
            this.btnRehberMusteri.Name = "btnRehberMusteri";
            this.btnRehberMusteri.Size = new System.Drawing.Size(131, 34);
            this.btnRehberMusteri.TabIndex = 90;
            this.btnRehberMusteri.Text = "Müşteri Seç";
            this.btnRehberMusteri.Visible = false;
            this.btnRehberMusteri.Click += new System.EventHandler(this.btnRehberMusteri_Click);
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.Enabled = false;
            this.txtMusteriKodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.txtMusteriKodu.Location = new System.Drawing.Point(555, 30);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.Size = new System.Drawing.Size(225, 26);
            this.txtMusteriKodu.TabIndex = 89;
            this.txtMusteriKodu.TextChanged += new System.EventHandler(this.txtMusteriKodu_TextChanged);
            // 
            // btnTemizle
            // 
            this.btnTemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTemizle.ImageOptions.SvgImage")));
            this.btnTemizle.Location = new System.Drawing.Point(587, 87);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(131, 35);
            this.btnTemizle.TabIndex = 88;
            this.btnTemizle.Text = "Tamamını Temizle";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // btnSeciliOlaniTemizle
            // 
            this.btnSeciliOlaniTemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSeciliOlaniTemizle.ImageOptions.SvgImage")));
            this.btnSeciliOlaniTemizle.Location = new System.Drawing.Point(464, 88);
            this.btnSeciliOlaniTemizle.Name = "btnSeciliOlaniTemizle";
            this.btnSeciliOlaniTemizle.Size = new System.Drawing.Size(117, 34);
            this.btnSeciliOlaniTemizle.TabIndex = 87;
            this.btnSeciliOlaniTemizle.Text = "Seçileni Temizle";
            this.btnSeciliOlaniTemizle.Click += new System.EventHandler(this.btnSeciliOlaniTemizle_Click);
            // 
            // btnDegistir
            // 
            this.btnDegistir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDegistir.ImageOptions.SvgImage")));
            this.btnDegistir.Location = new System.Drawing.Point(387, 25);
            this.btnDegistir.Name = "btnDegistir";
            this.btnDegistir.Size = new System.Drawing.Size(117, 34);
            this.btnDegistir.TabIndex = 86;
            this.btnDegistir.Text = "Değiştir";
            this.btnDegistir.Visible = false;
            this.btnDegistir.Click += new System.EventHandler(this.btnDegistir_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Location = new System.Drawing.Point(341, 88);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(117, 34);
            this.btnKaydet.TabIndex = 85;
            this.btnKaydet.Text = "Sat";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnCikis
            // 
            this.btnCikis.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCikis.ImageOptions.Image")));
            this.btnCikis.Location = new System.Drawing.Point(921, 26);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(96, 59);
            this.btnCikis.TabIndex = 84;
            this.btnCikis.Text = "Kapat";
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // txtEtiketNumarasiArama
            // 
            this.txtEtiketNumarasiArama.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.txtEtiketNumarasiArama.Location = new System.Drawing.Point(66, 92);
            this.txtEtiketNumarasiArama.Name = "txtEtiketNumarasiArama";
            this.txtEtiketNumarasiArama.Size = new System.Drawing.Size(144, 26);
            this.txtEtiketNumarasiArama.TabIndex = 81;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 80;
            this.label5.Text = "Etiket No:";
            // 
            // lblUnvan
            // 
            this.lblUnvan.AutoSize = true;
            this.lblUnvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblUnvan.Location = new System.Drawing.Point(6, 60);
            this.lblUnvan.Name = "lblUnvan";
            this.lblUnvan.Size = new System.Drawing.Size(495, 25);
            this.lblUnvan.TabIndex = 77;
            this.lblUnvan.Text = "...........................ÖRNEK TARIM LTD.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(508, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 76;
            this.label3.Text = "Müşteri: ";
            // 
            // lblSiparisNumarasi
            // 
            this.lblSiparisNumarasi.AutoSize = true;
            this.lblSiparisNumarasi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSiparisNumarasi.Location = new System.Drawing.Point(103, 129);
            this.lblSiparisNumarasi.Name = "lblSiparisNumarasi";
            this.lblSiparisNumarasi.Size = new System.Drawing.Size(159, 20);
            this.lblSiparisNumarasi.TabIndex = 75;
            this.lblSiparisNumarasi.Text = "000000000000000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 131);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 74;
            this.label1.Text = "Sipariş Numarası :";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lvDetay);
            this.groupControl2.Location = new System.Drawing.Point(0, 161);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1022, 516);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Bu Sipariş İçin Yapılan Üretimler";
            // 
            // lvDetay
            // 
            this.lvDetay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDetay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader5,
            this.columnHeaderStokAdi9,
            this.columnHeaderEtiketNumarasi10,
            this.columnHeaderSiparisMiktari,
            this.columnHeaderKutuMiktari,
            this.columnHeader12,
            this.columnHeader14,
            this.columnHeader21,
            this.columnHeader15,
            this.columnHeader17,
            this.columnHeader20,
            this.columnHeader2uNVAN});
            this.lvDetay.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lvDetay.FullRowSelect = true;
            this.lvDetay.GridLines = true;
            this.lvDetay.HideSelection = false;
            this.lvDetay.Location = new System.Drawing.Point(1, 26);
            this.lvDetay.Name = "lvDetay";
            this.lvDetay.Size = new System.Drawing.Size(1017, 485);
            this.lvDetay.TabIndex = 48;
            this.lvDetay.UseCompatibleStateImageBehavior = false;
            this.lvDetay.View = System.Windows.Forms.View.Details;
            this.lvDetay.Click += new System.EventHandler(this.lvDetay_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Adres";
            this.columnHeader1.Width = 84;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Stok Kodu";
            this.columnHeader5.Width = 0;
            // 
            // columnHeaderStokAdi9
            // 
            this.columnHeaderStokAdi9.Text = "Stok Adı";
            this.columnHeaderStokAdi9.Width = 238;
            // 
            // columnHeaderEtiketNumarasi10
            // 
            this.columnHeaderEtiketNumarasi10.Text = "Etiket";
            this.columnHeaderEtiketNumarasi10.Width = 114;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Depo Kodu";
            this.columnHeader12.Width = 0;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Bölge Kodu";
            this.columnHeader14.Width = 150;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "Çevrim";
            this.columnHeader21.Width = 0;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Tarih";
            this.columnHeader15.Width = 125;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Net";
            this.columnHeader17.Width = 75;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Brüt";
            this.columnHeader20.Width = 75;
            // 
            // columnHeader2uNVAN
            // 
            this.columnHeader2uNVAN.Text = "Ünvan";
            this.columnHeader2uNVAN.Width = 250;
            // 
            // columnHeaderSiparisMiktari
            // 
            this.columnHeaderSiparisMiktari.Text = "Sip Miktar";
            this.columnHeaderSiparisMiktari.Width = 118;
            // 
            // columnHeaderKutuMiktari
            // 
            this.columnHeaderKutuMiktari.Text = "Kutu Miktar";
            this.columnHeaderKutuMiktari.Width = 128;
            // 
            // frmCariSevk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 679);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmCariSevk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cariye Çıkış İşlemleri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCariSevk_FormClosed);
            this.Load += new System.EventHandler(this.frmCariSevk_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitisTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBitisTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangicTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBaslangicTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TextBox txtEtiketNumarasiArama;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblUnvan;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblSiparisNumarasi;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.SimpleButton btnSeciliOlaniTemizle;
        private DevExpress.XtraEditors.SimpleButton btnDegistir;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnCikis;
        private System.Windows.Forms.ListView lvDetay;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi9;
        private System.Windows.Forms.ColumnHeader columnHeaderEtiketNumarasi10;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private DevExpress.XtraEditors.SimpleButton btnRehberMusteri;
        private System.Windows.Forms.TextBox txtMusteriKodu;
        private System.Windows.Forms.ColumnHeader columnHeader2uNVAN;
        private DevExpress.XtraEditors.DateEdit dtBaslangicTarihi;
        private DevExpress.XtraEditors.DateEdit dtBitisTarihi;
        private System.Windows.Forms.TextBox txtSatirNo;
        private DevExpress.XtraEditors.SimpleButton btnCariSevkIsleminiKaydetVeBitir;
        private System.Windows.Forms.TextBox txtStokArama;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnSiparisDetay;
        private DevExpress.XtraEditors.SimpleButton btnCarininTumSiparisleri;
        private System.Windows.Forms.ColumnHeader columnHeaderSiparisMiktari;
        private System.Windows.Forms.ColumnHeader columnHeaderKutuMiktari;
    }
}

namespace LogoUretim.Module
{
    partial class frmHammaddeDokum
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHammaddeDokum));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnDurum = new DevExpress.XtraEditors.SimpleButton();
            this.btnDegistir = new DevExpress.XtraEditors.SimpleButton();
            this.btnUretimeAktar = new DevExpress.XtraEditors.SimpleButton();
            this.cmbRenk = new System.Windows.Forms.ComboBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.cmbUretim = new System.Windows.Forms.ComboBox();
            this.txtEtiketNumarasiArama = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkHammaddeDokumuYapilmayanlar = new System.Windows.Forms.CheckBox();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lvDetay = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.btnDurum);
            this.groupControl1.Controls.Add(this.btnDegistir);
            this.groupControl1.Controls.Add(this.btnUretimeAktar);
            this.groupControl1.Controls.Add(this.cmbRenk);
            this.groupControl1.Controls.Add(this.dateTimePicker1);
            this.groupControl1.Controls.Add(this.cmbUretim);
            this.groupControl1.Controls.Add(this.txtEtiketNumarasiArama);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.chkHammaddeDokumuYapilmayanlar);
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1021, 89);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Hammadde Dökümü Yapılacak Paleti Seçiniz";
            // 
            // btnDurum
            // 
            this.btnDurum.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDurum.ImageOptions.Image")));
            this.btnDurum.Location = new System.Drawing.Point(480, 26);
            this.btnDurum.Name = "btnDurum";
            this.btnDurum.Size = new System.Drawing.Size(127, 54);
            this.btnDurum.TabIndex = 67;
            this.btnDurum.Text = "Durum";
            this.btnDurum.Click += new System.EventHandler(this.btnDurum_Click);
            // 
            // btnDegistir
            // 
            this.btnDegistir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDegistir.ImageOptions.Image")));
            this.btnDegistir.Location = new System.Drawing.Point(347, 26);
            this.btnDegistir.Name = "btnDegistir";
            this.btnDegistir.Size = new System.Drawing.Size(127, 54);
            this.btnDegistir.TabIndex = 66;
            this.btnDegistir.Text = "Geri Al";
            this.btnDegistir.Click += new System.EventHandler(this.btnDegistir_Click);
            // 
            // btnUretimeAktar
            // 
            this.btnUretimeAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUretimeAktar.ImageOptions.Image")));
            this.btnUretimeAktar.Location = new System.Drawing.Point(214, 27);
            this.btnUretimeAktar.Name = "btnUretimeAktar";
            this.btnUretimeAktar.Size = new System.Drawing.Size(127, 54);
            this.btnUretimeAktar.TabIndex = 65;
            this.btnUretimeAktar.Text = "Uretime Aktar";
            this.btnUretimeAktar.Click += new System.EventHandler(this.btnUretimeAktar_Click);
            // 
            // cmbRenk
            // 
            this.cmbRenk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRenk.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbRenk.FormattingEnabled = true;
            this.cmbRenk.Items.AddRange(new object[] {
            "",
            "BEYAZ",
            "YESIL"});
            this.cmbRenk.Location = new System.Drawing.Point(617, 27);
            this.cmbRenk.Name = "cmbRenk";
            this.cmbRenk.Size = new System.Drawing.Size(191, 33);
            this.cmbRenk.TabIndex = 64;
            this.cmbRenk.Visible = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker1.Location = new System.Drawing.Point(11, 26);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(197, 21);
            this.dateTimePicker1.TabIndex = 63;
            this.dateTimePicker1.Visible = false;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // cmbUretim
            // 
            this.cmbUretim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUretim.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbUretim.FormattingEnabled = true;
            this.cmbUretim.Items.AddRange(new object[] {
            "COMPAC"});
            this.cmbUretim.Location = new System.Drawing.Point(819, 28);
            this.cmbUretim.Name = "cmbUretim";
            this.cmbUretim.Size = new System.Drawing.Size(191, 33);
            this.cmbUretim.TabIndex = 62;
            // 
            // txtEtiketNumarasiArama
            // 
            this.txtEtiketNumarasiArama.Location = new System.Drawing.Point(68, 60);
            this.txtEtiketNumarasiArama.Name = "txtEtiketNumarasiArama";
            this.txtEtiketNumarasiArama.Size = new System.Drawing.Size(140, 21);
            this.txtEtiketNumarasiArama.TabIndex = 61;
            this.txtEtiketNumarasiArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEtiketNumarasiArama_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 60;
            this.label1.Text = "Etiket No:";
            // 
            // chkHammaddeDokumuYapilmayanlar
            // 
            this.chkHammaddeDokumuYapilmayanlar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHammaddeDokumuYapilmayanlar.AutoSize = true;
            this.chkHammaddeDokumuYapilmayanlar.Checked = true;
            this.chkHammaddeDokumuYapilmayanlar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHammaddeDokumuYapilmayanlar.Location = new System.Drawing.Point(819, 67);
            this.chkHammaddeDokumuYapilmayanlar.Name = "chkHammaddeDokumuYapilmayanlar";
            this.chkHammaddeDokumuYapilmayanlar.Size = new System.Drawing.Size(189, 17);
            this.chkHammaddeDokumuYapilmayanlar.TabIndex = 59;
            this.chkHammaddeDokumuYapilmayanlar.Text = "Hammadde Dökümü Yapılmayanlar";
            this.chkHammaddeDokumuYapilmayanlar.UseVisualStyleBackColor = true;
            this.chkHammaddeDokumuYapilmayanlar.CheckedChanged += new System.EventHandler(this.chkHammaddeDokumuYapilmayanlar_CheckedChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.lvDetay);
            this.groupControl2.Location = new System.Drawing.Point(0, 92);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1021, 586);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Döküm Liste";
            // 
            // lvDetay
            // 
            this.lvDetay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDetay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.lvDetay.Font = new System.Drawing.Font("Tahoma", 11.75F);
            this.lvDetay.FullRowSelect = true;
            this.lvDetay.GridLines = true;
            this.lvDetay.HideSelection = false;
            this.lvDetay.Location = new System.Drawing.Point(5, 26);
            this.lvDetay.Name = "lvDetay";
            this.lvDetay.Size = new System.Drawing.Size(1011, 555);
            this.lvDetay.TabIndex = 49;
            this.lvDetay.UseCompatibleStateImageBehavior = false;
            this.lvDetay.View = System.Windows.Forms.View.Details;
            this.lvDetay.Click += new System.EventHandler(this.lvDetay_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ID";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ETİKET NO";
            this.columnHeader2.Width = 127;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "STOK KODU";
            this.columnHeader3.Width = 135;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "STOK ADI";
            this.columnHeader4.Width = 232;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "G.TARİHİ";
            this.columnHeader5.Width = 172;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "CIKIS TARIHI";
            this.columnHeader6.Width = 143;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "MIKTAR";
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "ÇEŞİT";
            this.columnHeader8.Width = 81;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "TİPİ";
            this.columnHeader9.Width = 150;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "RENK";
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "BÖLGE";
            this.columnHeader11.Width = 100;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmHammaddeDokum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 679);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmHammaddeDokum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hammadde Döküm İşlemleri";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmHammaddeDokum_FormClosed);
            this.Load += new System.EventHandler(this.frmHammaddeDokum_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.ComboBox cmbRenk;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.ComboBox cmbUretim;
        private System.Windows.Forms.TextBox txtEtiketNumarasiArama;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkHammaddeDokumuYapilmayanlar;
        private DevExpress.XtraEditors.SimpleButton btnDurum;
        private DevExpress.XtraEditors.SimpleButton btnDegistir;
        private DevExpress.XtraEditors.SimpleButton btnUretimeAktar;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.ListView lvDetay;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ColumnHeader columnHeader11;
    }
}

namespace LogoUretim.Module
{
    partial class frmBarcode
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBarcode));
            this.lblMesaj = new System.Windows.Forms.Label();
            this.lblEtiketNumarasi = new System.Windows.Forms.Label();
            this.radioLogoYok = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioKiraz = new System.Windows.Forms.RadioButton();
            this.btnCikis = new System.Windows.Forms.Button();
            this.pictureBoxIncir = new System.Windows.Forms.PictureBox();
            this.pictureBoxKiraz = new System.Windows.Forms.PictureBox();
            this.btnYazdir = new System.Windows.Forms.Button();
            this.pictureBoxBuyukEtiket = new System.Windows.Forms.PictureBox();
            this.pictureOnizleme = new System.Windows.Forms.PictureBox();
            this.pictureBoxKareKod = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblVarsayilanEtiketNumarasi = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblBelgeNumarasi = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIncir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKiraz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukEtiket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOnizleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKareKod)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMesaj
            // 
            this.lblMesaj.AutoSize = true;
            this.lblMesaj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMesaj.Location = new System.Drawing.Point(362, 106);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(23, 13);
            this.lblMesaj.TabIndex = 74;
            this.lblMesaj.Text = "....";
            // 
            // lblEtiketNumarasi
            // 
            this.lblEtiketNumarasi.AutoSize = true;
            this.lblEtiketNumarasi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblEtiketNumarasi.Location = new System.Drawing.Point(581, 73);
            this.lblEtiketNumarasi.Name = "lblEtiketNumarasi";
            this.lblEtiketNumarasi.Size = new System.Drawing.Size(121, 20);
            this.lblEtiketNumarasi.TabIndex = 72;
            this.lblEtiketNumarasi.Text = "Etiket Numarası";
            this.lblEtiketNumarasi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEtiketNumarasi.Visible = false;
            // 
            // radioLogoYok
            // 
            this.radioLogoYok.AutoSize = true;
            this.radioLogoYok.Checked = true;
            this.radioLogoYok.Location = new System.Drawing.Point(602, 426);
            this.radioLogoYok.Name = "radioLogoYok";
            this.radioLogoYok.Size = new System.Drawing.Size(68, 17);
            this.radioLogoYok.TabIndex = 71;
            this.radioLogoYok.TabStop = true;
            this.radioLogoYok.Text = "Logo Yok";
            this.radioLogoYok.UseVisualStyleBackColor = true;
            this.radioLogoYok.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(598, 554);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(72, 17);
            this.radioButton1.TabIndex = 68;
            this.radioButton1.Text = "İncir Logo";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            // 
            // radioKiraz
            // 
            this.radioKiraz.AutoSize = true;
            this.radioKiraz.Location = new System.Drawing.Point(602, 446);
            this.radioKiraz.Name = "radioKiraz";
            this.radioKiraz.Size = new System.Drawing.Size(74, 17);
            this.radioKiraz.TabIndex = 67;
            this.radioKiraz.Text = "Kiraz Logo";
            this.radioKiraz.UseVisualStyleBackColor = true;
            this.radioKiraz.Visible = false;
            // 
            // btnCikis
            // 
            this.btnCikis.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCikis.BackgroundImage")));
            this.btnCikis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCikis.Location = new System.Drawing.Point(627, 1);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(75, 69);
            this.btnCikis.TabIndex = 73;
            this.btnCikis.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCikis.UseVisualStyleBackColor = true;
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click_1);
            // 
            // pictureBoxIncir
            // 
            this.pictureBoxIncir.Location = new System.Drawing.Point(602, 569);
            this.pictureBoxIncir.Name = "pictureBoxIncir";
            this.pictureBoxIncir.Size = new System.Drawing.Size(100, 47);
            this.pictureBoxIncir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxIncir.TabIndex = 70;
            this.pictureBoxIncir.TabStop = false;
            this.pictureBoxIncir.Visible = false;
            // 
            // pictureBoxKiraz
            // 
            this.pictureBoxKiraz.Location = new System.Drawing.Point(602, 469);
            this.pictureBoxKiraz.Name = "pictureBoxKiraz";
            this.pictureBoxKiraz.Size = new System.Drawing.Size(100, 79);
            this.pictureBoxKiraz.TabIndex = 69;
            this.pictureBoxKiraz.TabStop = false;
            this.pictureBoxKiraz.Visible = false;
            // 
            // btnYazdir
            // 
            this.btnYazdir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnYazdir.BackgroundImage")));
            this.btnYazdir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnYazdir.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYazdir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYazdir.Location = new System.Drawing.Point(365, -1);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(256, 69);
            this.btnYazdir.TabIndex = 66;
            this.btnYazdir.Text = "Yazdir";
            this.btnYazdir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnYazdir.UseVisualStyleBackColor = true;
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // pictureBoxBuyukEtiket
            // 
            this.pictureBoxBuyukEtiket.Location = new System.Drawing.Point(2, 1);
            this.pictureBoxBuyukEtiket.Name = "pictureBoxBuyukEtiket";
            this.pictureBoxBuyukEtiket.Size = new System.Drawing.Size(325, 615);
            this.pictureBoxBuyukEtiket.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBuyukEtiket.TabIndex = 65;
            this.pictureBoxBuyukEtiket.TabStop = false;
            // 
            // pictureOnizleme
            // 
            this.pictureOnizleme.Location = new System.Drawing.Point(1, -1);
            this.pictureOnizleme.Name = "pictureOnizleme";
            this.pictureOnizleme.Size = new System.Drawing.Size(325, 615);
            this.pictureOnizleme.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureOnizleme.TabIndex = 64;
            this.pictureOnizleme.TabStop = false;
            this.pictureOnizleme.Visible = false;
            // 
            // pictureBoxKareKod
            // 
            this.pictureBoxKareKod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxKareKod.Location = new System.Drawing.Point(365, 441);
            this.pictureBoxKareKod.Name = "pictureBoxKareKod";
            this.pictureBoxKareKod.Size = new System.Drawing.Size(175, 175);
            this.pictureBoxKareKod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKareKod.TabIndex = 63;
            this.pictureBoxKareKod.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(358, 203);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318, 48);
            this.label1.TabIndex = 75;
            this.label1.Text = "Etiket Numarası görünen etiket numarası olmayabilir.\r\nKayıt esnasında gerekli kontroller yapılarak \r\no andaki son kaldığı etiket numarası verilir.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVarsayilanEtiketNumarasi
            // 
            this.lblVarsayilanEtiketNumarasi.AutoSize = true;
            this.lblVarsayilanEtiketNumarasi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblVarsayilanEtiketNumarasi.Location = new System.Drawing.Point(362, 71);
            this.lblVarsayilanEtiketNumarasi.Name = "lblVarsayilanEtiketNumarasi";
            this.lblVarsayilanEtiketNumarasi.Size = new System.Drawing.Size(121, 20);
            this.lblVarsayilanEtiketNumarasi.TabIndex = 76;
            this.lblVarsayilanEtiketNumarasi.Text = "Etiket Numarası";
            this.lblVarsayilanEtiketNumarasi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(362, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 20);
            this.label2.TabIndex = 77;
            this.label2.Text = "Belge Numarası";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBelgeNumarasi
            // 
            this.lblBelgeNumarasi.AutoSize = true;
            this.lblBelgeNumarasi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBelgeNumarasi.Location = new System.Drawing.Point(581, 150);
            this.lblBelgeNumarasi.Name = "lblBelgeNumarasi";
            this.lblBelgeNumarasi.Size = new System.Drawing.Size(121, 20);
            this.lblBelgeNumarasi.TabIndex = 78;
            this.lblBelgeNumarasi.Text = "Belge Numarası";
            this.lblBelgeNumarasi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBelgeNumarasi.Visible = false;
            // 
            // frmBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 621);
            this.Controls.Add(this.lblBelgeNumarasi);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVarsayilanEtiketNumarasi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblMesaj);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.lblEtiketNumarasi);
            this.Controls.Add(this.radioLogoYok);
            this.Controls.Add(this.pictureBoxIncir);
            this.Controls.Add(this.pictureBoxKiraz);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.radioKiraz);
            this.Controls.Add(this.btnYazdir);
            this.Controls.Add(this.pictureBoxBuyukEtiket);
            this.Controls.Add(this.pictureOnizleme);
            this.Controls.Add(this.pictureBoxKareKod);
            this.Name = "frmBarcode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etiket Ön İzleme";
            this.Load += new System.EventHandler(this.frmBarcode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIncir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKiraz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBuyukEtiket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureOnizleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKareKod)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblMesaj;
        private System.Windows.Forms.Button btnCikis;
        private System.Windows.Forms.Label lblEtiketNumarasi;
        private System.Windows.Forms.RadioButton radioLogoYok;
        private System.Windows.Forms.PictureBox pictureBoxIncir;
        private System.Windows.Forms.PictureBox pictureBoxKiraz;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioKiraz;
        private System.Windows.Forms.Button btnYazdir;
        private System.Windows.Forms.PictureBox pictureBoxBuyukEtiket;
        private System.Windows.Forms.PictureBox pictureOnizleme;
        private System.Windows.Forms.PictureBox pictureBoxKareKod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblVarsayilanEtiketNumarasi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblBelgeNumarasi;
    }
}

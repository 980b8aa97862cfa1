
namespace LogoUretim.Module
{
    partial class frmFreezeDryMenu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPaketlemeSonrasiTrasnfer = new System.Windows.Forms.Button();
            this.chkManuelGiris = new System.Windows.Forms.CheckBox();
            this.btnUretimSonrasiTransfer = new System.Windows.Forms.Button();
            this.btnHammddeGirisi = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkManuelGiris);
            this.panel1.Controls.Add(this.btnPaketlemeSonrasiTrasnfer);
            this.panel1.Controls.Add(this.btnUretimSonrasiTransfer);
            this.panel1.Controls.Add(this.btnHammddeGirisi);
            this.panel1.Location = new System.Drawing.Point(12, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(776, 353);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(270, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(205, 30);
            this.label1.TabIndex = 1;
            this.label1.Text = "Freeze Dry İşlemleri";
            // 
            // btnPaketlemeSonrasiTrasnfer
            // 
            this.btnPaketlemeSonrasiTrasnfer.Image = global::LogoUretim.Module.Properties.Resources.Designcontest_Ecommerce_Business_Transfer_48;
            this.btnPaketlemeSonrasiTrasnfer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPaketlemeSonrasiTrasnfer.Location = new System.Drawing.Point(569, 53);
            this.btnPaketlemeSonrasiTrasnfer.Name = "btnPaketlemeSonrasiTrasnfer";
            this.btnPaketlemeSonrasiTrasnfer.Size = new System.Drawing.Size(186, 87);
            this.btnPaketlemeSonrasiTrasnfer.TabIndex = 2;
            this.btnPaketlemeSonrasiTrasnfer.Text = "Paketleme Sonrası Transfer";
            this.btnPaketlemeSonrasiTrasnfer.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnPaketlemeSonrasiTrasnfer.UseVisualStyleBackColor = true;
            this.btnPaketlemeSonrasiTrasnfer.Click += new System.EventHandler(this.btnPaketlemeSonrasiTrasnfer_Click);
            // 
            // chkManuelGiris
            // 
            this.chkManuelGiris.AutoSize = true;
            this.chkManuelGiris.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.chkManuelGiris.Location = new System.Drawing.Point(309, 11);
            this.chkManuelGiris.Name = "chkManuelGiris";
            this.chkManuelGiris.Size = new System.Drawing.Size(144, 29);
            this.chkManuelGiris.TabIndex = 3;
            this.chkManuelGiris.Text = "Manuel İşlem";
            this.chkManuelGiris.UseVisualStyleBackColor = true;
            // 
            // btnUretimSonrasiTransfer
            // 
            this.btnUretimSonrasiTransfer.Image = global::LogoUretim.Module.Properties.Resources.Designcontest_Ecommerce_Business_Transfer_48;
            this.btnUretimSonrasiTransfer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUretimSonrasiTransfer.Location = new System.Drawing.Point(298, 53);
            this.btnUretimSonrasiTransfer.Name = "btnUretimSonrasiTransfer";
            this.btnUretimSonrasiTransfer.Size = new System.Drawing.Size(186, 87);
            this.btnUretimSonrasiTransfer.TabIndex = 1;
            this.btnUretimSonrasiTransfer.Text = "Üretim Sonrası Transfer";
            this.btnUretimSonrasiTransfer.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnUretimSonrasiTransfer.UseVisualStyleBackColor = true;
            this.btnUretimSonrasiTransfer.Click += new System.EventHandler(this.btnUretimSonrasiTransfer_Click);
            // 
            // btnHammddeGirisi
            // 
            this.btnHammddeGirisi.Image = global::LogoUretim.Module.Properties.Resources.figgg;
            this.btnHammddeGirisi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHammddeGirisi.Location = new System.Drawing.Point(42, 53);
            this.btnHammddeGirisi.Name = "btnHammddeGirisi";
            this.btnHammddeGirisi.Size = new System.Drawing.Size(186, 87);
            this.btnHammddeGirisi.TabIndex = 0;
            this.btnHammddeGirisi.Text = "Hammadde Girişi";
            this.btnHammddeGirisi.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnHammddeGirisi.UseVisualStyleBackColor = true;
            this.btnHammddeGirisi.Click += new System.EventHandler(this.btnHammddeGirisi_Click);
            // 
            // frmFreezeDryMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Name = "frmFreezeDryMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Freeze Dry Menu";
            this.Load += new System.EventHandler(this.frmFreezeDryMenu_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnUretimSonrasiTransfer;
        private System.Windows.Forms.Button btnHammddeGirisi;
        private System.Windows.Forms.Button btnPaketlemeSonrasiTrasnfer;
        private System.Windows.Forms.CheckBox chkManuelGiris;
    }
}

using System.Collections.Generic;
using System.ComponentModel;

namespace LogoUretim.Module
    {
    partial class frmRehberParametreler
        {
        /// <summary>
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        /// <param name="disposing">yönetilen kaynaklar dispose edilmeliyse doğru; aksi halde yanlış.</param>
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
        /// Designer desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
            {
            this.lvListeMusteriler = new System.Windows.Forms.ListView();
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtGGNNumberArama = new System.Windows.Forms.TextBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLotArama = new System.Windows.Forms.TextBox();
            this.rbileBaslayan = new System.Windows.Forms.RadioButton();
            this.rbicindeGecen = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTraceNumberArama = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUreticiArama = new System.Windows.Forms.TextBox();
            this.btnCikis = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvListeMusteriler
            // 
            this.lvListeMusteriler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvListeMusteriler.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvListeMusteriler.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lvListeMusteriler.FullRowSelect = true;
            this.lvListeMusteriler.GridLines = true;
            this.lvListeMusteriler.HideSelection = false;
            this.lvListeMusteriler.Location = new System.Drawing.Point(7, 181);
            this.lvListeMusteriler.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvListeMusteriler.Name = "lvListeMusteriler";
            this.lvListeMusteriler.Size = new System.Drawing.Size(939, 396);
            this.lvListeMusteriler.TabIndex = 65;
            this.lvListeMusteriler.UseCompatibleStateImageBehavior = false;
            this.lvListeMusteriler.View = System.Windows.Forms.View.Details;
            this.lvListeMusteriler.Click += new System.EventHandler(this.lvListeMusteriler_Click);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "GGN";
            this.columnHeader4.Width = 166;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Üretici";
            this.columnHeader1.Width = 274;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Trace Number";
            this.columnHeader2.Width = 337;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Lot No";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 126;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtGGNNumberArama);
            this.groupBox1.Controls.Add(this.btnKaydet);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtLotArama);
            this.groupBox1.Controls.Add(this.rbileBaslayan);
            this.groupBox1.Controls.Add(this.rbicindeGecen);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtTraceNumberArama);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtUreticiArama);
            this.groupBox1.Location = new System.Drawing.Point(7, 6);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(815, 165);
            this.groupBox1.TabIndex = 64;
            this.groupBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 27);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "GGN";
            // 
            // txtGGNNumberArama
            // 
            this.txtGGNNumberArama.Location = new System.Drawing.Point(96, 23);
            this.txtGGNNumberArama.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtGGNNumberArama.Name = "txtGGNNumberArama";
            this.txtGGNNumberArama.Size = new System.Drawing.Size(317, 20);
            this.txtGGNNumberArama.TabIndex = 17;
            this.txtGGNNumberArama.TextChanged += new System.EventHandler(this.txtGGNNumberArama_TextChanged);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(677, 56);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(131, 101);
            this.btnKaydet.TabIndex = 16;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.UseVisualStyleBackColor = true;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 130);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Lot No";
            // 
            // txtLotArama
            // 
            this.txtLotArama.Location = new System.Drawing.Point(96, 126);
            this.txtLotArama.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtLotArama.Name = "txtLotArama";
            this.txtLotArama.Size = new System.Drawing.Size(317, 20);
            this.txtLotArama.TabIndex = 14;
            this.txtLotArama.TextChanged += new System.EventHandler(this.txtLotArama_TextChanged);
            // 
            // rbileBaslayan
            // 
            this.rbileBaslayan.AutoSize = true;
            this.rbileBaslayan.Location = new System.Drawing.Point(576, 31);
            this.rbileBaslayan.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbileBaslayan.Name = "rbileBaslayan";
            this.rbileBaslayan.Size = new System.Drawing.Size(68, 17);
            this.rbileBaslayan.TabIndex = 13;
            this.rbileBaslayan.Text = "Başlayan";
            this.rbileBaslayan.UseVisualStyleBackColor = true;
            // 
            // rbicindeGecen
            // 
            this.rbicindeGecen.AutoSize = true;
            this.rbicindeGecen.Checked = true;
            this.rbicindeGecen.Location = new System.Drawing.Point(426, 30);
            this.rbicindeGecen.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbicindeGecen.Name = "rbicindeGecen";
            this.rbicindeGecen.Size = new System.Drawing.Size(88, 17);
            this.rbicindeGecen.TabIndex = 12;
            this.rbicindeGecen.TabStop = true;
            this.rbicindeGecen.Text = "içinde Geçen";
            this.rbicindeGecen.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 96);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Trace Number";
            // 
            // txtTraceNumberArama
            // 
            this.txtTraceNumberArama.Location = new System.Drawing.Point(95, 92);
            this.txtTraceNumberArama.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTraceNumberArama.Name = "txtTraceNumberArama";
            this.txtTraceNumberArama.Size = new System.Drawing.Size(543, 20);
            this.txtTraceNumberArama.TabIndex = 2;
            this.txtTraceNumberArama.TextChanged += new System.EventHandler(this.txtTraceNumberArama_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 60);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Üretici";
            // 
            // txtUreticiArama
            // 
            this.txtUreticiArama.Location = new System.Drawing.Point(96, 56);
            this.txtUreticiArama.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtUreticiArama.Name = "txtUreticiArama";
            this.txtUreticiArama.Size = new System.Drawing.Size(317, 20);
            this.txtUreticiArama.TabIndex = 0;
            this.txtUreticiArama.TextChanged += new System.EventHandler(this.txtUreticiArama_TextChanged);
            // 
            // btnCikis
            // 
            this.btnCikis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCikis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCikis.Location = new System.Drawing.Point(871, 9);
            this.btnCikis.Name = "btnCikis";
            this.btnCikis.Size = new System.Drawing.Size(75, 73);
            this.btnCikis.TabIndex = 66;
            this.btnCikis.Text = "Kapat";
            this.btnCikis.UseVisualStyleBackColor = true;
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            // 
            // frmRehberParametreler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 591);
            this.Controls.Add(this.btnCikis);
            this.Controls.Add(this.lvListeMusteriler);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmRehberParametreler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REHBER";
            this.Load += new System.EventHandler(this.frmRehberParametreler_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

            }

        #endregion
        private System.Windows.Forms.Button btnCikis;
        private System.Windows.Forms.ListView lvListeMusteriler;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbileBaslayan;
        private System.Windows.Forms.RadioButton rbicindeGecen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTraceNumberArama;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUreticiArama;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLotArama;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtGGNNumberArama;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        }
    }

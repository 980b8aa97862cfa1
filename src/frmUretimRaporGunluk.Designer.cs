namespace LogoUretim.Module
{
    partial class frmUretimRaporGunluk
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnOnizleme = new DevExpress.XtraEditors.SimpleButton();
            this.btnTXT = new DevExpress.XtraEditors.SimpleButton();
            this.btnHTML = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnCSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRTF = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLS = new DevExpress.XtraEditors.SimpleButton();
            this.btnRapor = new System.Windows.Forms.Button();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIslenenhammadde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIhracat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKalite2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCopMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFireHammaddeOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHamVerimlilik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIhracatVerimlilik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIscilikTLHamKg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIscilikTLIhracatKG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIscilikKutu = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnYazdir);
            this.groupControl1.Controls.Add(this.btnOnizleme);
            this.groupControl1.Controls.Add(this.btnTXT);
            this.groupControl1.Controls.Add(this.btnHTML);
            this.groupControl1.Controls.Add(this.btnXLSX);
            this.groupControl1.Controls.Add(this.btnPDF);
            this.groupControl1.Controls.Add(this.btnCSV);
            this.groupControl1.Controls.Add(this.btnRTF);
            this.groupControl1.Controls.Add(this.btnXLS);
            this.groupControl1.Controls.Add(this.btnRapor);
            this.groupControl1.Controls.Add(this.dateTimePicker2);
            this.groupControl1.Controls.Add(this.dateTimePicker1);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1023, 56);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Tarih Aralığı seçiniz";
            // 
            // btnYazdir
            // 
            this.btnYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYazdir.Location = new System.Drawing.Point(949, 26);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(69, 23);
            this.btnYazdir.TabIndex = 86;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnOnizleme
            // 
            this.btnOnizleme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOnizleme.Location = new System.Drawing.Point(875, 26);
            this.btnOnizleme.Name = "btnOnizleme";
            this.btnOnizleme.Size = new System.Drawing.Size(69, 23);
            this.btnOnizleme.TabIndex = 85;
            this.btnOnizleme.Text = "Ön İzleme";
            this.btnOnizleme.Click += new System.EventHandler(this.btnOnizleme_Click);
            // 
            // btnTXT
            // 
            this.btnTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTXT.Location = new System.Drawing.Point(787, 26);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new System.Drawing.Size(41, 23);
            this.btnTXT.TabIndex = 84;
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            // 
            // btnHTML
            // 
            this.btnHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHTML.Location = new System.Drawing.Point(740, 26);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(41, 23);
            this.btnHTML.TabIndex = 83;
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            // 
            // btnXLSX
            // 
            this.btnXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLSX.Location = new System.Drawing.Point(697, 26);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new System.Drawing.Size(41, 23);
            this.btnXLSX.TabIndex = 82;
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.Location = new System.Drawing.Point(509, 26);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(41, 23);
            this.btnPDF.TabIndex = 81;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnCSV
            // 
            this.btnCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCSV.Location = new System.Drawing.Point(556, 26);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(41, 23);
            this.btnCSV.TabIndex = 80;
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnRTF
            // 
            this.btnRTF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRTF.Location = new System.Drawing.Point(603, 26);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new System.Drawing.Size(41, 23);
            this.btnRTF.TabIndex = 79;
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            // 
            // btnXLS
            // 
            this.btnXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLS.Location = new System.Drawing.Point(650, 26);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new System.Drawing.Size(41, 23);
            this.btnXLS.TabIndex = 78;
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // btnRapor
            // 
            this.btnRapor.Location = new System.Drawing.Point(374, 25);
            this.btnRapor.Name = "btnRapor";
            this.btnRapor.Size = new System.Drawing.Size(75, 23);
            this.btnRapor.TabIndex = 77;
            this.btnRapor.Text = "Rapor";
            this.btnRapor.UseVisualStyleBackColor = true;
            this.btnRapor.Click += new System.EventHandler(this.btnRapor_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(221, 25);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(147, 21);
            this.dateTimePicker2.TabIndex = 76;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(68, 26);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(147, 21);
            this.dateTimePicker1.TabIndex = 75;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 74;
            this.label1.Text = "Seçiniz :";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Location = new System.Drawing.Point(0, 59);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1023, 622);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Rapor";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 23);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1019, 597);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTarih,
            this.gridColumnIslenenhammadde,
            this.gridColumnIhracat,
            this.gridColumnKalite2,
            this.gridColumnCopMiktari,
            this.gridColumnFireHammaddeOrani,
            this.gridColumnHamVerimlilik,
            this.gridColumnIhracatVerimlilik,
            this.gridColumnIscilikTLHamKg,
            this.gridColumnIscilikTLIhracatKG,
            this.gridColumnIscilikKutu});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ISLENENHAMMADDE", this.gridColumnIslenenhammadde, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IHRACAT", this.gridColumnIhracat, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KALITE2", this.gridColumnKalite2, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "COPMIKTARI", this.gridColumnCopMiktari, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "FIREHAMMADDEORANI", this.gridColumnFireHammaddeOrani, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "HAMVERIMLILIK", this.gridColumnHamVerimlilik, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "IHRACATVERIMLILIK", this.gridColumnIhracatVerimlilik, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ISCILIKTLHAMMADDEKG", this.gridColumnIscilikTLHamKg, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ISCILIKTLIHRACATKG", this.gridColumnIscilikTLIhracatKG, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "ISCILIKTLKUTU", this.gridColumnIscilikKutu, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // gridColumnTarih
            // 
            this.gridColumnTarih.Caption = "Tarih";
            this.gridColumnTarih.DisplayFormat.FormatString = "d";
            this.gridColumnTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnTarih.FieldName = "TARIH";
            this.gridColumnTarih.GroupFormat.FormatString = "d";
            this.gridColumnTarih.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnTarih.Name = "gridColumnTarih";
            this.gridColumnTarih.OptionsColumn.AllowEdit = false;
            this.gridColumnTarih.Visible = true;
            this.gridColumnTarih.VisibleIndex = 0;
            // 
            // gridColumnIslenenhammadde
            // 
            this.gridColumnIslenenhammadde.Caption = "İşlenen Hammadde";
            this.gridColumnIslenenhammadde.DisplayFormat.FormatString = "n";
            this.gridColumnIslenenhammadde.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIslenenhammadde.FieldName = "ISLENENHAMMADDE";
            this.gridColumnIslenenhammadde.GroupFormat.FormatString = "n";
            this.gridColumnIslenenhammadde.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIslenenhammadde.Name = "gridColumnIslenenhammadde";
            this.gridColumnIslenenhammadde.OptionsColumn.AllowEdit = false;
            this.gridColumnIslenenhammadde.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnIslenenhammadde.Visible = true;
            this.gridColumnIslenenhammadde.VisibleIndex = 1;
            // 
            // gridColumnIhracat
            // 
            this.gridColumnIhracat.Caption = "İhracat";
            this.gridColumnIhracat.DisplayFormat.FormatString = "n";
            this.gridColumnIhracat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIhracat.FieldName = "IHRACAT";
            this.gridColumnIhracat.GroupFormat.FormatString = "n";
            this.gridColumnIhracat.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIhracat.Name = "gridColumnIhracat";
            this.gridColumnIhracat.OptionsColumn.AllowEdit = false;
            this.gridColumnIhracat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnIhracat.Visible = true;
            this.gridColumnIhracat.VisibleIndex = 2;
            // 
            // gridColumnKalite2
            // 
            this.gridColumnKalite2.Caption = "2. Kalite";
            this.gridColumnKalite2.DisplayFormat.FormatString = "n";
            this.gridColumnKalite2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnKalite2.FieldName = "KALITE2";
            this.gridColumnKalite2.GroupFormat.FormatString = "n";
            this.gridColumnKalite2.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnKalite2.Name = "gridColumnKalite2";
            this.gridColumnKalite2.OptionsColumn.AllowEdit = false;
            this.gridColumnKalite2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnKalite2.Visible = true;
            this.gridColumnKalite2.VisibleIndex = 3;
            // 
            // gridColumnCopMiktari
            // 
            this.gridColumnCopMiktari.Caption = "Çöp Miktarı";
            this.gridColumnCopMiktari.DisplayFormat.FormatString = "n";
            this.gridColumnCopMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnCopMiktari.FieldName = "COPMIKTARI";
            this.gridColumnCopMiktari.GroupFormat.FormatString = "n";
            this.gridColumnCopMiktari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnCopMiktari.Name = "gridColumnCopMiktari";
            this.gridColumnCopMiktari.OptionsColumn.AllowEdit = false;
            this.gridColumnCopMiktari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnCopMiktari.Visible = true;
            this.gridColumnCopMiktari.VisibleIndex = 4;
            // 
            // gridColumnFireHammaddeOrani
            // 
            this.gridColumnFireHammaddeOrani.Caption = "Fire Ham. Oranı";
            this.gridColumnFireHammaddeOrani.DisplayFormat.FormatString = "n";
            this.gridColumnFireHammaddeOrani.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnFireHammaddeOrani.FieldName = "FIREHAMMADDEORANI";
            this.gridColumnFireHammaddeOrani.GroupFormat.FormatString = "n";
            this.gridColumnFireHammaddeOrani.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnFireHammaddeOrani.Name = "gridColumnFireHammaddeOrani";
            this.gridColumnFireHammaddeOrani.OptionsColumn.AllowEdit = false;
            this.gridColumnFireHammaddeOrani.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.gridColumnFireHammaddeOrani.Visible = true;
            this.gridColumnFireHammaddeOrani.VisibleIndex = 5;
            // 
            // gridColumnHamVerimlilik
            // 
            this.gridColumnHamVerimlilik.Caption = "Ham Verimlilik";
            this.gridColumnHamVerimlilik.DisplayFormat.FormatString = "n";
            this.gridColumnHamVerimlilik.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnHamVerimlilik.FieldName = "HAMVERIMLILIK";
            this.gridColumnHamVerimlilik.GroupFormat.FormatString = "n";
            this.gridColumnHamVerimlilik.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnHamVerimlilik.Name = "gridColumnHamVerimlilik";
            this.gridColumnHamVerimlilik.OptionsColumn.AllowEdit = false;
            this.gridColumnHamVerimlilik.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.gridColumnHamVerimlilik.Visible = true;
            this.gridColumnHamVerimlilik.VisibleIndex = 6;
            // 
            // gridColumnIhracatVerimlilik
            // 
            this.gridColumnIhracatVerimlilik.Caption = "İhracat Verimlilik";
            this.gridColumnIhracatVerimlilik.DisplayFormat.FormatString = "n";
            this.gridColumnIhracatVerimlilik.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIhracatVerimlilik.FieldName = "IHRACATVERIMLILIK";
            this.gridColumnIhracatVerimlilik.GroupFormat.FormatString = "n";
            this.gridColumnIhracatVerimlilik.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIhracatVerimlilik.Name = "gridColumnIhracatVerimlilik";
            this.gridColumnIhracatVerimlilik.OptionsColumn.AllowEdit = false;
            this.gridColumnIhracatVerimlilik.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.gridColumnIhracatVerimlilik.Visible = true;
            this.gridColumnIhracatVerimlilik.VisibleIndex = 7;
            // 
            // gridColumnIscilikTLHamKg
            // 
            this.gridColumnIscilikTLHamKg.Caption = "İşçilik TL Hamm.KG";
            this.gridColumnIscilikTLHamKg.DisplayFormat.FormatString = "n";
            this.gridColumnIscilikTLHamKg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIscilikTLHamKg.FieldName = "ISCILIKTLHAMMADDEKG";
            this.gridColumnIscilikTLHamKg.GroupFormat.FormatString = "n";
            this.gridColumnIscilikTLHamKg.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIscilikTLHamKg.Name = "gridColumnIscilikTLHamKg";
            this.gridColumnIscilikTLHamKg.OptionsColumn.AllowEdit = false;
            this.gridColumnIscilikTLHamKg.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.gridColumnIscilikTLHamKg.Visible = true;
            this.gridColumnIscilikTLHamKg.VisibleIndex = 8;
            // 
            // gridColumnIscilikTLIhracatKG
            // 
            this.gridColumnIscilikTLIhracatKG.Caption = "İşçilik TL Ihracat KG";
            this.gridColumnIscilikTLIhracatKG.DisplayFormat.FormatString = "n";
            this.gridColumnIscilikTLIhracatKG.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIscilikTLIhracatKG.FieldName = "ISCILIKTLIHRACATKG";
            this.gridColumnIscilikTLIhracatKG.GroupFormat.FormatString = "n";
            this.gridColumnIscilikTLIhracatKG.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIscilikTLIhracatKG.Name = "gridColumnIscilikTLIhracatKG";
            this.gridColumnIscilikTLIhracatKG.OptionsColumn.AllowEdit = false;
            this.gridColumnIscilikTLIhracatKG.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.gridColumnIscilikTLIhracatKG.Visible = true;
            this.gridColumnIscilikTLIhracatKG.VisibleIndex = 9;
            // 
            // gridColumnIscilikKutu
            // 
            this.gridColumnIscilikKutu.Caption = "İşçilik Kutu";
            this.gridColumnIscilikKutu.DisplayFormat.FormatString = "n";
            this.gridColumnIscilikKutu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIscilikKutu.FieldName = "ISCILIKTLKUTU";
            this.gridColumnIscilikKutu.GroupFormat.FormatString = "n";
            this.gridColumnIscilikKutu.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIscilikKutu.Name = "gridColumnIscilikKutu";
            this.gridColumnIscilikKutu.OptionsColumn.AllowEdit = false;
            this.gridColumnIscilikKutu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average)});
            this.gridColumnIscilikKutu.Visible = true;
            this.gridColumnIscilikKutu.VisibleIndex = 10;
            // 
            // frmUretimRaporGunluk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 679);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmUretimRaporGunluk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "Üretim Raporları Günlük";
            this.Load += new System.EventHandler(this.frmUretimRaporGunluk_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraEditors.SimpleButton btnOnizleme;
        private DevExpress.XtraEditors.SimpleButton btnTXT;
        private DevExpress.XtraEditors.SimpleButton btnHTML;
        private DevExpress.XtraEditors.SimpleButton btnXLSX;
        private DevExpress.XtraEditors.SimpleButton btnPDF;
        private DevExpress.XtraEditors.SimpleButton btnCSV;
        private DevExpress.XtraEditors.SimpleButton btnRTF;
        private DevExpress.XtraEditors.SimpleButton btnXLS;
        private System.Windows.Forms.Button btnRapor;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTarih;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIslenenhammadde;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIhracat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKalite2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCopMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFireHammaddeOrani;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHamVerimlilik;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIhracatVerimlilik;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIscilikTLHamKg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIscilikTLIhracatKG;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIscilikKutu;
    }
}

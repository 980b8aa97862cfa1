namespace LogoUretim.Module
{
    partial class frmTumDinamikDepoKayitlari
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
            this.btnOnIzleme = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnTXT = new DevExpress.XtraEditors.SimpleButton();
            this.btnHTML = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnCSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRTF = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLS = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnASILCARI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUNVAN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSTOKKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSTOKADI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnADRESKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGGNLOTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMIKTAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBOLGEKODU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUniqueBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTRACENUMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLOTNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPARTINO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnYERLESIM = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.btnOnIzleme);
            this.groupControl1.Controls.Add(this.btnYazdir);
            this.groupControl1.Controls.Add(this.btnTXT);
            this.groupControl1.Controls.Add(this.btnHTML);
            this.groupControl1.Controls.Add(this.btnXLSX);
            this.groupControl1.Controls.Add(this.btnPDF);
            this.groupControl1.Controls.Add(this.btnCSV);
            this.groupControl1.Controls.Add(this.btnRTF);
            this.groupControl1.Controls.Add(this.btnXLS);
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Location = new System.Drawing.Point(0, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1350, 519);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Kayıtlar";
            // 
            // btnOnIzleme
            // 
            this.btnOnIzleme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOnIzleme.Location = new System.Drawing.Point(803, 26);
            this.btnOnIzleme.Name = "btnOnIzleme";
            this.btnOnIzleme.Size = new System.Drawing.Size(75, 23);
            this.btnOnIzleme.TabIndex = 84;
            this.btnOnIzleme.Text = "Ön İzleme";
            this.btnOnIzleme.Click += new System.EventHandler(this.btnOnIzleme_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYazdir.Location = new System.Drawing.Point(884, 26);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(75, 23);
            this.btnYazdir.TabIndex = 83;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnTXT
            // 
            this.btnTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTXT.Location = new System.Drawing.Point(1258, 26);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new System.Drawing.Size(41, 23);
            this.btnTXT.TabIndex = 76;
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            // 
            // btnHTML
            // 
            this.btnHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHTML.Location = new System.Drawing.Point(1211, 26);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(41, 23);
            this.btnHTML.TabIndex = 75;
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            // 
            // btnXLSX
            // 
            this.btnXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLSX.Location = new System.Drawing.Point(1164, 26);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new System.Drawing.Size(41, 23);
            this.btnXLSX.TabIndex = 74;
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.Location = new System.Drawing.Point(976, 26);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(41, 23);
            this.btnPDF.TabIndex = 73;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnCSV
            // 
            this.btnCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCSV.Location = new System.Drawing.Point(1023, 26);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(41, 23);
            this.btnCSV.TabIndex = 72;
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnRTF
            // 
            this.btnRTF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRTF.Location = new System.Drawing.Point(1070, 26);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new System.Drawing.Size(41, 23);
            this.btnRTF.TabIndex = 71;
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            // 
            // btnXLS
            // 
            this.btnXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLS.Location = new System.Drawing.Point(1117, 26);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new System.Drawing.Size(41, 23);
            this.btnXLS.TabIndex = 70;
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 23);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1346, 494);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.EditorKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridControl1_EditorKeyPress);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnID,
            this.gridColumnUniqueBarkod,
            this.gridColumnYERLESIM,
            this.gridColumnASILCARI,
            this.gridColumnUNVAN,
            this.gridColumnSTOKKODU,
            this.gridColumnSTOKADI,
            this.gridColumnADRESKODU,
            this.gridColumnGGNLOTNO,
            this.gridColumnMIKTAR,
            this.gridColumnBOLGEKODU,
            this.gridColumnTRACENUMBER,
            this.gridColumnLOTNO,
            this.gridColumnPARTINO});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ADRESKODU", this.gridColumnADRESKODU, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "STOKKODU", this.gridColumnSTOKKODU, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "PARTINO", this.gridColumnGGNLOTNO, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MIKTAR", this.gridColumnMIKTAR, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.satirKaydet);
            // 
            // gridColumnID
            // 
            this.gridColumnID.Caption = "ID";
            this.gridColumnID.FieldName = "ID";
            this.gridColumnID.Name = "gridColumnID";
            this.gridColumnID.OptionsColumn.AllowEdit = false;
            this.gridColumnID.Visible = true;
            this.gridColumnID.VisibleIndex = 0;
            this.gridColumnID.Width = 20;
            // 
            // gridColumnASILCARI
            // 
            this.gridColumnASILCARI.Caption = "MUSTERI KODU";
            this.gridColumnASILCARI.FieldName = "ASILCARI";
            this.gridColumnASILCARI.Name = "gridColumnASILCARI";
            this.gridColumnASILCARI.OptionsColumn.AllowEdit = false;
            this.gridColumnASILCARI.Visible = true;
            this.gridColumnASILCARI.VisibleIndex = 3;
            // 
            // gridColumnUNVAN
            // 
            this.gridColumnUNVAN.Caption = "ÜNVAN";
            this.gridColumnUNVAN.FieldName = "CARI_ISIM";
            this.gridColumnUNVAN.Name = "gridColumnUNVAN";
            this.gridColumnUNVAN.OptionsColumn.AllowEdit = false;
            this.gridColumnUNVAN.Visible = true;
            this.gridColumnUNVAN.VisibleIndex = 4;
            // 
            // gridColumnSTOKKODU
            // 
            this.gridColumnSTOKKODU.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnSTOKKODU.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnSTOKKODU.Caption = "STOK KODU";
            this.gridColumnSTOKKODU.FieldName = "STOKKODU";
            this.gridColumnSTOKKODU.Name = "gridColumnSTOKKODU";
            this.gridColumnSTOKKODU.OptionsColumn.AllowEdit = false;
            this.gridColumnSTOKKODU.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnSTOKKODU.Visible = true;
            this.gridColumnSTOKKODU.VisibleIndex = 5;
            this.gridColumnSTOKKODU.Width = 38;
            // 
            // gridColumnSTOKADI
            // 
            this.gridColumnSTOKADI.Caption = "STOK ADI";
            this.gridColumnSTOKADI.FieldName = "STOK_ADI";
            this.gridColumnSTOKADI.Name = "gridColumnSTOKADI";
            this.gridColumnSTOKADI.OptionsColumn.AllowEdit = false;
            this.gridColumnSTOKADI.Visible = true;
            this.gridColumnSTOKADI.VisibleIndex = 6;
            // 
            // gridColumnADRESKODU
            // 
            this.gridColumnADRESKODU.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnADRESKODU.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnADRESKODU.Caption = "ADRES KODU";
            this.gridColumnADRESKODU.FieldName = "ADRESKODU2";
            this.gridColumnADRESKODU.Name = "gridColumnADRESKODU";
            this.gridColumnADRESKODU.OptionsColumn.AllowEdit = false;
            this.gridColumnADRESKODU.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnADRESKODU.Visible = true;
            this.gridColumnADRESKODU.VisibleIndex = 7;
            this.gridColumnADRESKODU.Width = 25;
            // 
            // gridColumnGGNLOTNO
            // 
            this.gridColumnGGNLOTNO.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnGGNLOTNO.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumnGGNLOTNO.Caption = "GGN LOT NO";
            this.gridColumnGGNLOTNO.FieldName = "GGNLOTNO";
            this.gridColumnGGNLOTNO.Name = "gridColumnGGNLOTNO";
            this.gridColumnGGNLOTNO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnGGNLOTNO.Visible = true;
            this.gridColumnGGNLOTNO.VisibleIndex = 8;
            this.gridColumnGGNLOTNO.Width = 64;
            // 
            // gridColumnMIKTAR
            // 
            this.gridColumnMIKTAR.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnMIKTAR.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnMIKTAR.Caption = "MİKTAR";
            this.gridColumnMIKTAR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMIKTAR.FieldName = "MIKTAR";
            this.gridColumnMIKTAR.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMIKTAR.Name = "gridColumnMIKTAR";
            this.gridColumnMIKTAR.OptionsColumn.AllowEdit = false;
            this.gridColumnMIKTAR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnMIKTAR.Visible = true;
            this.gridColumnMIKTAR.VisibleIndex = 9;
            this.gridColumnMIKTAR.Width = 51;
            // 
            // gridColumnBOLGEKODU
            // 
            this.gridColumnBOLGEKODU.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridColumnBOLGEKODU.AppearanceCell.Options.UseBackColor = true;
            this.gridColumnBOLGEKODU.Caption = "BOLGE KODU";
            this.gridColumnBOLGEKODU.FieldName = "BOLGEKODU";
            this.gridColumnBOLGEKODU.Name = "gridColumnBOLGEKODU";
            this.gridColumnBOLGEKODU.Visible = true;
            this.gridColumnBOLGEKODU.VisibleIndex = 10;
            this.gridColumnBOLGEKODU.Width = 25;
            // 
            // gridColumnUniqueBarkod
            // 
            this.gridColumnUniqueBarkod.Caption = "ETIKET NO";
            this.gridColumnUniqueBarkod.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnUniqueBarkod.FieldName = "ETIKETNUMARASI";
            this.gridColumnUniqueBarkod.Name = "gridColumnUniqueBarkod";
            this.gridColumnUniqueBarkod.OptionsColumn.AllowEdit = false;
            this.gridColumnUniqueBarkod.Visible = true;
            this.gridColumnUniqueBarkod.VisibleIndex = 1;
            // 
            // gridColumnTRACENUMBER
            // 
            this.gridColumnTRACENUMBER.Caption = "TRACE NUMBER";
            this.gridColumnTRACENUMBER.FieldName = "TRACENUMBER";
            this.gridColumnTRACENUMBER.Name = "gridColumnTRACENUMBER";
            this.gridColumnTRACENUMBER.Visible = true;
            this.gridColumnTRACENUMBER.VisibleIndex = 11;
            // 
            // gridColumnLOTNO
            // 
            this.gridColumnLOTNO.Caption = "LOTNO";
            this.gridColumnLOTNO.FieldName = "LOTNO";
            this.gridColumnLOTNO.Name = "gridColumnLOTNO";
            this.gridColumnLOTNO.Visible = true;
            this.gridColumnLOTNO.VisibleIndex = 12;
            // 
            // gridColumnPARTINO
            // 
            this.gridColumnPARTINO.Caption = "PARTINO";
            this.gridColumnPARTINO.FieldName = "PARTINO";
            this.gridColumnPARTINO.Name = "gridColumnPARTINO";
            this.gridColumnPARTINO.Visible = true;
            this.gridColumnPARTINO.VisibleIndex = 13;
            // 
            // gridColumnYERLESIM
            // 
            this.gridColumnYERLESIM.Caption = "YERLEŞİM";
            this.gridColumnYERLESIM.FieldName = "ADRESKODU2";
            this.gridColumnYERLESIM.Name = "gridColumnYERLESIM";
            this.gridColumnYERLESIM.OptionsColumn.AllowEdit = false;
            this.gridColumnYERLESIM.Visible = true;
            this.gridColumnYERLESIM.VisibleIndex = 2;
            // 
            // frmTumDinamikDepoKayitlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 521);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "frmTumDinamikDepoKayitlari";
            this.Text = "Dinamik Depo";
            this.Load += new System.EventHandler(this.frmTumDinamikDepoKayitlari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnADRESKODU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSTOKKODU;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGGNLOTNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMIKTAR;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBOLGEKODU;
        private DevExpress.XtraEditors.SimpleButton btnTXT;
        private DevExpress.XtraEditors.SimpleButton btnHTML;
        private DevExpress.XtraEditors.SimpleButton btnXLSX;
        private DevExpress.XtraEditors.SimpleButton btnPDF;
        private DevExpress.XtraEditors.SimpleButton btnCSV;
        private DevExpress.XtraEditors.SimpleButton btnRTF;
        private DevExpress.XtraEditors.SimpleButton btnXLS;
        private DevExpress.XtraEditors.SimpleButton btnOnIzleme;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUniqueBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnASILCARI;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUNVAN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSTOKADI;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnYERLESIM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTRACENUMBER;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLOTNO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPARTINO;
    }
}

/*
 * Lays out a fixed-size pallet label as a DevExpress report in which every control sits in the top
 * margin band, while the detail and bottom margin bands have zero height, so the label prints as
 * one page with no data source. InitializeComponent builds the controls at 254 dpi in tenths of a
 * millimetre, in a caption column, a colon column and a value column, with rows about 58.4 units
 * apart. Captions and colons are fixed text, while the public value labels and the barcode are
 * left for outside code to fill after construction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;

namespace LogoUretim.Module
{
    /// <summary>
    /// The page is 950 by 1699 tenths of a millimetre, that is 95 mm by 169.9 mm, and it is laid
    /// out by hand rather than bound to data fields.
    /// </summary>
    public class PaletEtiketi : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Stays null unless it is assigned elsewhere, and Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds every control, and its height of 1695.292 equals the report's top margin, so the
        /// layout fills the page down to a strip of about 3.7 units.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// With zero height, no detail rows add content below the margin band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        /// <summary>
        /// Public value labels are filled by callers; txtUretici, txtSele and txtBolgeKodu turn
        /// WordWrap off, so long text in them is clipped instead of wrapping.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel txtUnvan;
        /// <summary>
        /// Code 128 barcode with its text hidden, and AutoModule rescales the 5.08 module so the
        /// bars fit the 445.445-wide box less 26 units of padding on each side.
        /// </summary>
        public DevExpress.XtraReports.UI.XRBarCode barkodEtiketi;
        public DevExpress.XtraReports.UI.XRLabel txtStokAdi;
        public DevExpress.XtraReports.UI.XRLabel lblEtiketNo;
        public DevExpress.XtraReports.UI.XRLabel lblDepoKodu;
        public DevExpress.XtraReports.UI.XRLabel lblBolgeKodu;
        public DevExpress.XtraReports.UI.XRLabel lblNetAgirlik;
        public DevExpress.XtraReports.UI.XRLabel lblBrutAgirlik;
        public DevExpress.XtraReports.UI.XRLabel lblUretimSaati;
        public DevExpress.XtraReports.UI.XRLabel lblUretimTarihi;
        public DevExpress.XtraReports.UI.XRLabel lblBirimKodu;
        public DevExpress.XtraReports.UI.XRLabel lblTracebilityLotNumber;
        public DevExpress.XtraReports.UI.XRLabel lblTracebilityNumber;
        public DevExpress.XtraReports.UI.XRLabel lblUretici;
        public DevExpress.XtraReports.UI.XRLabel lblCesit;
        public DevExpress.XtraReports.UI.XRLabel lblTranspalet;
        public DevExpress.XtraReports.UI.XRLabel lblPalet;
        public DevExpress.XtraReports.UI.XRLabel lblSele;
        public DevExpress.XtraReports.UI.XRLabel lblVardiya;
        public DevExpress.XtraReports.UI.XRLabel lblUretim;
        public DevExpress.XtraReports.UI.XRLabel lblKalite;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel lblStokKodu;
        public DevExpress.XtraReports.UI.XRLabel lblSiparisNumarasi;
        public DevExpress.XtraReports.UI.XRLabel txtGGNNumber;
        public DevExpress.XtraReports.UI.XRLabel txtTracebilityNumber;
        public DevExpress.XtraReports.UI.XRLabel txtUretici;
        public DevExpress.XtraReports.UI.XRLabel txtCesit;
        public DevExpress.XtraReports.UI.XRLabel txtTranspalet;
        public DevExpress.XtraReports.UI.XRLabel txtPalet;
        public DevExpress.XtraReports.UI.XRLabel txtSele;
        public DevExpress.XtraReports.UI.XRLabel txtVardiya;
        public DevExpress.XtraReports.UI.XRLabel txtUretim;
        public DevExpress.XtraReports.UI.XRLabel txtKalite;
        public DevExpress.XtraReports.UI.XRLabel txtEtiketNo;
        public DevExpress.XtraReports.UI.XRLabel txtDepoAdi;
        public DevExpress.XtraReports.UI.XRLabel txtBolgeKodu;
        public DevExpress.XtraReports.UI.XRLabel txtNetAgirlik;
        public DevExpress.XtraReports.UI.XRLabel txtBrutAgirlik;
        public DevExpress.XtraReports.UI.XRLabel txtUretimSaati;
        public DevExpress.XtraReports.UI.XRLabel txtUretimTarihi;
        public DevExpress.XtraReports.UI.XRLabel txtBirimKodu;
        /// <summary>
        /// Shares row y 340.292 with txtBirimKodu, which starts at 569.28: this label's x of 376.98
        /// plus its width of 192.30.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel txtPaletMiktari;
        public DevExpress.XtraReports.UI.XRLabel txtStokKodu;
        public DevExpress.XtraReports.UI.XRLabel txtSiparisNumarasi;
        /// <summary>
        /// Private colon labels at x 346.93, placed between the caption column at 44.74 and the
        /// value column at 376.98.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel23;
        public DevExpress.XtraReports.UI.XRLabel xrLabel22;
        /// <summary>
        /// lblTracebilityLotNumberNokta sits at 376.98 and lblTracebilityNumberNokta at 440.36,
        /// right of the usual colon column, because their captions end at 376.98 and 392.29, so
        /// their value labels start further right too.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel lblTracebilityLotNumberNokta;
        public DevExpress.XtraReports.UI.XRLabel lblTracebilityNumberNokta;
        public DevExpress.XtraReports.UI.XRLabel lblUreticiNokta;
        public DevExpress.XtraReports.UI.XRLabel lblCesitNokta;
        public DevExpress.XtraReports.UI.XRLabel lblTranspaletNokta;
        public DevExpress.XtraReports.UI.XRLabel lblPaletNokta;
        public DevExpress.XtraReports.UI.XRLabel lblSeleNokta;
        public DevExpress.XtraReports.UI.XRLabel lblVardiyaNokta;
        public DevExpress.XtraReports.UI.XRLabel lblUretimNokta;
        public DevExpress.XtraReports.UI.XRLabel lblKaliteNokta;
        public DevExpress.XtraReports.UI.XRLabel txtIsEmriTipi;
        public DevExpress.XtraReports.UI.XRLabel txtPaletAciklama;
        public DevExpress.XtraReports.UI.XRLabel lblBelgeNo;
        public DevExpress.XtraReports.UI.XRLabel txtBelgeNumarasi;
        public DevExpress.XtraReports.UI.XRLabel xrLabel13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel12;

        /// <summary>
        /// Builds only the layout, so value labels keep their designer text until the caller
        /// replaces it.
        /// </summary>
        public PaletEtiketi()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the container only on an explicit dispose and only when it exists, while
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Setup is wrapped in BeginInit and EndInit so the report takes the property changes as
        /// one batch; xrLine1 at y 0 and xrLine2 ending at 1695.29 mark the top and bottom of the
        /// band, and the two narrow back-slant lines form the sides.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.lblBelgeNo = new DevExpress.XtraReports.UI.XRLabel();
            this.txtPaletAciklama = new DevExpress.XtraReports.UI.XRLabel();
            this.txtIsEmriTipi = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtGGNNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTracebilityNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.txtUretici = new DevExpress.XtraReports.UI.XRLabel();
            this.txtCesit = new DevExpress.XtraReports.UI.XRLabel();
            this.txtTranspalet = new DevExpress.XtraReports.UI.XRLabel();
            this.txtPalet = new DevExpress.XtraReports.UI.XRLabel();
            this.txtSele = new DevExpress.XtraReports.UI.XRLabel();
            this.txtVardiya = new DevExpress.XtraReports.UI.XRLabel();
            this.txtUretim = new DevExpress.XtraReports.UI.XRLabel();
            this.txtKalite = new DevExpress.XtraReports.UI.XRLabel();
            this.txtEtiketNo = new DevExpress.XtraReports.UI.XRLabel();
            this.txtDepoAdi = new DevExpress.XtraReports.UI.XRLabel();
            this.txtBolgeKodu = new DevExpress.XtraReports.UI.XRLabel();
            this.txtNetAgirlik = new DevExpress.XtraReports.UI.XRLabel();
            this.txtBrutAgirlik = new DevExpress.XtraReports.UI.XRLabel();
            this.txtUretimSaati = new DevExpress.XtraReports.UI.XRLabel();
            this.txtUretimTarihi = new DevExpress.XtraReports.UI.XRLabel();
            this.txtBirimKodu = new DevExpress.XtraReports.UI.XRLabel();
            this.txtPaletMiktari = new DevExpress.XtraReports.UI.XRLabel();
            this.txtStokKodu = new DevExpress.XtraReports.UI.XRLabel();
            this.txtSiparisNumarasi = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTracebilityLotNumberNokta = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTracebilityNumberNokta = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUreticiNokta = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCesitNokta = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTranspaletNokta = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPaletNokta = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSeleNokta = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVardiyaNokta = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUretimNokta = new DevExpress.XtraReports.UI.XRLabel();
            this.lblKaliteNokta = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTracebilityLotNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTracebilityNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUretici = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCesit = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTranspalet = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPalet = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSele = new DevExpress.XtraReports.UI.XRLabel();
            this.lblVardiya = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUretim = new DevExpress.XtraReports.UI.XRLabel();
            this.lblKalite = new DevExpress.XtraReports.UI.XRLabel();
            this.barkodEtiketi = new DevExpress.XtraReports.UI.XRBarCode();
            this.lblEtiketNo = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDepoKodu = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBolgeKodu = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNetAgirlik = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBrutAgirlik = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUretimSaati = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUretimTarihi = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBirimKodu = new DevExpress.XtraReports.UI.XRLabel();
            this.txtStokAdi = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStokKodu = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSiparisNumarasi = new DevExpress.XtraReports.UI.XRLabel();
            this.txtUnvan = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.txtBelgeNumarasi = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.txtBelgeNumarasi,
            this.xrLabel13,
            this.xrLabel12,
            this.lblBelgeNo,
            this.txtPaletAciklama,
            this.txtIsEmriTipi,
            this.xrLabel23,
            this.xrLabel22,
            this.txtGGNNumber,
            this.txtTracebilityNumber,
            this.txtUretici,
            this.txtCesit,
            this.txtTranspalet,
            this.txtPalet,
            this.txtSele,
            this.txtVardiya,
            this.txtUretim,
            this.txtKalite,
            this.txtEtiketNo,
            this.txtDepoAdi,
            this.txtBolgeKodu,
            this.txtNetAgirlik,
            this.txtBrutAgirlik,
            this.txtUretimSaati,
            this.txtUretimTarihi,
            this.txtBirimKodu,
            this.txtPaletMiktari,
            this.txtStokKodu,
            this.txtSiparisNumarasi,
            this.lblTracebilityLotNumberNokta,
            this.lblTracebilityNumberNokta,
            this.lblUreticiNokta,
            this.lblCesitNokta,
            this.lblTranspaletNokta,
            this.lblPaletNokta,
            this.lblSeleNokta,
            this.lblVardiyaNokta,
            this.lblUretimNokta,
            this.lblKaliteNokta,
            this.xrLabel11,
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1,
            this.lblTracebilityLotNumber,
            this.lblTracebilityNumber,
            this.lblUretici,
            this.lblCesit,
            this.lblTranspalet,
            this.lblPalet,
            this.lblSele,
            this.lblVardiya,
            this.lblUretim,
            this.lblKalite,
            this.barkodEtiketi,
            this.lblEtiketNo,
            this.lblDepoKodu,
            this.lblBolgeKodu,
            this.lblNetAgirlik,
            this.lblBrutAgirlik,
            this.lblUretimSaati,
            this.lblUretimTarihi,
            this.lblBirimKodu,
            this.txtStokAdi,
            this.lblStokKodu,
            this.lblSiparisNumarasi,
            this.txtUnvan,
            this.xrLine4,
            this.xrLine3,
            this.xrLine2,
            this.xrLine1});
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 1695.292F;
            this.TopMargin.Name = "TopMargin";
            // 
            // lblBelgeNo
            // 
            this.lblBelgeNo.Dpi = 254F;
            this.lblBelgeNo.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblBelgeNo.LocationFloat = new DevExpress.Utils.PointFloat(591.8566F, 128.1793F);
            this.lblBelgeNo.Multiline = true;
            this.lblBelgeNo.Name = "lblBelgeNo";
            this.lblBelgeNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblBelgeNo.SizeF = new System.Drawing.SizeF(277.4352F, 58.42001F);
            this.lblBelgeNo.StylePriority.UseFont = false;
            this.lblBelgeNo.Text = "48-86";
            // 
            // txtPaletAciklama
            // 
            this.txtPaletAciklama.Dpi = 254F;
            this.txtPaletAciklama.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtPaletAciklama.LocationFloat = new DevExpress.Utils.PointFloat(44.73631F, 1558.773F);
            this.txtPaletAciklama.Multiline = true;
            this.txtPaletAciklama.Name = "txtPaletAciklama";
            this.txtPaletAciklama.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtPaletAciklama.SizeF = new System.Drawing.SizeF(837.089F, 58.42053F);
            this.txtPaletAciklama.StylePriority.UseFont = false;
            // 
            // txtIsEmriTipi
            // 
            this.txtIsEmriTipi.Dpi = 254F;
            this.txtIsEmriTipi.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtIsEmriTipi.LocationFloat = new DevExpress.Utils.PointFloat(512.3802F, 1617.194F);
            this.txtIsEmriTipi.Multiline = true;
            this.txtIsEmriTipi.Name = "txtIsEmriTipi";
            this.txtIsEmriTipi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtIsEmriTipi.SizeF = new System.Drawing.SizeF(369.4459F, 45.19104F);
            this.txtIsEmriTipi.StylePriority.UseFont = false;
            this.txtIsEmriTipi.StylePriority.UseTextAlignment = false;
            this.txtIsEmriTipi.Text = "İŞ EMRİ TİPİ";
            this.txtIsEmriTipi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Dpi = 254F;
            this.xrLabel23.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(569.2782F, 573.9717F);
            this.xrLabel23.Multiline = true;
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(192.3011F, 58.42001F);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.Text = "KG";
            // 
            // xrLabel22
            // 
            this.xrLabel22.Dpi = 254F;
            this.xrLabel22.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(569.2782F, 515.5518F);
            this.xrLabel22.Multiline = true;
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(192.3011F, 58.42001F);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.Text = "KG";
            // 
            // txtGGNNumber
            // 
            this.txtGGNNumber.Dpi = 254F;
            this.txtGGNNumber.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtGGNNumber.LocationFloat = new DevExpress.Utils.PointFloat(407.0265F, 1429.439F);
            this.txtGGNNumber.Multiline = true;
            this.txtGGNNumber.Name = "txtGGNNumber";
            this.txtGGNNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtGGNNumber.SizeF = new System.Drawing.SizeF(474.7988F, 58.42053F);
            this.txtGGNNumber.StylePriority.UseFont = false;
            // 
            // txtTracebilityNumber
            // 
            this.txtTracebilityNumber.Dpi = 254F;
            this.txtTracebilityNumber.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtTracebilityNumber.LocationFloat = new DevExpress.Utils.PointFloat(473.3615F, 1371.019F);
            this.txtTracebilityNumber.Multiline = true;
            this.txtTracebilityNumber.Name = "txtTracebilityNumber";
            this.txtTracebilityNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtTracebilityNumber.SizeF = new System.Drawing.SizeF(395.9303F, 58.42017F);
            this.txtTracebilityNumber.StylePriority.UseFont = false;
            // 
            // txtUretici
            // 
            this.txtUretici.Dpi = 254F;
            this.txtUretici.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtUretici.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 1312.599F);
            this.txtUretici.Multiline = true;
            this.txtUretici.Name = "txtUretici";
            this.txtUretici.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtUretici.SizeF = new System.Drawing.SizeF(504.848F, 58.42004F);
            this.txtUretici.StylePriority.UseFont = false;
            this.txtUretici.WordWrap = false;
            // 
            // txtCesit
            // 
            this.txtCesit.Dpi = 254F;
            this.txtCesit.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtCesit.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 1254.179F);
            this.txtCesit.Multiline = true;
            this.txtCesit.Name = "txtCesit";
            this.txtCesit.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtCesit.SizeF = new System.Drawing.SizeF(504.848F, 58.42004F);
            this.txtCesit.StylePriority.UseFont = false;
            // 
            // txtTranspalet
            // 
            this.txtTranspalet.Dpi = 254F;
            this.txtTranspalet.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtTranspalet.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 1195.758F);
            this.txtTranspalet.Multiline = true;
            this.txtTranspalet.Name = "txtTranspalet";
            this.txtTranspalet.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtTranspalet.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.txtTranspalet.StylePriority.UseFont = false;
            // 
            // txtPalet
            // 
            this.txtPalet.Dpi = 254F;
            this.txtPalet.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtPalet.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 1137.338F);
            this.txtPalet.Multiline = true;
            this.txtPalet.Name = "txtPalet";
            this.txtPalet.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtPalet.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.txtPalet.StylePriority.UseFont = false;
            // 
            // txtSele
            // 
            this.txtSele.Dpi = 254F;
            this.txtSele.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtSele.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 1078.918F);
            this.txtSele.Multiline = true;
            this.txtSele.Name = "txtSele";
            this.txtSele.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtSele.SizeF = new System.Drawing.SizeF(504.848F, 58.42004F);
            this.txtSele.StylePriority.UseFont = false;
            this.txtSele.WordWrap = false;
            // 
            // txtVardiya
            // 
            this.txtVardiya.Dpi = 254F;
            this.txtVardiya.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtVardiya.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 1020.498F);
            this.txtVardiya.Multiline = true;
            this.txtVardiya.Name = "txtVardiya";
            this.txtVardiya.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtVardiya.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.txtVardiya.StylePriority.UseFont = false;
            // 
            // txtUretim
            // 
            this.txtUretim.Dpi = 254F;
            this.txtUretim.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtUretim.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 962.0781F);
            this.txtUretim.Multiline = true;
            this.txtUretim.Name = "txtUretim";
            this.txtUretim.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtUretim.SizeF = new System.Drawing.SizeF(504.8483F, 58.41998F);
            this.txtUretim.StylePriority.UseFont = false;
            // 
            // txtKalite
            // 
            this.txtKalite.Dpi = 254F;
            this.txtKalite.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtKalite.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 903.6583F);
            this.txtKalite.Multiline = true;
            this.txtKalite.Name = "txtKalite";
            this.txtKalite.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtKalite.SizeF = new System.Drawing.SizeF(504.8483F, 58.42004F);
            this.txtKalite.StylePriority.UseFont = false;
            // 
            // txtEtiketNo
            // 
            this.txtEtiketNo.Dpi = 254F;
            this.txtEtiketNo.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtEtiketNo.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 749.2321F);
            this.txtEtiketNo.Multiline = true;
            this.txtEtiketNo.Name = "txtEtiketNo";
            this.txtEtiketNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtEtiketNo.SizeF = new System.Drawing.SizeF(426.4443F, 58.41998F);
            this.txtEtiketNo.StylePriority.UseFont = false;
            // 
            // txtDepoAdi
            // 
            this.txtDepoAdi.Dpi = 254F;
            this.txtDepoAdi.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtDepoAdi.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 690.8121F);
            this.txtDepoAdi.Multiline = true;
            this.txtDepoAdi.Name = "txtDepoAdi";
            this.txtDepoAdi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtDepoAdi.SizeF = new System.Drawing.SizeF(504.8484F, 58.42004F);
            this.txtDepoAdi.StylePriority.UseFont = false;
            // 
            // txtBolgeKodu
            // 
            this.txtBolgeKodu.Dpi = 254F;
            this.txtBolgeKodu.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtBolgeKodu.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 632.3922F);
            this.txtBolgeKodu.Multiline = true;
            this.txtBolgeKodu.Name = "txtBolgeKodu";
            this.txtBolgeKodu.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtBolgeKodu.SizeF = new System.Drawing.SizeF(504.8484F, 58.42004F);
            this.txtBolgeKodu.StylePriority.UseFont = false;
            this.txtBolgeKodu.WordWrap = false;
            // 
            // txtNetAgirlik
            // 
            this.txtNetAgirlik.Dpi = 254F;
            this.txtNetAgirlik.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtNetAgirlik.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 573.972F);
            this.txtNetAgirlik.Multiline = true;
            this.txtNetAgirlik.Name = "txtNetAgirlik";
            this.txtNetAgirlik.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtNetAgirlik.SizeF = new System.Drawing.SizeF(192.3011F, 58.41998F);
            this.txtNetAgirlik.StylePriority.UseFont = false;
            // 
            // txtBrutAgirlik
            // 
            this.txtBrutAgirlik.Dpi = 254F;
            this.txtBrutAgirlik.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtBrutAgirlik.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 515.5519F);
            this.txtBrutAgirlik.Multiline = true;
            this.txtBrutAgirlik.Name = "txtBrutAgirlik";
            this.txtBrutAgirlik.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtBrutAgirlik.SizeF = new System.Drawing.SizeF(192.3011F, 58.41992F);
            this.txtBrutAgirlik.StylePriority.UseFont = false;
            // 
            // txtUretimSaati
            // 
            this.txtUretimSaati.Dpi = 254F;
            this.txtUretimSaati.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtUretimSaati.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 457.1319F);
            this.txtUretimSaati.Multiline = true;
            this.txtUretimSaati.Name = "txtUretimSaati";
            this.txtUretimSaati.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtUretimSaati.SizeF = new System.Drawing.SizeF(492.3145F, 58.41998F);
            this.txtUretimSaati.StylePriority.UseFont = false;
            // 
            // txtUretimTarihi
            // 
            this.txtUretimTarihi.Dpi = 254F;
            this.txtUretimTarihi.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtUretimTarihi.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 398.712F);
            this.txtUretimTarihi.Multiline = true;
            this.txtUretimTarihi.Name = "txtUretimTarihi";
            this.txtUretimTarihi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtUretimTarihi.SizeF = new System.Drawing.SizeF(492.3145F, 58.42001F);
            this.txtUretimTarihi.StylePriority.UseFont = false;
            this.txtUretimTarihi.Text = "Cumartesi, Mart 20, 2025";
            // 
            // txtBirimKodu
            // 
            this.txtBirimKodu.Dpi = 254F;
            this.txtBirimKodu.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtBirimKodu.LocationFloat = new DevExpress.Utils.PointFloat(569.2782F, 340.292F);
            this.txtBirimKodu.Multiline = true;
            this.txtBirimKodu.Name = "txtBirimKodu";
            this.txtBirimKodu.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtBirimKodu.SizeF = new System.Drawing.SizeF(192.3011F, 58.42001F);
            this.txtBirimKodu.StylePriority.UseFont = false;
            // 
            // txtPaletMiktari
            // 
            this.txtPaletMiktari.Dpi = 254F;
            this.txtPaletMiktari.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtPaletMiktari.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 340.292F);
            this.txtPaletMiktari.Multiline = true;
            this.txtPaletMiktari.Name = "txtPaletMiktari";
            this.txtPaletMiktari.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtPaletMiktari.SizeF = new System.Drawing.SizeF(192.3011F, 58.42001F);
            this.txtPaletMiktari.StylePriority.UseFont = false;
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Dpi = 254F;
            this.txtStokKodu.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtStokKodu.LocationFloat = new DevExpress.Utils.PointFloat(376.9776F, 186.5993F);
            this.txtStokKodu.Multiline = true;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtStokKodu.SizeF = new System.Drawing.SizeF(492.3139F, 58.42F);
            this.txtStokKodu.StylePriority.UseFont = false;
            // 
            // txtSiparisNumarasi
            // 
            this.txtSiparisNumarasi.Dpi = 254F;
            this.txtSiparisNumarasi.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtSiparisNumarasi.LocationFloat = new DevExpress.Utils.PointFloat(376.9776F, 128.1793F);
            this.txtSiparisNumarasi.Multiline = true;
            this.txtSiparisNumarasi.Name = "txtSiparisNumarasi";
            this.txtSiparisNumarasi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtSiparisNumarasi.SizeF = new System.Drawing.SizeF(214.8793F, 58.42001F);
            this.txtSiparisNumarasi.StylePriority.UseFont = false;
            this.txtSiparisNumarasi.Text = "00000112";
            // 
            // lblTracebilityLotNumberNokta
            // 
            this.lblTracebilityLotNumberNokta.Dpi = 254F;
            this.lblTracebilityLotNumberNokta.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTracebilityLotNumberNokta.LocationFloat = new DevExpress.Utils.PointFloat(376.9774F, 1429.439F);
            this.lblTracebilityLotNumberNokta.Multiline = true;
            this.lblTracebilityLotNumberNokta.Name = "lblTracebilityLotNumberNokta";
            this.lblTracebilityLotNumberNokta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTracebilityLotNumberNokta.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.lblTracebilityLotNumberNokta.StylePriority.UseFont = false;
            this.lblTracebilityLotNumberNokta.Text = ":";
            // 
            // lblTracebilityNumberNokta
            // 
            this.lblTracebilityNumberNokta.Dpi = 254F;
            this.lblTracebilityNumberNokta.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTracebilityNumberNokta.LocationFloat = new DevExpress.Utils.PointFloat(440.3638F, 1371.019F);
            this.lblTracebilityNumberNokta.Multiline = true;
            this.lblTracebilityNumberNokta.Name = "lblTracebilityNumberNokta";
            this.lblTracebilityNumberNokta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTracebilityNumberNokta.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.lblTracebilityNumberNokta.StylePriority.UseFont = false;
            this.lblTracebilityNumberNokta.Text = ":";
            // 
            // lblUreticiNokta
            // 
            this.lblUreticiNokta.Dpi = 254F;
            this.lblUreticiNokta.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblUreticiNokta.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 1312.599F);
            this.lblUreticiNokta.Multiline = true;
            this.lblUreticiNokta.Name = "lblUreticiNokta";
            this.lblUreticiNokta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUreticiNokta.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.lblUreticiNokta.StylePriority.UseFont = false;
            this.lblUreticiNokta.Text = ":";
            // 
            // lblCesitNokta
            // 
            this.lblCesitNokta.Dpi = 254F;
            this.lblCesitNokta.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCesitNokta.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 1254.179F);
            this.lblCesitNokta.Multiline = true;
            this.lblCesitNokta.Name = "lblCesitNokta";
            this.lblCesitNokta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCesitNokta.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.lblCesitNokta.StylePriority.UseFont = false;
            this.lblCesitNokta.Text = ":";
            // 
            // lblTranspaletNokta
            // 
            this.lblTranspaletNokta.Dpi = 254F;
            this.lblTranspaletNokta.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTranspaletNokta.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 1195.758F);
            this.lblTranspaletNokta.Multiline = true;
            this.lblTranspaletNokta.Name = "lblTranspaletNokta";
            this.lblTranspaletNokta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTranspaletNokta.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.lblTranspaletNokta.StylePriority.UseFont = false;
            this.lblTranspaletNokta.Text = ":";
            // 
            // lblPaletNokta
            // 
            this.lblPaletNokta.Dpi = 254F;
            this.lblPaletNokta.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblPaletNokta.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 1137.338F);
            this.lblPaletNokta.Multiline = true;
            this.lblPaletNokta.Name = "lblPaletNokta";
            this.lblPaletNokta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPaletNokta.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.lblPaletNokta.StylePriority.UseFont = false;
            this.lblPaletNokta.Text = ":";
            // 
            // lblSeleNokta
            // 
            this.lblSeleNokta.Dpi = 254F;
            this.lblSeleNokta.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSeleNokta.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 1078.918F);
            this.lblSeleNokta.Multiline = true;
            this.lblSeleNokta.Name = "lblSeleNokta";
            this.lblSeleNokta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSeleNokta.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.lblSeleNokta.StylePriority.UseFont = false;
            this.lblSeleNokta.Text = ":";
            // 
            // lblVardiyaNokta
            // 
            this.lblVardiyaNokta.Dpi = 254F;
            this.lblVardiyaNokta.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblVardiyaNokta.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 1020.498F);
            this.lblVardiyaNokta.Multiline = true;
            this.lblVardiyaNokta.Name = "lblVardiyaNokta";
            this.lblVardiyaNokta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblVardiyaNokta.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.lblVardiyaNokta.StylePriority.UseFont = false;
            this.lblVardiyaNokta.Text = ":";
            // 
            // lblUretimNokta
            // 
            this.lblUretimNokta.Dpi = 254F;
            this.lblUretimNokta.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblUretimNokta.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 962.0781F);
            this.lblUretimNokta.Multiline = true;
            this.lblUretimNokta.Name = "lblUretimNokta";
            this.lblUretimNokta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUretimNokta.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.lblUretimNokta.StylePriority.UseFont = false;
            this.lblUretimNokta.Text = ":";
            // 
            // lblKaliteNokta
            // 
            this.lblKaliteNokta.Dpi = 254F;
            this.lblKaliteNokta.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKaliteNokta.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 903.6583F);
            this.lblKaliteNokta.Multiline = true;
            this.lblKaliteNokta.Name = "lblKaliteNokta";
            this.lblKaliteNokta.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblKaliteNokta.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.lblKaliteNokta.StylePriority.UseFont = false;
            this.lblKaliteNokta.Text = ":";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 749.2321F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = ":";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 690.8121F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = ":";
            // 
            // xrLabel9
            // 
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 632.392F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = ":";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 573.9719F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = ":";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 515.5519F);
            this.xrLabel7.Multiline = true;
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = ":";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 457.1319F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = ":";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 398.712F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = ":";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 340.292F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = ":";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(346.9283F, 186.5993F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = ":";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(346.9282F, 128.1793F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = ":";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 1617.194F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(467.6438F, 45.19104F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "ÖRNEK MEYVE ŞİRKETİ";
            // 
            // lblTracebilityLotNumber
            // 
            this.lblTracebilityLotNumber.Dpi = 254F;
            this.lblTracebilityLotNumber.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTracebilityLotNumber.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 1429.439F);
            this.lblTracebilityLotNumber.Multiline = true;
            this.lblTracebilityLotNumber.Name = "lblTracebilityLotNumber";
            this.lblTracebilityLotNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTracebilityLotNumber.SizeF = new System.Drawing.SizeF(332.2411F, 58.42029F);
            this.lblTracebilityLotNumber.StylePriority.UseFont = false;
            this.lblTracebilityLotNumber.Text = "GGN";
            // 
            // lblTracebilityNumber
            // 
            this.lblTracebilityNumber.Dpi = 254F;
            this.lblTracebilityNumber.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTracebilityNumber.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 1371.019F);
            this.lblTracebilityNumber.Multiline = true;
            this.lblTracebilityNumber.Name = "lblTracebilityNumber";
            this.lblTracebilityNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTracebilityNumber.SizeF = new System.Drawing.SizeF(347.5491F, 58.42017F);
            this.lblTracebilityNumber.StylePriority.UseFont = false;
            this.lblTracebilityNumber.Text = "Tracebility Number";
            // 
            // lblUretici
            // 
            this.lblUretici.Dpi = 254F;
            this.lblUretici.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblUretici.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 1312.599F);
            this.lblUretici.Multiline = true;
            this.lblUretici.Name = "lblUretici";
            this.lblUretici.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUretici.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblUretici.StylePriority.UseFont = false;
            this.lblUretici.Text = "Üretici";
            // 
            // lblCesit
            // 
            this.lblCesit.Dpi = 254F;
            this.lblCesit.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCesit.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 1254.179F);
            this.lblCesit.Multiline = true;
            this.lblCesit.Name = "lblCesit";
            this.lblCesit.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblCesit.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblCesit.StylePriority.UseFont = false;
            this.lblCesit.Text = "Çeşit";
            // 
            // lblTranspalet
            // 
            this.lblTranspalet.Dpi = 254F;
            this.lblTranspalet.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblTranspalet.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 1195.758F);
            this.lblTranspalet.Multiline = true;
            this.lblTranspalet.Name = "lblTranspalet";
            this.lblTranspalet.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTranspalet.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblTranspalet.StylePriority.UseFont = false;
            this.lblTranspalet.Text = "Transpalet";
            // 
            // lblPalet
            // 
            this.lblPalet.Dpi = 254F;
            this.lblPalet.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblPalet.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 1137.338F);
            this.lblPalet.Multiline = true;
            this.lblPalet.Name = "lblPalet";
            this.lblPalet.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPalet.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblPalet.StylePriority.UseFont = false;
            this.lblPalet.Text = "Palet";
            // 
            // lblSele
            // 
            this.lblSele.Dpi = 254F;
            this.lblSele.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSele.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 1078.918F);
            this.lblSele.Multiline = true;
            this.lblSele.Name = "lblSele";
            this.lblSele.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSele.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblSele.StylePriority.UseFont = false;
            this.lblSele.Text = "Sele";
            // 
            // lblVardiya
            // 
            this.lblVardiya.Dpi = 254F;
            this.lblVardiya.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblVardiya.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 1020.498F);
            this.lblVardiya.Multiline = true;
            this.lblVardiya.Name = "lblVardiya";
            this.lblVardiya.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblVardiya.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblVardiya.StylePriority.UseFont = false;
            this.lblVardiya.Text = "Vardiya";
            // 
            // lblUretim
            // 
            this.lblUretim.Dpi = 254F;
            this.lblUretim.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblUretim.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 962.0781F);
            this.lblUretim.Multiline = true;
            this.lblUretim.Name = "lblUretim";
            this.lblUretim.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUretim.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblUretim.StylePriority.UseFont = false;
            this.lblUretim.Text = "Üretim";
            // 
            // lblKalite
            // 
            this.lblKalite.Dpi = 254F;
            this.lblKalite.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblKalite.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 903.6583F);
            this.lblKalite.Multiline = true;
            this.lblKalite.Name = "lblKalite";
            this.lblKalite.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblKalite.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblKalite.StylePriority.UseFont = false;
            this.lblKalite.Text = "Kalite";
            // 
            // barkodEtiketi
            // 
            this.barkodEtiketi.AutoModule = true;
            this.barkodEtiketi.Dpi = 254F;
            this.barkodEtiketi.LocationFloat = new DevExpress.Utils.PointFloat(225.7736F, 807.6522F);
            this.barkodEtiketi.Module = 5.08F;
            this.barkodEtiketi.Name = "barkodEtiketi";
            this.barkodEtiketi.Padding = new DevExpress.XtraPrinting.PaddingInfo(26, 26, 0, 0, 254F);
            this.barkodEtiketi.ShowText = false;
            this.barkodEtiketi.SizeF = new System.Drawing.SizeF(445.445F, 96.00604F);
            this.barkodEtiketi.StylePriority.UseTextAlignment = false;
            this.barkodEtiketi.Symbology = code128Generator1;
            this.barkodEtiketi.Text = "412356";
            this.barkodEtiketi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblEtiketNo
            // 
            this.lblEtiketNo.Dpi = 254F;
            this.lblEtiketNo.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblEtiketNo.LocationFloat = new DevExpress.Utils.PointFloat(44.7363F, 749.2322F);
            this.lblEtiketNo.Multiline = true;
            this.lblEtiketNo.Name = "lblEtiketNo";
            this.lblEtiketNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEtiketNo.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblEtiketNo.StylePriority.UseFont = false;
            this.lblEtiketNo.Text = "Etiket No";
            // 
            // lblDepoKodu
            // 
            this.lblDepoKodu.Dpi = 254F;
            this.lblDepoKodu.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDepoKodu.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 690.8121F);
            this.lblDepoKodu.Multiline = true;
            this.lblDepoKodu.Name = "lblDepoKodu";
            this.lblDepoKodu.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblDepoKodu.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblDepoKodu.StylePriority.UseFont = false;
            this.lblDepoKodu.Text = "Depo Kodu";
            // 
            // lblBolgeKodu
            // 
            this.lblBolgeKodu.Dpi = 254F;
            this.lblBolgeKodu.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblBolgeKodu.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 632.3921F);
            this.lblBolgeKodu.Multiline = true;
            this.lblBolgeKodu.Name = "lblBolgeKodu";
            this.lblBolgeKodu.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblBolgeKodu.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblBolgeKodu.StylePriority.UseFont = false;
            this.lblBolgeKodu.Text = "Bölge Kodu";
            // 
            // lblNetAgirlik
            // 
            this.lblNetAgirlik.Dpi = 254F;
            this.lblNetAgirlik.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblNetAgirlik.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 573.972F);
            this.lblNetAgirlik.Multiline = true;
            this.lblNetAgirlik.Name = "lblNetAgirlik";
            this.lblNetAgirlik.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblNetAgirlik.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblNetAgirlik.StylePriority.UseFont = false;
            this.lblNetAgirlik.Text = "Net Ağırlık";
            // 
            // lblBrutAgirlik
            // 
            this.lblBrutAgirlik.Dpi = 254F;
            this.lblBrutAgirlik.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblBrutAgirlik.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 515.552F);
            this.lblBrutAgirlik.Multiline = true;
            this.lblBrutAgirlik.Name = "lblBrutAgirlik";
            this.lblBrutAgirlik.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblBrutAgirlik.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblBrutAgirlik.StylePriority.UseFont = false;
            this.lblBrutAgirlik.Text = "Brüt Ağırlık";
            // 
            // lblUretimSaati
            // 
            this.lblUretimSaati.Dpi = 254F;
            this.lblUretimSaati.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblUretimSaati.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 457.132F);
            this.lblUretimSaati.Multiline = true;
            this.lblUretimSaati.Name = "lblUretimSaati";
            this.lblUretimSaati.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUretimSaati.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblUretimSaati.StylePriority.UseFont = false;
            this.lblUretimSaati.Text = "Üretim Saati";
            // 
            // lblUretimTarihi
            // 
            this.lblUretimTarihi.Dpi = 254F;
            this.lblUretimTarihi.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblUretimTarihi.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 398.712F);
            this.lblUretimTarihi.Multiline = true;
            this.lblUretimTarihi.Name = "lblUretimTarihi";
            this.lblUretimTarihi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblUretimTarihi.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblUretimTarihi.StylePriority.UseFont = false;
            this.lblUretimTarihi.Text = "Üretim Tarihi";
            // 
            // lblBirimKodu
            // 
            this.lblBirimKodu.Dpi = 254F;
            this.lblBirimKodu.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblBirimKodu.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 340.292F);
            this.lblBirimKodu.Multiline = true;
            this.lblBirimKodu.Name = "lblBirimKodu";
            this.lblBirimKodu.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblBirimKodu.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblBirimKodu.StylePriority.UseFont = false;
            this.lblBirimKodu.Text = "PL/BX";
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.txtStokAdi.Dpi = 254F;
            this.txtStokAdi.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtStokAdi.LocationFloat = new DevExpress.Utils.PointFloat(44.73619F, 245.0193F);
            this.txtStokAdi.Multiline = true;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtStokAdi.SizeF = new System.Drawing.SizeF(824.5556F, 95.27267F);
            this.txtStokAdi.StylePriority.UseBorders = false;
            this.txtStokAdi.StylePriority.UseFont = false;
            this.txtStokAdi.Text = "KİRAZ 2. KALİTE 25 KG BOX KUTU";
            // 
            // lblStokKodu
            // 
            this.lblStokKodu.Dpi = 254F;
            this.lblStokKodu.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblStokKodu.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 186.5993F);
            this.lblStokKodu.Multiline = true;
            this.lblStokKodu.Name = "lblStokKodu";
            this.lblStokKodu.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblStokKodu.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblStokKodu.StylePriority.UseFont = false;
            this.lblStokKodu.Text = "Stok Kodu";
            // 
            // lblSiparisNumarasi
            // 
            this.lblSiparisNumarasi.Dpi = 254F;
            this.lblSiparisNumarasi.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSiparisNumarasi.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 128.1793F);
            this.lblSiparisNumarasi.Multiline = true;
            this.lblSiparisNumarasi.Name = "lblSiparisNumarasi";
            this.lblSiparisNumarasi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSiparisNumarasi.SizeF = new System.Drawing.SizeF(302.192F, 58.42001F);
            this.lblSiparisNumarasi.StylePriority.UseFont = false;
            this.lblSiparisNumarasi.Text = "Sipariş Numarası";
            // 
            // txtUnvan
            // 
            this.txtUnvan.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.txtUnvan.Dpi = 254F;
            this.txtUnvan.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtUnvan.LocationFloat = new DevExpress.Utils.PointFloat(44.73619F, 32.90662F);
            this.txtUnvan.Multiline = true;
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtUnvan.SizeF = new System.Drawing.SizeF(824.5556F, 95.27268F);
            this.txtUnvan.StylePriority.UseBorders = false;
            this.txtUnvan.StylePriority.UseFont = false;
            this.txtUnvan.Text = "DEMO İHRACAT ŞİRKETİ";
            // 
            // xrLine4
            // 
            this.xrLine4.Dpi = 254F;
            this.xrLine4.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine4.LineWidth = 3;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(881.8257F, 17F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(30.74F, 1660F);
            // 
            // xrLine3
            // 
            this.xrLine3.Dpi = 254F;
            this.xrLine3.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine3.LineWidth = 3;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(4F, 20.99988F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(30.73629F, 1655F);
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 254F;
            this.xrLine2.LineWidth = 3;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(11.82575F, 1662.385F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(887.5108F, 32.90649F);
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 254F;
            this.xrLine1.LineWidth = 3;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(10.82575F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(888.5108F, 32.90662F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 0F;
            this.Detail.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail.Name = "Detail";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(44.73629F, 1487.859F);
            this.xrLabel12.Multiline = true;
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(332.2411F, 58.42029F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "Belge No";
            // 
            // xrLabel13
            // 
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(376.9776F, 1487.86F);
            this.xrLabel13.Multiline = true;
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(30.04913F, 58.42001F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = ":";
            // 
            // txtBelgeNumarasi
            // 
            this.txtBelgeNumarasi.Dpi = 254F;
            this.txtBelgeNumarasi.Font = new DevExpress.Drawing.DXFont("Arial", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.txtBelgeNumarasi.LocationFloat = new DevExpress.Utils.PointFloat(407.0275F, 1487.86F);
            this.txtBelgeNumarasi.Multiline = true;
            this.txtBelgeNumarasi.Name = "txtBelgeNumarasi";
            this.txtBelgeNumarasi.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.txtBelgeNumarasi.SizeF = new System.Drawing.SizeF(474.7988F, 58.42053F);
            this.txtBelgeNumarasi.StylePriority.UseFont = false;
            // 
            // PaletEtiketi
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.DisplayName = "PaletEtiketi";
            this.Dpi = 254F;
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 1695.292F, 0F);
            this.PageHeight = 1699;
            this.PageWidth = 950;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;
            this.SnapGridSize = 25F;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}

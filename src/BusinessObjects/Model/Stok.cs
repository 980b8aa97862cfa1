namespace LogoUretim.Module.BusinessObjects.Model
{
    /// <summary>A stock's barcode row of TBLSTOKBAR, for one unit number.</summary>
    public class Stok
    {
        public string StokKodu { get; set; }
        public string StokAdi { get; set; }
        public string Barkod { get; set; }
        public string BirimKodu { get; set; }
        public int BirimNo { get; set; }
        public double Pay { get; set; }
        public double Payda { get; set; }
    }
}

/*
 * Plain holder for one work order row with no logic of its own. The flag fields, such as Aktif,
 * SevkiyatOnay and YuklemeTamamlandimi, are ints, not bools, so callers compare them with numbers.
 */
namespace LogoUretim.Module.BusinessObjects.Model
{
    /// <summary>A work order row of ZZZ_ISEMIRLERI.</summary>
    public class IsEmriKartlari
    {
        public int ID { get; set; }
        public string StokKodu { get; set; }
        public int UretimNoktasi { get; set; }
        public string PartiNo { get; set; }
        public double Miktar { get; set; }
        public double UretilenMiktar { get; set; }
        public double NormalMiktar { get; set; }
        public string BirimKodu { get; set; }
        public int Aktif { get; set; }
        public double NetAgirlik { get; set; }
        public double BrutAgirlik { get; set; }
        public string MusteriKodu { get; set; }
        public string Sezon { get; set; }
        public int FabrikaKodu { get; set; }
        /// <summary>
        /// FirmaNo and DonemNo are strings here, while frmGiris keeps firmaNo as an int, so copying
        /// between the two needs a conversion.
        /// </summary>
        public string FirmaNo { get; set; }
        public string DonemNo { get; set; }
        public string SiparisNumarasi { get; set; }
        public int DepoKodu { get; set; }
        public int OrderLineLogicalref { get; set; }
        public int IsEmriTipi { get; set; }
        public int SevkiyatOnay { get; set; }
        public int BeyannameOnay { get; set; }
        public int YuklemeTamamlandimi { get; set; }
    }
}

namespace LogoUretim.Module.BusinessObjects.Model
{
    /// <summary>
    /// The season picked on the season screen, read from its ZZZ_SEZON row (and the fire stock
    /// code from ZZZ_AKTIFSEZON), handed on to the season menu and the work screens.
    /// </summary>
    public class SezonAktif
    {
        public string SezonKodu { get; set; }
        public string LogoStokKodu { get; set; }
        public string FireStokKodu { get; set; }
        public string LogoUzunAdi { get; set; }
        public int HammaddeGirisBirimNumarasi { get; set; }
        public int UretimBirimNumarasi { get; set; }
        public int IkinciKaliteBirimNumarasi { get; set; }
        public int IkinciKaliteMarketBirimNumarasi { get; set; }
        public int HalBirimNumarasi { get; set; }

        /// <summary>The season list shows each season by its code.</summary>
        public override string ToString()
        {
            return SezonKodu;
        }
    }
}

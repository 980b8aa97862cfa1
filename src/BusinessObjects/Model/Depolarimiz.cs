namespace LogoUretim.Module.BusinessObjects.Model
{
    /// <summary>A ZZZ_DEPOLAR row as the production screen's warehouse list holds it.</summary>
    public class Depolarimiz
    {
        public int LOGICALREF { get; set; }
        public int DepoKodu { get; set; }
        public string DepoAdi { get; set; }
        public int FABRIKAKODU { get; set; }
        public int DepoTipiID { get; set; }
        public int GIRISCIKISTIPI { get; set; }

        /// <summary>The list shows the code and the name.</summary>
        public override string ToString()
        {
            return DepoKodu + " " + DepoAdi;
        }
    }
}

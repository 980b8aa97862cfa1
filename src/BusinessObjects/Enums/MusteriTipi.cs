/*
 * Customer category with explicit values 0 to 3, so reordering members leaves each number
 * unchanged; XAF shows the quoted labels.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;


namespace LogoUretim.Module.BusinessObjects.Enums
{
    public enum MusteriTipi // m_cari_musteri tablosunda Tipi colunu
    {
        [XafDisplayName("Genel")] Genel=0,
        [XafDisplayName("İhracat")] Ihracat=1,
        [XafDisplayName("2. Kalite")] IkinciKalite=2,
        [XafDisplayName("2. Kalite Market")] IkinciKaliteMarket=3,
    }
}

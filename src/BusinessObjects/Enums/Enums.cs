/*
 * Defines enums that persisted objects store as integers: a Hayır/Evet switch, a warehouse
 * movement kind (entry, exit or both) and a warehouse kind. Each member carries an XafDisplayName
 * caption for the interface.
 */
using DevExpress.ExpressApp.DC;

namespace LogoUretim.Module.BusinessObjects.Enums
{
    /// <summary>
    /// Hayir is 0, so an Aktif value left at its default reads as Hayir.
    /// </summary>
    public enum Aktif
    {
        [XafDisplayName("Hayır")]
        Hayir = 0,
        [XafDisplayName("Evet")]
        Evet = 1
    }
    public enum DepoGirisCikisTipi
    {
        [XafDisplayName("Giriş")]
        Giris = 0,
        [XafDisplayName("Çıkış")]
        Cikis = 1,
        [XafDisplayName("Giriş Cıkış")]
        GirisCikis = 2
    }

    public enum DepoTipi
    {
        [XafDisplayName("Hammadde Depo")]
        HammaddeDepo = 0,
        [XafDisplayName("Üretim Depo")]
        UretimDepo = 1,
        [XafDisplayName("2.Kalite Depo")]
        IkinciKaliteDepo = 2,
        [XafDisplayName("2.Kalite Market Depo")]
        IkinciKaliteMarketDepo = 3,
        [XafDisplayName("Mustahsil Depo")]
        MustahsilDepo = 4,

        [XafDisplayName("Mamul Depo")]
        MamulDepo = 5,
        [XafDisplayName("Malzeme Depo")]
        MalzemeDepo = 6,
        [XafDisplayName("Hal Giriş Depo")]
        HalGirisDepo = 7,
        [XafDisplayName("Hal Çıkış Depo")]
        HalCikisDepo = 8,
        [XafDisplayName("Freeze Dry Fason Depo")]
        FreezeDryFasonDepo = 9,
        [XafDisplayName("Sevkiyat Depo")]
        SevkiyatDepo = 10,
        /// <summary>
        /// Tanimsiz is set to 99, leaving 11 to 98 unused, so new warehouse kinds can be added
        /// without renumbering values already stored.
        /// </summary>
        [XafDisplayName("Tanımsız")]
        Tanimsiz = 99
    }
}

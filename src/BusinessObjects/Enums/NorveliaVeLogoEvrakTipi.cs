/*
 * Document kinds, each pinned to an explicit integer and to the display name XAF shows in views.
 * Regions group the members by business flow rather than by number, and one region name appears
 * several times. Values run contiguously from 0 to 27, and Yok stands apart at 100.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace LogoUretim.Module.BusinessObjects.Enums
{
    public enum NorveliaVeLogoEvrakTipi
    {
        #region SATIN ALMA
        /// <summary>
        /// Mustahsil is 0, which is also the enum's default value, so an unset field of this type
        /// reads as Mustahsil and not as Yok.
        /// </summary>
        [XafDisplayName("Mustahsil")]
        Mustahsil = 0,
        [XafDisplayName("Depo Transfer")]
        DepoTransfer = 1, // LOGO TAF
        [XafDisplayName("Uretim")]
        Uretim = 2, // LOGO TAF

        /// <summary>
        /// The two order kinds are the only members whose trailing note names orders; the
        /// surrounding members are tagged as transfers.
        /// </summary>
        [XafDisplayName("Alış Siparişi")]
        AlisSiparisi = 3, // LOGO SİPARİŞ
        [XafDisplayName("Satış Siparişi")]
        SatisSiparisi = 4, // LOGO SİPARİŞ
        [XafDisplayName("Alış Irsaliyesi")]
        AlisIrsaliyesi = 5,
        [XafDisplayName("Satış Irsaliyesi")]
        SatisIrsaliyesi = 6,
        #endregion SATIŞ

        #region Yükleme

        [XafDisplayName("Araç Yükleme")]
        AracYukleme = 7, // LOGO TAF
        #endregion Yükleme

        #region FREEZE DRY

        [XafDisplayName("Rework 1")]
        Rework1 = 8, // LOGO TAF

        #endregion FREEZE DRY

        #region ÇOKLUYÜKLEME

        [XafDisplayName("Araç Yerleştirme 1")]
        AracYerlestirme1 = 9, // LOGO TAF

        [XafDisplayName("Araç Yerleştirme 2")]
        AracYerlestirme2 = 10, // LOGO TAF

        #endregion ÇOKLUYÜKLEME
        #region HAL

        /// <summary>
        /// The hal kinds are spread over separate regions with the values 11, 18 and 20, so
        /// matching hal documents needs a test for each value, not a numeric range.
        /// </summary>
        [XafDisplayName("Hal Çıkış")]
        HalCikis = 11,
        #endregion HAL
        #region 2.KALİTEHOMOJEN

        [XafDisplayName("Hammadde Giriş")]
        HammaddeGiris = 12, // logo taf

        #endregion 2.KALİTEHOMOJEN

        #region 2.KALİTEMUSTAHSİL

        [XafDisplayName("Hammadde Döküm")]
        HammaddeDokum = 13,// logo taf

        #endregion 2.KALİTEMUSTAHSİL

        #region 2.KALİTEURETIM

        [XafDisplayName("2.Kalite Uretim")]
        IkinciKaliteUretim = 14, // logo taf

        [XafDisplayName("Market Uretim")]
        MarketUretim = 15, // logo taf

        [XafDisplayName("Rework 2")]
        Rework2 = 16, // LOGO TAF
        #endregion 2.KALİTEURETIM
        #region 2.KALITE,PROTEIN,HAL,URUN,CARI

        [XafDisplayName("Serbest Üretim")]
        SerbestUretim = 17, // logo taf

        #endregion 2.KALITE,PROTEIN,URUN,CARI
        #region HAL

        [XafDisplayName("Hal Giriş")]
        HalGiris = 18, // logo taf

        #endregion HAL
        #region PALET BOZMA

        [XafDisplayName("Palet Bozma")]
        PaletBozma = 19, // logo taf

        #endregion PALET BOZMA

        #region HAL
        [XafDisplayName("Hal Üretim")]
        HalUretim = 20, // LOGO TAF
        #endregion HAL
        #region CARI SEVK

        [XafDisplayName("Cari Sevk Hal")]
        CariSevkHal = 21,// logo taf        

        [XafDisplayName("Cari Sevk Market")]
        CariSevkMarket = 22, // logo taf

        [XafDisplayName("Cari Sevk 2.Kalite")]
        CariSevkIkinciKalite = 23, // logo taf

        #endregion CARI SEVK

        #region ZAYİAAT
        [XafDisplayName("Fire")]
        Fire = 24, // LOGO FİRE
        #endregion ZAYİAAT

        #region Freeze Dry

        /// <summary>
        /// Members 25 to 27 end the contiguous run 0 to 27; the numbers 28 to 99 are unused.
        /// </summary>
        [XafDisplayName("Hammdde Girişi Freeze Dry")]
        HammddeGirisiFreezeDry = 25,

        [XafDisplayName("Üretim Sonrası Transfer Freeze Dry")]
        UretimSonrasiTransferFreezeDry = 26,

        [XafDisplayName("Paketleme Sonrası Transfer Freeze Dry")]
        PaketlemeSonrasiTransferFreezeDry = 27,
        #endregion Freeze Dry
        /// <summary>
        /// Yok sits at 100, apart from the contiguous block, so casting an integer from 28 to 99
        /// gives an undefined enum value rather than Yok.
        /// </summary>
        [XafDisplayName("YOK")]
        Yok = 100 // sonu logoya kaydedilmeyen


    }
}

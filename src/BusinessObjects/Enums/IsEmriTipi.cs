using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;


namespace LogoUretim.Module.BusinessObjects.Enums
{
    /// <summary>
    /// Values follow declaration order from 0, so new members belong at the end to keep stored
    /// numbers stable.
    /// </summary>
    public enum IsEmriTipi //  logodaki is emri tipi
    {
        [XafDisplayName("HAMMADDE")] HAMMADDE, // | Lojistik > 2. Esk. İşleme > Hammadde Materyali Giriş > Hammadde Tip     - Kodu "HAMMADDE"
        [XafDisplayName("PLANLI")] PLANLI, // ÖRNEK OLARAK 200 PROSESTEKİ ANASAYFA
        [XafDisplayName("HAMMADDEDOKUM")] HAMMADDEDOKUM, // | Lojistik > 2. Esk. İşleme > Hammadde Materyali Döküm > Hammadde Tip     - Kodu "HAMMADDEDOKUM"
        [XafDisplayName("SERBEST")] SERBEST,//                                 | Lojistik > Üretim Emri                               > Üretim Emri Tip  - Kodu "SERBEST"
        [XafDisplayName("HALGIRIS")] HALGIRIS, // | Lojistik > Hal Giriş > Hal Giriş Tip               - Kodu "HALGIRIS"
        [XafDisplayName("HALCIKIS")] HALCIKIS,// | Lojistik > Hal Çıkış > Hal Çıkış Tip               - Kodu "HALCIKIS"
        /// <summary>
        /// A C# name cannot start with a digit, so the "2.KALITE" code is spelled out in the member
        /// name and kept only in the display label.
        /// </summary>
        [XafDisplayName("2.KALITE")] IKINCIKALITE, // | Lojistik > 2.Kalite İşleme > Üretim Emri Tip  - Kodu "2.KALITE"
        [XafDisplayName("2.KALITEMARKET")] IKINCIKALITEMARKET,// | Lojistik > 2.Kalite İşleme > Üretim Emri Tip  - Kodu "2.KALITEMARKET"
        [XafDisplayName("HALURETIM")] HALURETIM, // | Lojistik > Hal Üretim Emri                           > Üretim Emri Tip  - Kodu "HALURETIM"
        [XafDisplayName("CARISEVK")] CARISEVK,    // | Lojistik > Cari Sevk                                 > Sevk Tip         - Kodu "CARISEVK"
    }
}

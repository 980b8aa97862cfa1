/*
 * Six site choices, each with an XAF display name that differs from its member name.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;


namespace LogoUretim.Module.BusinessObjects.Enums
{
    public enum Fabrikalarimiz
    {
        /// <summary>
        /// No explicit numbers are given, so values follow declaration order from 0, and inserting
        /// or reordering members shifts every later value.
        /// </summary>
        [XafDisplayName("Fenletec Bursa")]
        FenletecMerkez,
        [XafDisplayName("Fenletec Kahraman")]
        FenletecKahraman,
        [XafDisplayName("Fenletec Antalya")]
        FenletecAntalya,       
        [XafDisplayName("Bursa Hal")]
        BursaHal,
        [XafDisplayName("Antalya Hal")]
        AntalyaHal,
        [XafDisplayName("Kahraman Hal")]
        KahramanHal
    }
}

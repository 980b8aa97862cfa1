/*
 * Defines a one-column lookup table, ZZZ_GIRISCIKISTIPI, whose only member is its string primary
 * key.
 */
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using LogoUretim.Module.BusinessObjects.Base;
using LogoUretim.Module.BusinessObjects.Enums;

namespace LogoUretim.Module.BusinessObjects.Definitions
{
    [NavigationItem("Tanımlar")]
    [XafDisplayName("Giriş Çıkış Tipi")]
    [XafDefaultProperty(nameof(GirisCikisTipiKodu))]
    [Persistent("ZZZ_GIRISCIKISTIPI")]
    [VisibleInReports(true)]
    [VisibleInDashboards(true)]
    public class GirisCikisTipi : XPLiteObject
    {
        public GirisCikisTipi(Session session)
        : base(session)
        {
        }

        string girisCikisTipiKodu;
        /// <summary>
        /// On an XPLiteObject this user-set Key is the whole row identity, with no generated
        /// identifier. Saving a duplicate code fails at the database, and changing a code changes
        /// which row it is.
        /// </summary>
        [RuleRequiredField()]
        [Persistent("GIRISCIKISTIPI")]
        [Key]
        [XafDisplayName("Giriş Çıkış Tipi")]
        public string GirisCikisTipiKodu
        {
            get { return girisCikisTipiKodu; }
            set { SetPropertyValue(nameof(GirisCikisTipiKodu), ref girisCikisTipiKodu, value); }
        }
    }
}

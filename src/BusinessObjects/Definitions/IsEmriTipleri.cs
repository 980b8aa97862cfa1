/*
 * Defines the work-order type lookup in table ZZZ_ISEMRITIPI, keyed by its own string code.
 * Cesitler and Kaliteler use it through their ISEMRITIPI references.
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
    [XafDisplayName("İş Emri Tipi")]
    [XafDefaultProperty(nameof(IsEmriTipi))]
    [Persistent("ZZZ_ISEMRITIPI")]
    [VisibleInReports(true)]
    [VisibleInDashboards(true)]
    public class IsEmriTipleri : XPLiteObject
    {
        public IsEmriTipleri(Session session)
        : base(session)
        {
        }

        string isemriTipi;
        NorveliaVeLogoEvrakTipi evrakTipi;
        string aciklama;
        /// <summary>
        /// Key on an XPLiteObject makes this code the primary key, and the ISEMRITIPI columns that
        /// refer here store it. Renaming a code changes the row's identity, and a duplicate code
        /// fails on insert.
        /// </summary>
        [RuleRequiredField()]
        [Persistent("ISEMRITIPI")]
        [Key]
        [XafDisplayName("İş Emri Tipi")]
        public string IsEmriTipi
        {
            get { return isemriTipi; }
            set { SetPropertyValue(nameof(IsEmriTipi), ref isemriTipi, value); }
        }

        [RuleRequiredField()]
        [Persistent("EVRAKTIPI")]
        [XafDisplayName("Evrak Tipi")]
        public NorveliaVeLogoEvrakTipi EvrakTipi
        {
            get { return evrakTipi; }
            set { SetPropertyValue(nameof(EvrakTipi), ref evrakTipi, value); }
        }

        /// <summary>
        /// Size(4000) allows longer text than XPO's default of 100 characters.
        /// </summary>
        [XafDisplayName("Açıklama")]
        [Size(4000)]
        public string Aciklama
        {
            get { return aciklama; }
            set { SetPropertyValue(nameof(Aciklama), ref aciklama, value); }
        }
    }
}

/*
 * Defines the vehicle plate list in table ZZZ_PLAKALAR. The plate text is the only field and also
 * the primary key.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;

namespace LogoUretim.Module.BusinessObjects.Definitions
{
    [XafDisplayName("Plakalar")]
    [XafDefaultProperty("PLAKA")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    [Persistent("ZZZ_PLAKALAR")]
    public class Plakalar : XPLiteObject
    {
        private string plaka;
        /// <summary>
        /// As the XPLiteObject key, each plate can be stored only once. It has no Size attribute,
        /// so XPO's default string length applies.
        /// </summary>
        [XafDisplayName("Plaka")]
        [RuleRequiredField]
        [Persistent("PLAKA")]
        [Key]
        public string PLAKA
        {
            get
            {
                return plaka;
            }
            set
            {
                SetPropertyValue("PLAKA", ref plaka, value);
            }
        }
        /// <summary>
        /// XPO uses this session constructor to create and load instances.
        /// </summary>
        public Plakalar(DevExpress.Xpo.Session session) : base(session) { }
    }
}

/*
 * Defines a color record in table ZZZ_RENKLER with the color name, work order type, selection
 * flag, season and active flag. Records are captioned by Renk. Setters go through SetPropertyValue
 * so XPO tracks changes.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects.Base;
using LogoUretim.Module.BusinessObjects.Enums;

namespace LogoUretim.Module.BusinessObjects.Definitions
{
    [XafDisplayName("Renkler")]
    [XafDefaultProperty("Renk")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    [Persistent("ZZZ_RENKLER")]
    public class Renkler : KSBaseObject
    {
        private string renk;
        /// <summary>
        /// Stored in column RENK with no Size attribute, so XPO's default string length applies.
        /// </summary>
        [XafDisplayName("Renk")]
        [Persistent("RENK")]
        [RuleRequiredField]
        public string Renk
        {
            get
            {
                return renk;
            }
            set
            {
                SetPropertyValue("Renk", ref renk, value);
            }
        }

        private IsEmriTipleri isEmriTipi;
        [XafDisplayName("İş Emri Tipi")]
        [Persistent("ISEMRITIPI")]
        [RuleRequiredField]
        public IsEmriTipleri ISEMRITIPI
        {
            get
            {
                return isEmriTipi;
            }
            set
            {
                SetPropertyValue("ISEMRITIPI", ref isEmriTipi, value);
            }
        }

        private bool secili;
        /// <summary>
        /// This optional flag is stored in column SECILI and is false on a new record.
        /// </summary>
        [XafDisplayName("Seçili Gelsin")]
        public bool SECILI
        {
            get
            {
                return secili;
            }
            set
            {
                SetPropertyValue("SECILI", ref secili, value);
            }
        }

        private Sezon sezonKodu;
        /// <summary>
        /// Although it is named SezonKodu, the property holds a Sezon object. XPO stores that
        /// season's key string in column SEZON. The name passed to SetPropertyValue must match the
        /// property name for change notification to work.
        /// </summary>
        [XafDisplayName("Sezon")]
        [Persistent("SEZON")]
        [RuleRequiredField]

        public Sezon SezonKodu
        {
            get
            {
                return sezonKodu;
            }
            set
            {
                SetPropertyValue("SezonKodu", ref sezonKodu, value);
            }
        }

        private Aktif aktif;
        [XafDisplayName("Aktif")]
        [Persistent("AKTIF")]
        [RuleRequiredField]
        public Aktif Aktif
        {
            get
            {
                return aktif;
            }
            set { SetPropertyValue("Aktif", ref aktif, value); }
        }

        /// <summary>
        /// XPO uses this session constructor to create and load instances.
        /// </summary>
        public Renkler(DevExpress.Xpo.Session session) : base(session) { }
    }
}

/*
 * Defines a saddle record in table ZZZ_SELELER with a fractional weight, an active flag, a season,
 * a work order type and a selection flag. Records are captioned by SeleAgirlik. Each setter uses
 * SetPropertyValue so XPO records every change.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects.Base;
using LogoUretim.Module.BusinessObjects.Enums;

namespace LogoUretim.Module.BusinessObjects.Definitions
{
    [XafDisplayName("Seleler")]
    [XafDefaultProperty("SeleAgirlik")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    [Persistent("ZZZ_SELELER")]
    public class Seleler : KSBaseObject
    {
        private double seleAgirlik;
        /// <summary>
        /// The weight is a double, so values such as 1.25 are kept, while Paletler stores only
        /// whole numbers. The column takes the property name SeleAgirlik.
        /// </summary>
        [XafDisplayName("Sele Ağırlık")]
        [RuleRequiredField]

        public double SeleAgirlik
        {
            get
            {
                return seleAgirlik;
            }
            set
            {
                SetPropertyValue("SeleAgirlik", ref seleAgirlik, value);
            }
        }
        private Aktif aktif;
        [XafDisplayName("Aktif")]
        [Persistent("AKTIF")]
        [RuleRequiredField]
        public Aktif Aktif
        {
            get { return aktif; }
            set { SetPropertyValue("Aktif", ref aktif, value); }
        }
        private Sezon sezon;
        /// <summary>
        /// This is a reference to a Sezon record, stored in column SEZON as that season's SezonKodu
        /// string.
        /// </summary>
        [XafDisplayName("Sezon")]
        [Persistent("SEZON")]
        [RuleRequiredField]

        public Sezon Sezon
        {
            get
            {
                return sezon;
            }
            set
            {
                SetPropertyValue("Sezon", ref sezon, value);
            }
        }

        private IsEmriTipleri isEmriTipi;
        /// <summary>
        /// Stored in column ISEMRITIPI and required.
        /// </summary>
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
        /// This optional flag is stored in column SECILI and starts as false.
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
        /// <summary>
        /// XPO uses this session constructor to create and load instances.
        /// </summary>
        public Seleler(DevExpress.Xpo.Session session) : base(session) { }
    }
}

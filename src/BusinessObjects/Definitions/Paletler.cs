/*
 * Defines the pallet record in table ZZZ_PALETLER: an integer weight, an active flag, a work order
 * type and a selection flag. Records are captioned by PaletAgirlik. Each setter uses
 * SetPropertyValue, so XPO tracks every change.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects.Base;
using LogoUretim.Module.BusinessObjects.Enums;

namespace LogoUretim.Module.BusinessObjects.Definitions
{
    [XafDisplayName("Paletler")]
    [XafDefaultProperty("PaletAgirlik")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    [Persistent("ZZZ_PALETLER")]
    public class Paletler : KSBaseObject
    {
        private int paletAgirlik;
        /// <summary>
        /// There is no Persistent attribute, so the column is named PaletAgirlik. The weight is an
        /// int, which allows whole numbers only, unlike the double weight in Seleler.
        /// </summary>
        [XafDisplayName("Palet Ağırlık")]
        [RuleRequiredField]

        public int PaletAgirlik
        {
            get
            {
                return paletAgirlik;
            }
            set
            {
                SetPropertyValue("PaletAgirlik", ref paletAgirlik, value);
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
            set
            {
                SetPropertyValue("Aktif", ref aktif, value);
            }
        }

        private IsEmriTipleri isEmriTipi;
        /// <summary>
        /// Stored in column ISEMRITIPI.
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
        /// This optional flag is stored in column SECILI. It has no required rule and starts as
        /// false on a new record.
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
        public Paletler(DevExpress.Xpo.Session session) : base(session) { }
    }
}

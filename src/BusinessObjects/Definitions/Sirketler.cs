/*
 * Defines the company and period rows in table ZZZ_SIRKET. Each row holds a numeric company
 * number, a period number kept as text, a required description and an active flag. Setters use
 * SetPropertyValue so XPO tracks every change, and lookups show the description.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects.Base;
using LogoUretim.Module.BusinessObjects.Enums;

namespace LogoUretim.Module.BusinessObjects.Definitions
{
    /// <summary>
    /// Active company and period definition, shown by its description.
    /// </summary>
    [XafDisplayName("Aktif Şirket")]
    [XafDefaultProperty("Aciklama")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    [Persistent("ZZZ_SIRKET")]
    public class Sirketler : KSBaseObject
    {
        private int firmaNo;
        /// <summary>
        /// The company number is an int stored in column FIRMANO.
        /// </summary>
        [XafDisplayName("Firma No")]
        [Persistent("FIRMANO")]
        [RuleRequiredField]

        public int FirmaNo
        {
            get
            {
                return firmaNo;
            }
            set
            {
                SetPropertyValue("FirmaNo", ref firmaNo, value);
            }
        }
        private string donemNo;
        /// <summary>
        /// The period number is a string stored in column DONEMNO, so a value such as "01" keeps
        /// its leading zero.
        /// </summary>
        [XafDisplayName("Dönem No")]
        [Persistent("DONEMNO")]
        [RuleRequiredField]

        public string DonemNo
        {
            get
            {
                return donemNo;
            }
            set
            {
                SetPropertyValue("DonemNo", ref donemNo, value);
            }
        }
        private string aciklama;
        /// <summary>
        /// The description is limited to 50 characters and stored in column ACIKLAMA. It is also
        /// the caption shown for the record.
        /// </summary>
        [XafDisplayName("Açıklama")]
        [Size(50)]
        [Persistent("ACIKLAMA")]
        [RuleRequiredField]
        public string Aciklama
        {
            get
            {
                return aciklama;
            }
            set
            {
                SetPropertyValue("Aciklama", ref aciklama, value);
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

        /// <summary>
        /// XPO uses this session constructor to create and load instances.
        /// </summary>
        public Sirketler(DevExpress.Xpo.Session session) : base(session) { }
    }
}

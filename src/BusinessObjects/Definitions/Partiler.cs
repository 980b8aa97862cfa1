/*
 * Defines a lot record in table ZZZ_PARTILER with a lot number, a stock code and an active flag.
 * Records are captioned by PartiNo.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects.Base;
using LogoUretim.Module.BusinessObjects.Enums;

namespace LogoUretim.Module.BusinessObjects.Definitions
{
    [XafDisplayName("Partiler")]
    [XafDefaultProperty("PartiNo")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    [Persistent("ZZZ_PARTILER")]
    public class Partiler : KSBaseObject
    {
        private string partiNo;
        /// <summary>
        /// Stored in column PartiNo, up to 100 characters. No index is declared on it.
        /// </summary>
        [XafDisplayName("Parti No")]
        [Size(100)]
        [RuleRequiredField]

        public string PartiNo
        {
            get
            {
                return partiNo;
            }
            set
            {
                SetPropertyValue("PartiNo", ref partiNo, value);
            }
        }

        private string stok;
        /// <summary>
        /// The stock is held as plain text in column STOKKODU, not as a reference to a persistent
        /// object, so XPO does not check it against any other table.
        /// </summary>
        [XafDisplayName("Stok")]
        [Persistent("STOKKODU")]
        [RuleRequiredField]

        public string Stok
        {
            get
            {
                return stok;
            }
            set
            {
                SetPropertyValue("Stok", ref stok, value);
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
        public Partiler(DevExpress.Xpo.Session session) : base(session) { }
    }
}

/*
 * Defines a parameter row in table ZZZ_PARAMETRELER that ties an operation type to a column name
 * and a table name, with an optional in/out type. All three strings are required and limited to 50
 * characters. Records are captioned by ISLEMTIPI.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects.Base;

namespace LogoUretim.Module.BusinessObjects.Definitions
{
    [XafDisplayName("Parametreler")]
    [XafDefaultProperty("ISLEMTIPI")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    [Persistent("ZZZ_PARAMETRELER")]
    public class Parametreler : KSBaseObject
    {
        private string islemTipi;
        /// <summary>
        /// This is the value shown for a record in lookups, and it is stored in column ISLEMTIPI.
        /// </summary>
        [XafDisplayName("Kolon Adı")]
        [Size(50)]
        [Persistent("ISLEMTIPI")]
        [RuleRequiredField]
        public string ISLEMTIPI
        {
            get
            {
                return islemTipi;
            }
            set
            {
                SetPropertyValue("ISLEMTIPI", ref islemTipi, value);
            }
        }
        private string kolonAdi;
        [XafDisplayName("Kolon Adı")]
        [Size(50)]
        [Persistent("KOLONADI")]
        [RuleRequiredField]
        public string KOLONADI
        {
            get
            {
                return kolonAdi;
            }
            set
            {
                SetPropertyValue("KOLONADI", ref kolonAdi, value);
            }
        }
        private string tablo;
        /// <summary>
        /// Stored in column TABLO; this class only holds the table name as text and does not check
        /// it.
        /// </summary>
        [XafDisplayName("Tablo")]
        [Size(50)]
        [Persistent("TABLO")]
        [RuleRequiredField]
        public string TABLO
        {
            get
            {
                return tablo;
            }
            set
            {
                SetPropertyValue("TABLO", ref tablo, value);
            }
        }
        private GirisCikisTipi girisCikisTipi;
        /// <summary>
        /// There is no Persistent or required attribute, so the value goes to a column named
        /// GIRISCIKISTIPI and may be left at its default.
        /// </summary>
        [XafDisplayName("G/C Tipi")]
        public GirisCikisTipi GIRISCIKISTIPI
        {
            get
            {
                return girisCikisTipi;
            }
            set
            {
                SetPropertyValue("GIRISCIKISTIPI", ref girisCikisTipi, value);
            }
        }

        /// <summary>
        /// XPO uses this session constructor to create and load instances.
        /// </summary>
        public Parametreler(DevExpress.Xpo.Session session) : base(session) { }
    }
}

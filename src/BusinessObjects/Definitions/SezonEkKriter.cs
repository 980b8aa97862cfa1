/*
 * Defines extra search criteria in table ZZZ_SEZONEKKRITER for one season and work order type. It
 * holds optional text for stock searches and for customer searches. Both texts are limited to 500
 * characters, while the season, work order type and active flag are required. Records are
 * captioned by SezonKodu.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects.Base;
using LogoUretim.Module.BusinessObjects.Enums;

namespace LogoUretim.Module.BusinessObjects.Definitions
{
    [XafDisplayName("Sezon Ek Kriterleri")]
    [XafDefaultProperty("SezonKodu")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Sezon Parametreleri")]
    [Persistent("ZZZ_SEZONEKKRITER")]
    public class SezonEkKriter : KSBaseObject
    {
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

        private string stokSecimEkKriter;
        /// <summary>
        /// This optional text is stored in column STOKEKKRITER, up to 500 characters. This class
        /// does not check its content.
        /// </summary>
        [XafDisplayName("Stok Arama Ek Kriter")]
        [Size(500)]
        [Persistent("STOKEKKRITER")]
        public string StokSecimEkKriter
        {
            get { return stokSecimEkKriter; }
            set { SetPropertyValue("StokSecimEkKriter", ref stokSecimEkKriter, value); }
        }
        private string musteriSecimEkKriter;
        /// <summary>
        /// This optional text is stored in column MUSTERIEKKRITER, up to 500 characters, and is
        /// also not checked here.
        /// </summary>
        [XafDisplayName("Müşteri Arama Ek Kriter")]
        [Size(500)]
        [Persistent("MUSTERIEKKRITER")]
        public string MusteriSecimEkKriter
        {
            get { return musteriSecimEkKriter; }
            set { SetPropertyValue("MusteriSecimEkKriter", ref musteriSecimEkKriter, value); }
        }
        private Sezon sezonKodu;
        /// <summary>
        /// Although it is named SezonKodu, the property holds a Sezon reference. XPO stores that
        /// season's key string in column SEZON.
        /// </summary>
        [XafDisplayName("Sezon")]
        [Persistent("SEZON")]
        [RuleRequiredField]
        public Sezon SezonKodu
        {
            get { return sezonKodu; }
            set { SetPropertyValue("SezonKodu", ref sezonKodu, value); }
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
        public SezonEkKriter(DevExpress.Xpo.Session session) : base(session) { }
    }
}

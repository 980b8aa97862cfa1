/*
 * Defines the customer record stored in table ZZZ_MUSTERILER, keyed by a customer code instead of
 * a generated id, with a name, tax number, customer type, active flag and season. Every setter
 * goes through SetPropertyValue, so XPO marks the object as changed and raises property-change
 * notifications for the UI and validation. Lookups and list captions show MusteriAdi.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects.Enums;

namespace LogoUretim.Module.BusinessObjects.Definitions
{
    [XafDisplayName("Musteriler")]
    [XafDefaultProperty("MusteriAdi")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    [Persistent("ZZZ_MUSTERILER")]
    public class Musteriler : XPLiteObject
    {
        private string musteriKodu;
        /// <summary>
        /// The code is both the primary key and a unique index, so two customers cannot share a
        /// code; it is stored in column MUSTERIKODU, up to 100 characters.
        /// </summary>
        [XafDisplayName("Müşteri Kodu")]
        [Size(100)]
        [Persistent("MUSTERIKODU")]
        [RuleRequiredField]
        [Key]
        [Indexed(Unique = true)]
        public string MusteriKodu
        {
            get
            {
                return musteriKodu;
            }
            set
            {
                SetPropertyValue("MusteriKodu", ref musteriKodu, value);
            }
        }

        private string musteriAdi;
        /// <summary>
        /// With no Persistent attribute, the column takes the property name MusteriAdi.
        /// </summary>
        [XafDisplayName("Müşteri Adı")]
        [Size(100)]
        [RuleRequiredField]
        public string MusteriAdi
        {
            get
            {
                return musteriAdi;
            }
            set
            {
                SetPropertyValue("MusteriAdi", ref musteriAdi, value);
            }
        }

        /// <summary>
        /// Stored as text, so a 10-digit tax number or an 11-digit identity number keeps its
        /// leading zeros. RuleRequiredField rejects an empty value.
        /// </summary>
        private string vergiNumarasi;
        [XafDisplayName("Vergi Numarasi")]
        [RuleRequiredField]
        public string VergiNumarasi
        {
            get
            {
                return vergiNumarasi;
            }
            set
            {
                SetPropertyValue("VergiNumarasi", ref vergiNumarasi, value);
            }
        }

        private MusteriTipi musteriTipi;
        [XafDisplayName("Müşteri Tipi")]
        [Persistent("MusteriTipiID")]
        [RuleRequiredField]
        public MusteriTipi MusteriTipi
        {
            get
            {
                return musteriTipi;
            }
            set
            {
                SetPropertyValue("MusteriTipi", ref musteriTipi, value);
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

        private Sezon sezon;
        /// <summary>
        /// Sezon is a persistent class keyed by its code, so this reference is stored in column
        /// SEZON as that season's SezonKodu string.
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


        /// <summary>
        /// XPO builds instances through this session constructor when it loads rows, so it must
        /// stay.
        /// </summary>
        public Musteriler(DevExpress.Xpo.Session session) : base(session) { }
    }
}

/*
 * Defines the season settings in table ZZZ_SEZON, keyed by season code: several unit numbers, a
 * sequence number, a stock code, a long name and an active flag. Musteriler, Renkler, Seleler and
 * SezonEkKriter reference a season through a SEZON column that holds this code. The static methods
 * find or create a season by code: CreateDefaultRecords calls CreateNew with an object space,
 * which unwraps the XPO session and calls the session overload. That overload does the lookup.
 * None of these methods commits anything, so the caller must save the unit of work or object
 * space.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects.Definitions;
using LogoUretim.Module.BusinessObjects.Enums;
using System;
//sezon modülü
namespace LogoUretim.Module.BusinessObjects.Definitions
{
    [XafDisplayName("Sezon Tanımlama")]
    [XafDefaultProperty("SezonKodu")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Sezon Parametreleri")]
    [Persistent("ZZZ_SEZON")]
    public class Sezon : XPLiteObject
    {
        private string sezonKodu;
        /// <summary>
        /// The season code is the primary key and is stored in column SEZON. A new season must have
        /// its code set before it is saved.
        /// </summary>
        [XafDisplayName("Sezon")]
        [RuleRequiredField]
        [Persistent("SEZON")]
        [Key]
        public string SezonKodu
        {
            get { return sezonKodu; }
            set { SetPropertyValue("SezonKodu", ref sezonKodu, value); }
        }
        private int hammaddeGirisiBirimNumarasi;
        /// <summary>
        /// The property is named for raw material entry, but its column is BIRIMNUMARASI. This is
        /// the only unit number that CreateNew fills in.
        /// </summary>
        [XafDisplayName("Hammadde Giriş Birim No")]
        [RuleRequiredField]
        [Persistent("BIRIMNUMARASI")]
        public int HammaddeGirisiBirimNumarasi
        {
            get { return hammaddeGirisiBirimNumarasi; }
            set { SetPropertyValue("HammaddeGirisiBirimNumarasi", ref hammaddeGirisiBirimNumarasi, value); }
        }
        private int uretimBirimNumarasi;
        [XafDisplayName("Üretim Birim No")]
        [RuleRequiredField]
        [Persistent("URETIMBIRIMNUMARASI")]
        public int UretimBirimNumarasi
        {
            get { return uretimBirimNumarasi; }
            set { SetPropertyValue("UretimBirimNumarasi", ref uretimBirimNumarasi, value); }
        }
        private int ikinciKaliteBirimNumarasi;
        [XafDisplayName("2.Kalite Birim No")]
        [RuleRequiredField]
        [Persistent("IKINCIKALITEBIRIMNUMARASI")]
        public int IkinciKaliteBirimNumarasi
        {
            get { return ikinciKaliteBirimNumarasi; }
            set { SetPropertyValue("IkinciKaliteBirimNumarasi", ref ikinciKaliteBirimNumarasi, value); }
        }
        private int ikinciKaliteMarketBirimNumarasi;
        [XafDisplayName("2.Kalite Market Birim No")]
        [RuleRequiredField]
        [Persistent("IKINCIKALITEMARKETBIRIMNUMARASI")]
        public int IkinciKaliteMarketBirimNumarasi
        {
            get { return ikinciKaliteMarketBirimNumarasi; }
            set { SetPropertyValue("IkinciKaliteMarketBirimNumarasi", ref ikinciKaliteMarketBirimNumarasi, value); }
        }
        private int halBirimNumarasi;
        [XafDisplayName("Hal Birim No")]
        [RuleRequiredField]
        [Persistent("HALBIRIMNUMARASI")]
        public int HalBirimNumarasi
        {
            get { return halBirimNumarasi; }
            set { SetPropertyValue("HalBirimNumarasi", ref halBirimNumarasi, value); }
        }
        private int siraNumarasi;
        /// <summary>
        /// Stored in column SIRANUMARASI as an int.
        /// </summary>
        [XafDisplayName("Sıra No")]
        [RuleRequiredField]
        [Persistent("SIRANUMARASI")]
        public int SiraNumarasi
        {
            get { return siraNumarasi; }
            set { SetPropertyValue("SiraNumarasi", ref siraNumarasi, value); }
        }

        private string logoStokKodu;
        [XafDisplayName("Logo Stok Kodu")]
        [RuleRequiredField]
        [Persistent("LOGOSTOKKODU")]
        public string LogoStokKodu
        {
            get { return logoStokKodu; }
            set { SetPropertyValue("LogoStokKodu", ref logoStokKodu, value); }
        }

        private string logoUzunAdi;
        [XafDisplayName("Uzun Adı")]
        [RuleRequiredField]
        [Persistent("LOGOUZUNADI")]
        public string LogoUzunAdi
        {
            get { return logoUzunAdi; }
            set { SetPropertyValue("LogoUzunAdi", ref logoUzunAdi, value); }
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


        public Sezon(DevExpress.Xpo.Session session) : base(session) { }

        /// <summary>
        /// Adds nothing of its own and passes the arguments straight to the object-space overload
        /// of CreateNew.
        /// </summary>
        public static Sezon CreateDefaultRecords(IObjectSpace objectSpace, string sezonKodu, int birimNumarasi)
        {
            return CreateNew(objectSpace, sezonKodu, birimNumarasi);
        }
        /// <summary>
        /// Only an XPObjectSpace exposes the XPO Session this class needs, so any other object
        /// space type gets an exception instead of a record.
        /// </summary>
        public static Sezon CreateNew(IObjectSpace objectSpace, string sezonKodu, int birimNumarasi)
        {
            if (objectSpace is XPObjectSpace)
            {
                return CreateNew(((XPObjectSpace)objectSpace).Session, sezonKodu, birimNumarasi);
            }
            throw new Exception("XPObjectSpace dışında desteklenmiyor.");
        }
        /// <summary>
        /// Returns the existing season with the given code, or a new one in this session if there
        /// is none. The new object is not committed here.
        /// </summary>
        public static Sezon CreateNew(Session session, string sezonKodu, int birimNumarasi)
        {
            // The criteria names the property SezonKodu, not the column SEZON, because XPO
            // criteria work on property names.
            Sezon item = session.FindObject<Sezon>(new BinaryOperator("SezonKodu", sezonKodu, BinaryOperatorType.Equal));
            if (item == null)
            {
                // A new season gets only its code and HammaddeGirisiBirimNumarasi. The required
                // strings LogoStokKodu and LogoUzunAdi stay null, so XAF validation rejects a save
                // until they are filled.
                item = new Sezon(session);
                item.SezonKodu = sezonKodu;
                item.HammaddeGirisiBirimNumarasi = birimNumarasi;
            }
            // An existing record comes back unchanged and birimNumarasi is ignored. For example,
            // if season "S1" exists with unit 3, CreateNew(session, "S1", 5) returns it still with
            // 3.
            return item;
        }
    }
}

/*
 * Stores one named text entry per row in table ZZZ_EVRAKKAYITLARI. Each row carries the entry's
 * name and text and the document type and number it belongs to. It is scoped by factory, firm,
 * period and season, with optional date, producer, trace and lot fields. KOLONADI is the display
 * text, so lists of these rows show the entry name rather than the document number.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using LogoUretim.Module.BusinessObjects.Base;
using LogoUretim.Module.BusinessObjects.Enums;

namespace LogoUretim.Module.BusinessObjects.Definitions
{
    [NavigationItem("Tanımlar")]
    [XafDisplayName("Evrak Kayıtları")]
    [XafDefaultProperty(nameof(KOLONADI))]
    [Persistent("ZZZ_EVRAKKAYITLARI")]
    [VisibleInReports(true)]
    [VisibleInDashboards(true)]
    public class EvrakKayitlari : KSBaseObject
    {
        public EvrakKayitlari(Session session)
        : base(session)
        {
        }

        /// <summary>
        /// The first group of fields backs required members; the group after the blank line backs
        /// optional ones.
        /// </summary>
        string kolonAdi;
        string kolonBilgi;
        string evrakTipi;
        string fabrikaKodu;
        int firmaNo;
        string donemNo;
        string evrakNumarasi;
        Sezon sezon;

        DateTime tarih;
        string uretici;
        string traceNumber;
        string lotNo;

        [RuleRequiredField()]
        [Size(50)]
        [Persistent("KOLONADI")]
        [XafDisplayName("Kolon Adı")]
        public string KOLONADI
        {
            get { return kolonAdi; }
            set { SetPropertyValue(nameof(KOLONADI), ref kolonAdi, value); }
        }

        /// <summary>
        /// Size(SizeAttribute.Unlimited) makes XPO create an unlimited-length text column, so this
        /// value has no length cap, while KOLONADI is capped at 50 characters. Because the member
        /// is required, a null or empty string fails validation on save.
        /// </summary>
        [RuleRequiredField()]
        [Size(SizeAttribute.Unlimited)]
        [XafDisplayName("Kolon Bilgi")]
        public string KOLONBILGI
        {
            get { return kolonBilgi; }
            set { SetPropertyValue(nameof(KOLONBILGI), ref kolonBilgi, value); }
        }

        /// <summary>
        /// Plain text rather than the NorveliaVeLogoEvrakTipi type used by IsEmriTipleri, so no
        /// value list constrains it.
        /// </summary>
        [RuleRequiredField()]
        [Size(50)]
        [XafDisplayName("Evrak Tipi")]
        public string EVRAKTIPI
        {
            get { return evrakTipi; }
            set { SetPropertyValue(nameof(EVRAKTIPI), ref evrakTipi, value); }
        }

        [XafDisplayName("Fabrika Kodu")]
        [Persistent("FABRIKAKODU")]
        [RuleRequiredField()]
        public string FabrikaKodu
        {
            get { return fabrikaKodu; }
            set { SetPropertyValue(nameof(FabrikaKodu), ref fabrikaKodu, value); }
        }

        [XafDisplayName("Firma No")]
        [Persistent("FIRMANO")]
        [RuleRequiredField()]
        public int FirmaNo
        {
            get { return firmaNo; }
            set { SetPropertyValue(nameof(FirmaNo), ref firmaNo, value); }
        }

        [XafDisplayName("Donem No")]
        [Persistent("DONEMNO")]
        [RuleRequiredField()]
        public string DonemNo
        {
            get { return donemNo; }
            set { SetPropertyValue(nameof(DonemNo), ref donemNo, value); }
        }

        [Size(50)]
        [RuleRequiredField()]
        [XafDisplayName("Evrak Numarasi")]
        public string EVRAKNUMARASI
        {
            get { return evrakNumarasi; }
            set { SetPropertyValue(nameof(EVRAKNUMARASI), ref evrakNumarasi, value); }
        }

        [XafDisplayName("Sezon")]
        [Persistent("SEZON")]
        [RuleRequiredField]
        public Sezon Sezon
        {
            get { return sezon; }
            set { SetPropertyValue(nameof(Sezon), ref sezon, value); }
        }

        /// <summary>
        /// Optional and non-nullable, so an unset value is stored as DateTime.MinValue.
        /// </summary>
        [XafDisplayName("Tarih")]
        public DateTime TARIH
        {
            get { return tarih; }
            set { SetPropertyValue(nameof(TARIH), ref tarih, value); }
        }

        /// <summary>
        /// URETICI, TRACENUMBER and LOTNO are optional and allow up to 255 characters each. Like
        /// TARIH, they have no Persistent attribute and map to columns named after the properties.
        /// </summary>
        [XafDisplayName("Üretici")]
        [Size(255)]
        public string URETICI
        {
            get { return uretici; }
            set { SetPropertyValue(nameof(URETICI), ref uretici, value); }
        }

        [XafDisplayName("Trace Number")]
        [Size(255)]
        public string TRACENUMBER
        {
            get { return traceNumber; }
            set { SetPropertyValue(nameof(TRACENUMBER), ref traceNumber, value); }
        }

        [XafDisplayName("Lot No")]
        [Size(255)]
        public string LOTNO
        {
            get { return lotNo; }
            set { SetPropertyValue(nameof(LOTNO), ref lotNo, value); }
        }
        

    }
}

/*
 * Records one label operation per row in table ZZZ_ETIKETHAREKETLERI. Each row holds a required
 * operation type and description, a timestamp, and the account and label number involved. It also
 * holds quantities and weights, the user, and the factory, firm and period the row belongs to.
 * Rows appear under their own Etiket Hareketleri navigation group, with ISLEM as the display text.
 * The class holds no logic of its own: code that writes the log fills these members and saves
 * through the XPO Session passed to the constructor.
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
    [NavigationItem("Etiket Hareketleri")]
    [XafDisplayName("LOG - Etiket Hareketleri")]
    [XafDefaultProperty(nameof(ISLEM))]
    [Persistent("ZZZ_ETIKETHAREKETLERI")]
    [VisibleInReports(true)]
    [VisibleInDashboards(true)]
    public class EtiketHareketleri : KSBaseObject
    {
        public EtiketHareketleri(Session session)
        : base(session)
        {
        }

        /// <summary>
        /// Backing fields. Each property setter goes through SetPropertyValue, which stores the
        /// value and raises a change notification only when the new value differs from the current
        /// one.
        /// </summary>
        string islem;
        string islemAciklama;
        DateTime zaman;
        string cariKodu;
        string etiketNumarasi;
        double miktar;
        string birimKodu;
        double seleSayisi;
        double seleMiktari;
        double palet;
        double transPalet;
        double netAgirlik;
        double brutAgirlik;
        string kullanici;
        string fabrikaKodu;
        int firmaNo;
        string donemNo;

        [RuleRequiredField()]
        [Size(200)]
        [Persistent("ISLEM")]
        [XafDisplayName("İşlem Tipi")]
        public string ISLEM
        {
            get { return islem; }
            set { SetPropertyValue(nameof(ISLEM), ref islem, value); }
        }

        [RuleRequiredField()]
        [Size(200)]
        [Persistent("ISLEMACIKLAMA")]
        [XafDisplayName("İşlem Açıklama")]
        public string ISLEMACIKLAMA
        {
            get { return islemAciklama; }
            set { SetPropertyValue(nameof(ISLEMACIKLAMA), ref islemAciklama, value); }
        }

        /// <summary>
        /// Not marked required. A row saved without a value keeps DateTime's default, the minimum
        /// date, rather than null, because the type is not nullable.
        /// </summary>
        [XafDisplayName("Zaman")]
        public DateTime ZAMAN
        {
            get { return zaman; }
            set { SetPropertyValue(nameof(ZAMAN), ref zaman, value); }
        }

        /// <summary>
        /// CARIKODU, ETIKETNUMARASI and BIRIMKODU have no Persistent attribute, so XPO stores them
        /// in columns named after the properties. Each is limited to 50 characters.
        /// </summary>
        [Size(50)]
        [XafDisplayName("Cari Kodu")]
        public string CARIKODU
        {
            get { return cariKodu; }
            set { SetPropertyValue(nameof(CARIKODU), ref cariKodu, value); }
        }
        
        [Size(50)]
        [XafDisplayName("Etiket Numarasi")]
        public string ETIKETNUMARASI
        {
            get { return etiketNumarasi; }
            set { SetPropertyValue(nameof(ETIKETNUMARASI), ref etiketNumarasi, value); }
        }

        /// <summary>
        /// Quantities and weights are doubles, so totals built from them can carry binary rounding;
        /// for example, 0.1 + 0.2 sums to 0.30000000000000004.
        /// </summary>
        [XafDisplayName("Miktar")]
        [Persistent("MIKTAR")]
        public double Miktar
        {
            get { return miktar; }
            set { SetPropertyValue(nameof(Miktar), ref miktar, value); }
        }

        [Size(50)]
        [XafDisplayName("Birim")]
        public string BIRIMKODU
        {
            get { return birimKodu; }
            set { SetPropertyValue(nameof(BIRIMKODU), ref birimKodu, value); }
        }

        [XafDisplayName("Sele Sayısı")]
        [Persistent("SELESAYISI")]
        public double SeleSayisi
        {
            get { return seleSayisi; }
            set { SetPropertyValue(nameof(SeleSayisi), ref seleSayisi, value); }
        }
        
        [XafDisplayName("Sele Miktarı")]
        [Persistent("SELEMIKTARI")]
        public double SeleMiktari
        {
            get { return seleMiktari; }
            set { SetPropertyValue(nameof(SeleMiktari), ref seleMiktari, value); }
        }

        [XafDisplayName("Palet")]
        [Persistent("PALET")]
        public double PALET
        {
            get { return palet; }
            set { SetPropertyValue(nameof(PALET), ref palet, value); }
        }

        [XafDisplayName("Transpalet")]
        [Persistent("TRANSPALET")]
        public double TRANSPALET
        {
            get { return transPalet; }
            set { SetPropertyValue(nameof(TRANSPALET), ref transPalet, value); }
        }

        [XafDisplayName("Net Agirlik")]
        [Persistent("NETAGIRLIK")]
        public double NETAGIRLIK
        {
            get { return netAgirlik; }
            set { SetPropertyValue(nameof(NETAGIRLIK), ref netAgirlik, value); }
        }

        /// <summary>
        /// NETAGIRLIK and BRUTAGIRLIK are stored independently. Nothing here derives one from the
        /// other or from Miktar.
        /// </summary>
        [XafDisplayName("Brut Agirlik")]
        [Persistent("BRUTAGIRLIK")]
        public double BRUTAGIRLIK
        {
            get { return brutAgirlik; }
            set { SetPropertyValue(nameof(BRUTAGIRLIK), ref brutAgirlik, value); }
        }

        [Size(100)]
        [Persistent("KULLANICI")]
        [XafDisplayName("Kullanici")]
        public string Kullanici
        {
            get { return kullanici; }
            set { SetPropertyValue(nameof(Kullanici), ref kullanici, value); }
        }

        /// <summary>
        /// Stored as free text here, while Depolar keeps its factory as a Fabrikalarimiz value, and
        /// nothing in this class ties the two together. With no Size attribute it gets XPO's
        /// default string length of 100.
        /// </summary>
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
    }
}

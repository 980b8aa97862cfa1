/*
 * Defines a stored quality row in table ZZZ_KALITEKODLARI with a required code and name, status,
 * season and work-order type, plus a preselection flag. It has the same shape as Cesitler with an
 * added name. XAF shows KaliteAdi, not the code, as the row's display text in lookups.
 */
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
    [XafDisplayName("Kaliteler")]
    [XafDefaultProperty(nameof(KaliteAdi))]
    [Persistent("ZZZ_KALITEKODLARI")]
    [VisibleInReports(true)]
    [VisibleInDashboards(true)]
    public class Kaliteler : KSBaseObject
    {
        public Kaliteler(Session session)
        : base(session)
        {
        }

        string kaliteKodu;
        string kaliteAdi;
        Aktif aktif;
        Sezon sezon;
        IsEmriTipleri isEmriTipi;
        bool secili;

        [RuleRequiredField()]
        [Size(100)]
        [Persistent("KALITEKODU")]
        [XafDisplayName("Kalite Kodu")]
        public string KaliteKodu
        {
            get { return kaliteKodu; }
            set { SetPropertyValue(nameof(KaliteKodu), ref kaliteKodu, value); }
        }

        /// <summary>
        /// No Persistent attribute, so the column is named KaliteAdi after the property.
        /// </summary>
        [RuleRequiredField()]
        [Size(100)]
        [XafDisplayName("Kalite Adı")]
        public string KaliteAdi
        {
            get { return kaliteAdi; }
            set { SetPropertyValue(nameof(KaliteAdi), ref kaliteAdi, value); }
        }

        [XafDisplayName("Aktif")]
        [Persistent("AKTIF")]
        [RuleRequiredField]
        public Aktif Aktif
        {
            get { return aktif; }
            set { SetPropertyValue(nameof(Aktif), ref aktif, value); }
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
        /// Refers to IsEmriTipleri, and the stored value is that type's string key.
        /// RuleRequiredField makes a save without a chosen work-order type fail validation.
        /// </summary>
        [XafDisplayName("İş Emri Tipi")]
        [Persistent("ISEMRITIPI")]
        [RuleRequiredField]
        public IsEmriTipleri ISEMRITIPI
        {
            get { return isEmriTipi; }
            set { SetPropertyValue(nameof(ISEMRITIPI), ref isEmriTipi, value); }
        }

        /// <summary>
        /// Stored by default in a SECILI column even without a Persistent attribute. As a
        /// non-nullable bool it defaults to false.
        /// </summary>
        [XafDisplayName("Seçili Gelsin")]
        public bool SECILI
        {
            get { return secili; }
            set { SetPropertyValue(nameof(SECILI), ref secili, value); }
        }

    }
}

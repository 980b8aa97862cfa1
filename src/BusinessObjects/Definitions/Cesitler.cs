/*
 * Defines a stored lookup row, kept in table ZZZ_CESITLER, that pairs a required code with a
 * status, a season and a work-order type, plus a preselection flag. XAF lists it under the
 * Tanımlar navigation group and shows CesitKodu wherever a row appears as a single value, such as
 * in lookups.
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
    [XafDisplayName("Cesitler")]
    [XafDefaultProperty(nameof(CesitKodu))]
    [Persistent("ZZZ_CESITLER")]
    [VisibleInReports(true)]
    [VisibleInDashboards(true)]
    public class Cesitler : KSBaseObject
    {
        public Cesitler(Session session)
        : base(session)
        {
        }

        string cesitKodu;
        Aktif aktif;
        Sezon sezon;
        /// <summary>
        /// Refers to a row of IsEmriTipleri, so the ISEMRITIPI column stores that row's string key
        /// and the chosen work-order type must exist.
        /// </summary>
        IsEmriTipleri isEmriTipi;
        bool secili;

        [RuleRequiredField()]
        [Size(100)]
        [Persistent("CESITKODU")]
        [XafDisplayName("Cesit Kodu")]
        public string CesitKodu
        {
            get { return cesitKodu; }
            set { SetPropertyValue(nameof(CesitKodu), ref cesitKodu, value); }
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

        [XafDisplayName("İş Emri Tipi")]
        [Persistent("ISEMRITIPI")]
        [RuleRequiredField]
        public IsEmriTipleri ISEMRITIPI
        {
            get { return isEmriTipi; }
            set { SetPropertyValue(nameof(ISEMRITIPI), ref isEmriTipi, value); }
        }

        /// <summary>
        /// Has no Persistent attribute, yet XPO still stores it in a column named after the
        /// property, SECILI, so renaming the property renames the column.
        /// </summary>
        [XafDisplayName("Seçili Gelsin")]
        public bool SECILI
        {
            get { return secili; }
            set { SetPropertyValue(nameof(SECILI), ref secili, value); }
        }

    }
}

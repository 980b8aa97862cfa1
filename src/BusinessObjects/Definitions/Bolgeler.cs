/*
 * Persistent record in table ZZZ_BOLGELER holding a code and name, stock codes, a Sezon value, an
 * Aktif value, an IsEmriTipleri value, a plate and a SECILI flag. Validation requires every value
 * except SECILI. The key, the Active flag and the audit columns come from KSBaseObject, and
 * BolgeAdi serves as the display text wherever the object is shown.
 */
using System;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects.Base;
using LogoUretim.Module.BusinessObjects.Enums;
using DevExpress.ExpressApp.DC;
using LogoUretim.Module.BusinessObjects.Definitions;
using LogoUretim.Module.BusinessObjects.Siparis;
using System.Security.Cryptography;

namespace LogoUretim.Module.BusinessObjects.Definitions
{
    [VisibleInDashboards(true), VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    [XafDefaultProperty("BolgeAdi")]
    [XafDisplayName("Bolgeler")]
    [Persistent("ZZZ_BOLGELER")]
    public class Bolgeler : KSBaseObject
    {
        public Bolgeler(Session session) : base(session) { }

        string bolgeKodu;
        /// <summary>
        /// BolgeKodu, BolgeAdi and Plaka are limited to 100 characters by Size(100).
        /// </summary>
        [XafDisplayName("Bölge Kodu"), Size(100), RuleRequiredField, Persistent("BOLGEKODU")]
        public String BolgeKodu
        {
            get { return bolgeKodu; }
            set
            {
                SetPropertyValue("BolgeKodu", ref bolgeKodu, value);
            }
        }
        string bolgeAdi;
        [XafDisplayName("Bölge Adı"), Size(100), RuleRequiredField, Persistent("BOLGEADI")]
        public String BolgeAdi
        {
            get { return bolgeAdi; }
            set
            {
                SetPropertyValue("BolgeAdi", ref bolgeAdi, value);
            }
        }
        string hammaddeStokKodu;
        /// <summary>
        /// No Size attribute here, so the column takes XPO's default string length of 100, the same
        /// limit as the explicit sizes above.
        /// </summary>
        [XafDisplayName("Hammadde Stok Kodu"), Persistent("HAMMADDESTOKKODU"), RuleRequiredField]
        public String HammaddeStokKodu
        {
            get { return hammaddeStokKodu; }
            set
            {
                SetPropertyValue("HammaddeStokKodu", ref hammaddeStokKodu, value);
            }
        }
        string ikinciKaliteStokKodu;
        [XafDisplayName("İkinci Kalite Stok Kodu"), Persistent("IKINCIKALITESTOKKODU"), RuleRequiredField]
        public String IkinciKaliteStokKodu
        {
            get { return ikinciKaliteStokKodu; }
            set
            {
                SetPropertyValue("IkinciKaliteStokKodu", ref ikinciKaliteStokKodu, value);
            }
        }
        Sezon sezonKodu;
        [XafDisplayName("Sezon"), Persistent("SEZON"), RuleRequiredField]
        public Sezon SezonKodu
        {
            get { return sezonKodu; }
            set
            {
                SetPropertyValue("SezonKodu", ref sezonKodu, value);
            }
        }
        Aktif aktif;
        [XafDisplayName("Aktif"), Persistent("AKTIF"), RuleRequiredField]
        public Aktif Aktif
        {
            get { return aktif; }
            set
            {
                SetPropertyValue("Aktif", ref aktif, value);
            }
        }
        IsEmriTipleri isEmriTipi;
        /// <summary>
        /// Property and column share the name ISEMRITIPI, while the field uses camel case;
        /// SetPropertyValue receives the property name.
        /// </summary>
        [XafDisplayName("İş Emri Tipi"), Persistent("ISEMRITIPI"), RuleRequiredField]
        public IsEmriTipleri ISEMRITIPI
        {
            get { return isEmriTipi; }
            set
            {
                SetPropertyValue("ISEMRITIPI", ref isEmriTipi, value);
            }
        }

        bool secili;
        /// <summary>
        /// Has no Persistent attribute, so it maps to a column named after the property; as a bool
        /// it is never required and defaults to false.
        /// </summary>
        [XafDisplayName("Seçili Gelsin")]
        public bool SECILI
        {
            get { return secili; }
            set
            {
                SetPropertyValue("SECILI", ref secili, value);
            }
        }

        string plaka;
        /// <summary>
        /// Required, so a record with an empty plate fails validation on save.
        /// </summary>
        [XafDisplayName("Plaka"), Size(100), RuleRequiredField, Persistent("PLAKA")]
        public string Plaka
        {
            get { return plaka; }
            set
            {
                SetPropertyValue("Plaka", ref plaka, value);
            }
        }
    }
}

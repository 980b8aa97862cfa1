/*
 * Persistent season settings record in table ZZZ_AKTIFSEZON, holding a group of stock codes and
 * MUHASEBE codes for one Sezon value along with an Aktif value. The first six stock-code
 * properties, SezonKodu and Aktif are required by validation, while IkinciKaliteVarsayilanCariKodu
 * and the four MUHASEBE codes may stay empty. Each property keeps the same pattern: a private
 * field, a Persistent column name and a setter through SetPropertyValue so that changes raise
 * notifications. The key, the Active flag and the audit columns come from KSBaseObject.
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
    [NavigationItem("Sezon Parametreleri")]
    [XafDefaultProperty("SezonKodu")]
    [XafDisplayName("Aktif Sezon")]
    [Persistent("ZZZ_AKTIFSEZON")]
    public class AktifSezon : KSBaseObject
    {
        public AktifSezon(Session session) : base(session) { }

        string hammaddeStokKodu;
        /// <summary>
        /// No Size attribute, so this and the other string columns here use XPO's default length of
        /// 100.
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
        string fireStokKodu;
        [XafDisplayName("Fire Stok Kodu"), Persistent("FIRESTOKKODU"), RuleRequiredField]
        public String FireStokKodu
        {
            get { return fireStokKodu; }
            set
            {
                SetPropertyValue("FireStokKodu", ref fireStokKodu, value);
            }
        }
        string ikinciKaliteStokKoduDiger1;
        [XafDisplayName("İkinci Kalite Stok Kodu Diğer 1"), Persistent("IKINCIKALITESTOKKODUDIGER1"), RuleRequiredField]
        public String IkinciKaliteStokKoduDiger1
        {
            get { return ikinciKaliteStokKoduDiger1; }
            set
            {
                SetPropertyValue("IkinciKaliteStokKoduDiger1", ref ikinciKaliteStokKoduDiger1, value);
            }
        }
        string ikinciKaliteStokKoduDiger2;
        [XafDisplayName("İkinci Kalite Stok Kodu Diğer 2"), Persistent("IKINCIKALITESTOKKODUDIGER2"), RuleRequiredField]
        public String IkinciKaliteStokKoduDiger2
        {
            get { return ikinciKaliteStokKoduDiger2; }
            set
            {
                SetPropertyValue("IkinciKaliteStokKoduDiger2", ref ikinciKaliteStokKoduDiger2, value);
            }
        }
        string ikinciKaliteStokKoduDiger3;
        [XafDisplayName("İkinci Kalite Stok Kodu Diğer 3"), Persistent("IKINCIKALITESTOKKODUDIGER3"), RuleRequiredField]
        public String IkinciKaliteStokKoduDiger3
        {
            get { return ikinciKaliteStokKoduDiger3; }
            set
            {
                SetPropertyValue("IkinciKaliteStokKoduDiger3", ref ikinciKaliteStokKoduDiger3, value);
            }
        }
        string ikinciKaliteVarsayilanCariKodu;
        /// <summary>
        /// Optional: it has no RuleRequiredField, unlike the stock codes above.
        /// </summary>
        [XafDisplayName("2K varsayılan Cari Kodu"), Persistent("IKINCIKALITEVARSAYILANCARIKODU")]
        public String IkinciKaliteVarsayilanCariKodu
        {
            get { return ikinciKaliteVarsayilanCariKodu; }
            set
            {
                SetPropertyValue("IkinciKaliteVarsayilanCariKodu", ref ikinciKaliteVarsayilanCariKodu, value);
            }
        }
        string muhasebeKoduHammadde;
        /// <summary>
        /// The upper-case property name is also the string passed to SetPropertyValue; the two must
        /// stay identical for change notification to name the right property.
        /// </summary>
        [XafDisplayName("MUHASEBE KODU HAMMADDE"), Persistent("MUHASEBEKODUHAMMADDE")]
        public String MUHASEBEKODUHAMMADDE
        {
            get { return muhasebeKoduHammadde; }
            set
            {
                SetPropertyValue("MUHASEBEKODUHAMMADDE", ref muhasebeKoduHammadde, value);
            }
        }
        string muhasebeKoduStopaj;
        [XafDisplayName("MUHASEBE KODU STOPAJ"), Persistent("MUHASEBEKODUSTOPAJ")]
        public String MUHASEBEKODUSTOPAJ
        {
            get { return muhasebeKoduStopaj; }
            set
            {
                SetPropertyValue("MUHASEBEKODUSTOPAJ", ref muhasebeKoduStopaj, value);
            }
        }
        string muhasebeKoduBorsa;
        [XafDisplayName("MUHASEBE KODU BORSA"), Persistent("MUHASEBEKODUBORSA")]
        public String MUHASEBEKODUBORSA
        {
            get { return muhasebeKoduBorsa; }
            set
            {
                SetPropertyValue("MUHASEBEKODUBORSA", ref muhasebeKoduBorsa, value);
            }
        }
        /// <summary>
        /// The backing field's name does not match the property; only the property name, which is
        /// used by SetPropertyValue, and the Persistent column MUHASEBEKODUKESINTI affect mapping
        /// and notification.
        /// </summary>
        string muhasebeKoduBagkurKesinti;
        [XafDisplayName("MUHASEBE KODU KESİNTİ"), Persistent("MUHASEBEKODUKESINTI")]
        public String MUHASEBEKODUKESINTI
        {
            get { return muhasebeKoduBagkurKesinti; }
            set
            {
                SetPropertyValue("MUHASEBEKODUKESINTI", ref muhasebeKoduBagkurKesinti, value);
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

        /// <summary>
        /// This enum-typed Aktif is a separate, visible and required column; it is not the hidden
        /// Active bool from KSBaseObject.
        /// </summary>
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
    }
}

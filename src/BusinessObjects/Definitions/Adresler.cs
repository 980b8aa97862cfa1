/*
 * Persistent address code stored in table ZZZ_ADRESKODLARI and linked to one Depolar record. It
 * keeps its own Aktif value next to the Active flag inherited from KSBaseObject, which also
 * supplies the key and the audit columns.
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
    [XafDefaultProperty("AdresKodu")]
    [XafDisplayName("Adresler")]
    [Persistent("ZZZ_ADRESKODLARI")]
    public class Adresler : KSBaseObject
    {
        public Adresler(Session session) : base(session) { }

        Depolar depoKodu;
        /// <summary>
        /// The Depolar-Adresler association pairs this reference with the collection of the same
        /// association name on Depolar; validation rejects a save with no depot.
        /// </summary>
        [XafDisplayName("Depo"), Persistent("DEPOKODU"), RuleRequiredField, Association("Depolar-Adresler")]
        public Depolar DepoKodu
        {
            get { return depoKodu; }
            set
            {
                SetPropertyValue("DepoKodu", ref depoKodu, value);
            }
        }
        string adresKodu;
        /// <summary>
        /// Size(50) limits the column length, and RuleRequiredField makes validation refuse an
        /// empty code.
        /// </summary>
        [XafDisplayName("Adres Kodu"), Persistent("ADRESKODU"), Size(50), RuleRequiredField]
        public String AdresKodu
        {
            get { return adresKodu; }
            set
            {
                SetPropertyValue("AdresKodu", ref adresKodu, value);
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
    }
}

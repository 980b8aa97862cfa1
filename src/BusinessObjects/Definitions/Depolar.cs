/*
 * Describes a stored storage location in table ZZZ_DEPOLAR. Each row holds a numeric reference, a
 * code and a name, an optional description, and a required status, in/out type, factory and
 * location type. It also owns a collection of Adresler rows. Validation rules on the required
 * members run when XAF saves the object. DepoAdi is the text shown when a Depolar is picked from a
 * list, for example in HammaddeGirisParametreleri.Depo.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using LogoUretim.Module.BusinessObjects.Enums;
using LogoUretim.Module.BusinessObjects.Base;

namespace LogoUretim.Module.BusinessObjects.Definitions
{
    [NavigationItem("Tanımlar")]
    [XafDisplayName("Depolar")]
    [XafDefaultProperty(nameof(DepoAdi))]
    [Persistent("ZZZ_DEPOLAR")]
    [VisibleInReports(true)]
    [VisibleInDashboards(true)]
    public class Depolar : KSBaseObject
    {
        public Depolar(Session session)
           : base(session)
        {
        }

        int logicalRef;
        string depoKodu;
        string depoAdi;
        string aciklama;
        Aktif aktif;
        DepoGirisCikisTipi depoGirisCikisTipi;
        Fabrikalarimiz fabrikaKodu;
        DepoTipi depoTipi;

        [RuleRequiredField()]
        [Size(100)]
        [XafDisplayName("LogicalRef")]
        [Persistent("LOGICALREF")]
        public int LogicalRef
        {
            get { return logicalRef; }
            set { SetPropertyValue(nameof(LogicalRef), ref logicalRef, value); }
        }

        /// <summary>
        /// This string has no Persistent attribute, so it is stored in a column named DepoKodu. The
        /// same holds for DepoAdi below, so renaming either property changes the schema.
        /// </summary>
        [Size(100)]
        [RuleRequiredField()]
        [XafDisplayName("Depo Kodu")]
        public string DepoKodu
        {
            get { return depoKodu; }
            set { SetPropertyValue(nameof(DepoKodu), ref depoKodu, value); }
        }

        [Size(100)]
        [RuleRequiredField()]
        [XafDisplayName("Depo Adı")]
        public string DepoAdi
        {
            get { return depoAdi; }
            set { SetPropertyValue(nameof(DepoAdi), ref depoAdi, value); }
        }

        [Size(1000)]
        [XafDisplayName("Açıklama")]
        [Persistent("ACIKLAMA")]
        public string Aciklama
        {
            get { return aciklama; }
            set { SetPropertyValue(nameof(Aciklama), ref aciklama, value); }
        }

        [XafDisplayName("Aktif")]
        [Persistent("AKTIF")]
        [RuleRequiredField]
        public Aktif Aktif
        {
            get { return aktif; }
            set { SetPropertyValue(nameof(Aktif), ref aktif, value); }
        }

        [XafDisplayName("Giriş Çıkış Tipi")]
        [Persistent("GIRISCIKISTIPI")]
        [RuleRequiredField]
        public DepoGirisCikisTipi DepoGirisCikisTipi
        {
            get { return depoGirisCikisTipi; }
            set { SetPropertyValue(nameof(DepoGirisCikisTipi), ref depoGirisCikisTipi, value); }
        }

        [XafDisplayName("Fabrika")]
        [Persistent("FABRIKAKODU")]
        [RuleRequiredField]
        public Fabrikalarimiz FabrikaKodu
        {
            get { return fabrikaKodu; }
            set { SetPropertyValue(nameof(FabrikaKodu), ref fabrikaKodu, value); }
        }
        /// <summary>
        /// Unlike the other members, this one maps to a mixed-case column name, DepoTipiID.
        /// </summary>
        [XafDisplayName("Depo Tipi")]
        [Persistent("DepoTipiID")]
        [RuleRequiredField]
        public DepoTipi DepoTipi
        {
            get { return depoTipi; }
            set { SetPropertyValue(nameof(DepoTipi), ref depoTipi, value); }
        }

        /// <summary>
        /// Aggregated makes each Adresler in this collection part of its Depolar: it is edited
        /// inside the Depolar view and deleted along with it. XPO pairs the collection with the
        /// Adresler member that carries the same association name, Depolar-Adresler. The property
        /// has only a getter, so items are added to or removed from this collection rather than
        /// assigned as a new one.
        /// </summary>
        [XafDisplayName("Adresler")]
        [Aggregated, Association("Depolar-Adresler")]
        public XPCollection<Adresler> Adreslerimiz
        {
            get { return GetCollection<Adresler>(nameof(Adreslerimiz)); }
        }

    }
}

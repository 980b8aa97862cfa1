/*
 * Links a storage location to a raw-material stock code for a season, stored in table
 * ZZZ_HAMMADDEGIRISPARAMETRELERI. All three members must be set for a save to pass validation.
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
    [XafDisplayName("Ham. Gir. Parametreleri")]
    [XafDefaultProperty(nameof(Depo))]
    [Persistent("ZZZ_HAMMADDEGIRISPARAMETRELERI")]
    [VisibleInReports(true)]
    [VisibleInDashboards(true)]
    public class HammaddeGirisParametreleri : KSBaseObject
    {
        public HammaddeGirisParametreleri(Session session)
        : base(session)
        {
        }

        Depolar depo;
        string stok;
        Sezon sezon;

        /// <summary>
        /// This is a reference to Depolar, so the DEPOKODU column holds the key of the chosen
        /// Depolar row, not its DepoKodu text. ImmediatePostData makes the UI commit a new choice
        /// at once, so dependent views refresh before the edit is saved.
        /// </summary>
        [XafDisplayName("Depo")]
        [Persistent("DEPOKODU")]
        [RuleRequiredField()]
        [ImmediatePostData()]
        public Depolar Depo
        {
            get { return depo; }
            set { SetPropertyValue(nameof(Depo), ref depo, value); }
        }

        [XafDisplayName("Hammadde Stok Kodu")]
        [Persistent("STOKKODU")]
        [RuleRequiredField()]
        public string Stok
        {
            get { return stok; }
            set { SetPropertyValue(nameof(Stok), ref stok, value); }
        }

        [XafDisplayName("Sezon")]
        [Persistent("SEZON")]
        [RuleRequiredField()]
        public Sezon Sezon
        {
            get { return sezon; }
            set { SetPropertyValue(nameof(Sezon), ref sezon, value); }
        }
        
    }
}

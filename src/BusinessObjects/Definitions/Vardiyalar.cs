/*
 * Stores shift definitions in ZZZ_VARDIYALAR, keyed by the shift name itself and holding an active
 * flag.
 */
using DevExpress.Xpo;
using DevExpress.Persistent.Validation;
using LogoUretim.Module.BusinessObjects.Enums;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;

namespace LogoUretim.Module.BusinessObjects.Definitions; 

[XafDefaultProperty("VardiyaAdi")]
[VisibleInDashboards(true)]
[VisibleInReports(true)]
[NavigationItem("Tanımlar")]
[XafDisplayName("Vardiyalar")]
[Persistent("ZZZ_VARDIYALAR")]
public class Vardiyalar : XPLiteObject {
    string vardiyaAdi;
    /// <summary>
    /// As the key, each shift name can exist only once. With no Persistent attribute, the column is
    /// named VardiyaAdi, and its length is capped at 100 characters.
    /// </summary>
    [XafDisplayName("Vardiya Adı")]
    [Size(100)]
    [RuleRequiredField]
    [Key]
    public string VardiyaAdi
    {
        get { return vardiyaAdi; }
        set { SetPropertyValue(nameof(VardiyaAdi), ref vardiyaAdi, value); }
    }
    Aktif aktif;
    [XafDisplayName("Aktif")]
    [Persistent("AKTIF")]
    [RuleRequiredField]
    public Aktif Aktif
    {
        get { return aktif; }
        set { SetPropertyValue(nameof(Aktif), ref aktif, value); }
    }
    public Vardiyalar(Session session) : base(session) {
    }
}

/*
 * Defines a lookup of type codes stored in table ZZZ_TIPI, listed under the Tanımlar navigation
 * group and offered to dashboards and reports.
 */
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.DC;

namespace LogoUretim.Module.BusinessObjects.Definitions;
[XafDefaultProperty("TipKodu")]
[VisibleInDashboards(true)]
[VisibleInReports(true)]
[NavigationItem("Tanımlar")]
[XafDisplayName("Adres Yerleşim Tipi")]
[Persistent("ZZZ_TIPI")]
public class Tipi : XPLiteObject {

    string tipKodu;
    /// <summary>
    /// The code itself is the primary key, so no two records can share a code, and the required
    /// rule rejects saving without one.
    /// </summary>
    [Persistent("TIPI"), Key]
    [RuleRequiredField]
    [XafDisplayName("Tipi")]
    public string TipKodu
    {
        get { return tipKodu; }
        set { SetPropertyValue(nameof(TipKodu), ref tipKodu, value); }
    }
    public Tipi(Session session) : base(session) {
    }
}

/*
 * Stores pallet-truck definitions in table ZZZ_TRANSPALETLER: a weight, an active flag, a work
 * order type and a flag for whether the entry comes preselected. Each setter goes through
 * SetPropertyValue, so XPO records the change and bound editors are notified.
 */
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using LogoUretim.Module.BusinessObjects.Base;
using LogoUretim.Module.BusinessObjects.Enums;
using DevExpress.Persistent.Validation;
using DevExpress.Persistent.Base;

namespace LogoUretim.Module.BusinessObjects.Definitions;
[XafDefaultProperty("TranspaletAgirlik")]
[VisibleInDashboards(true)]
[VisibleInReports(true)]
[NavigationItem("Tanımlar")]
[Persistent("ZZZ_TRANSPALETLER")]
[XafDisplayName("Transpaletler")]
public class Transpaletler : KSBaseObject {

    int transpaletAgirlik;
    /// <summary>
    /// With no Persistent attribute, XPO maps this to a column named after the property,
    /// TranspaletAgirlik.
    /// </summary>
    [RuleRequiredField]
    [XafDisplayName("Transpalet Ağırlık")]
    public int TranspaletAgirlik
    {
        get { return transpaletAgirlik; }
        set { SetPropertyValue(nameof(TranspaletAgirlik), ref transpaletAgirlik, value); }
    }
    Aktif aktif;
    [RuleRequiredField]
    [XafDisplayName("Aktif")]
    [Persistent("AKTIF")]
    public Aktif Aktif
    {
        get { return aktif; }
        set { SetPropertyValue(nameof(Aktif), ref aktif, value); }
    }
    /// <summary>
    /// The backing field and the property have different names; SetPropertyValue must get the
    /// property name, ISEMRITIPI, for change notification to reach the right member.
    /// </summary>
    IsEmriTipleri isEmriTipi;
    [RuleRequiredField]
    [XafDisplayName("İş Emri Tipi")]
    [Persistent("ISEMRITIPI")]
    public IsEmriTipleri ISEMRITIPI
    {
        get { return isEmriTipi; }
        set { SetPropertyValue(nameof(ISEMRITIPI), ref isEmriTipi, value); }
    }
    /// <summary>
    /// Not required and not persisted under an explicit name, so a new record starts as false and
    /// is stored in a column named SECILI.
    /// </summary>
    bool secili;
    [XafDisplayName("Seçili Gelsin")]
    public bool SECILI
    {
        get { return secili; }
        set { SetPropertyValue(nameof(SECILI), ref secili, value); }
    }

    public Transpaletler(Session session) : base(session) {
    }
}

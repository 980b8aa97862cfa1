/*
 * Stores producer records in ZZZ_URETICILER, each tied to a season and a region and carrying a
 * name, an identity number, trace, GGN and lot numbers, and an active flag, all marked required.
 * Sezon posts immediately, so the region lookup, which is filtered by the chosen season, is
 * refreshed in the editor as soon as the season changes. Saving fails validation until every field
 * is filled.
 */
using DevExpress.Xpo;
using DevExpress.Persistent.Validation;
using LogoUretim.Module.BusinessObjects.Base;
using DevExpress.ExpressApp.DC;
using LogoUretim.Module.BusinessObjects.Enums;
using DevExpress.Persistent.Base;

namespace LogoUretim.Module.BusinessObjects.Definitions; 

[XafDefaultProperty("UreticiAdi")]
[VisibleInDashboards(true)]
[VisibleInReports(true)]
[NavigationItem("Tanımlar")]
[XafDisplayName("Ureticiler")]
[Persistent("ZZZ_URETICILER")]
public class Ureticiler : KSBaseObject {
    
    /// <summary>
    /// Immediate posting sends the new value to the object at once rather than when the editor
    /// loses focus, which lets the Bolge criteria see it.
    /// </summary>
    Sezon sezon;
    [XafDisplayName("Sezon")]
    [Persistent("SEZON")]
    [RuleRequiredField]
    [ImmediatePostData(true)]
    
    public Sezon Sezon
    {
        get { return sezon; }
        set { SetPropertyValue(nameof(Sezon), ref sezon, value); }
    }
    /// <summary>
    /// The lookup offers only Bolgeler whose SezonKodu matches this object's Sezon and whose
    /// ISEMRITIPI is HAMMADDE. Setting Sezon leaves an already chosen Bolge as it is; only the list
    /// of choices is refilled.
    /// </summary>
    Bolgeler bolge;
    [XafDisplayName("Bölge")]
    [Persistent("BOLGEKODU")]
    [RuleRequiredField]
    [DataSourceCriteria("SezonKodu == '@This.Sezon' && ISEMRITIPI=='HAMMADDE'")]
    
    public Bolgeler Bolge
    {
        get { return bolge; }
        set { SetPropertyValue(nameof(Bolge), ref bolge, value); }
    }
    string ureticiAdi;
    [XafDisplayName("Üretici Adı")]
    [Persistent("URETICIADI")]
    [Size(100)]
    [RuleRequiredField]
    public string UreticiAdi
    {
        get { return ureticiAdi; }
        set { SetPropertyValue(nameof(UreticiAdi), ref ureticiAdi, value); }
    }
    /// <summary>
    /// Has no Size attribute, so XPO's default string column length applies instead of an explicit
    /// cap.
    /// </summary>
    string tcKimlikNo;
    [XafDisplayName("TC Kimlik No")]
    [Persistent("TCKIMLIKNO")]
    [RuleRequiredField]
    public string TCKimlikNo
    {
        get { return tcKimlikNo; }
        set { SetPropertyValue(nameof(TCKimlikNo), ref tcKimlikNo, value); }
    }
    string traceNumber;
    [XafDisplayName("Trace Number")]
    [Size(100)]
    [Persistent("TRACENUMBER")]
    [RuleRequiredField]
    public string TraceNumber
    {
        get { return traceNumber; }
        set { SetPropertyValue(nameof(TraceNumber), ref traceNumber, value); }
    }
    string gGNNumarasi;
    [XafDisplayName("GGN")]
    [Size(100)]
    [Persistent("GGN")]
    [RuleRequiredField]
    public string GGNNumarasi
    {
        get { return gGNNumarasi; }
        set { SetPropertyValue(nameof(GGNNumarasi), ref gGNNumarasi, value); }
    }
    /// <summary>
    /// Capped at 50 characters, half the size of the other sized text fields here.
    /// </summary>
    string lotNo;
    [XafDisplayName("LOTNO")]
    [Size(50)]
    [Persistent("LOTNO")]
    [RuleRequiredField]
    public string LotNo
    {
        get { return lotNo; }
        set { SetPropertyValue(nameof(LotNo), ref lotNo, value); }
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
    public Ureticiler(Session session) : base(session) {
    }
    
    /// <summary>
    /// Runs once when a new object is created, not when an existing one is loaded, so defaults
    /// would go here; it currently only calls the base.
    /// </summary>
    public override void AfterConstruction() {
        base.AfterConstruction();
    }
}

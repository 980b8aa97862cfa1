/*
 * Two-value choice numbered 0 and 1, with labels for XAF views.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;


namespace LogoUretim.Module.BusinessObjects.Enums
{
    public enum EvetHayir
    {
        [XafDisplayName("Hayır")] HAYIR = 0,
        [XafDisplayName("Evet")] EVET = 1,     
        
    }
}

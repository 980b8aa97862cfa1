/*
 * Approval flag numbered like EvetHayir: Hayir is 0, Evet is 1.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;


namespace LogoUretim.Module.BusinessObjects.Enums
{
    public enum Onaylandimi
    {
        [XafDisplayName("Hayır")] Hayir = 0,
        [XafDisplayName("Evet")] Evet = 1,     
        
    }
}

/*
 * Persistent kiosk record stored in table ZZZ_KIOSKLAR, holding a kiosk number, a serial COM port
 * name and an Aktif state. XAF lists it under the KIOSK navigation group and uses the number as
 * the text shown for a record. Each setter goes through SetPropertyValue so that XPO tracks the
 * change and saves it with the object.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects.Base;
using LogoUretim.Module.BusinessObjects.Enums;


namespace LogoUretim.Module.BusinessObjects.Definitions
{
	[NavigationItem("KIOSK"), XafDefaultProperty("KioskNumarasi")]
	[XafDisplayName("Kiosklar")]
	[VisibleInDashboards(true), VisibleInReports(true)]
	[Persistent(@"ZZZ_KIOSKLAR")]
	public class Kiosklar : KSBaseObject
	{

		int kioskNumarasi;
		[DevExpress.ExpressApp.DC.XafDisplayName("No")]
		[Persistent("KIOSKNUMARASI")]
		[RuleRequiredField()]
		public int KioskNumarasi
		{
			get
			{
				return kioskNumarasi;
			}
			set
			{
				SetPropertyValue("KioskNumarasi", ref kioskNumarasi, value);
			}
		}


		/// <summary>
		/// Stored as free text of up to 50 characters. Nothing here checks that it names a real
		/// port, so a value such as COM4 is kept exactly as typed.
		/// </summary>
		string comportNumarasi;
		[DevExpress.ExpressApp.DC.XafDisplayName("Com Port : COM4 gibi")]
		[Size(50)]
		[Persistent("COMPORTNUMARASI")]
		[RuleRequiredField()]
		public string ComportNumarasi
		{
			get
			{
				return comportNumarasi;
			}
			set
			{
				SetPropertyValue("ComportNumarasi", ref comportNumarasi, value);
			}
		}

		Aktif aktif;
		[DevExpress.ExpressApp.DC.XafDisplayName("Aktif")]
		[Persistent("AKTIF")]
		[RuleRequiredField()]
		public Aktif Aktif
		{
			get
			{
				return aktif;
			}
			set
			{
				SetPropertyValue("Aktif", ref aktif, value);
			}
		}

		public Kiosklar(Session session)
			: base(session)
		{

		}

	}
}

/*
 * Persistent machine definition stored in ZZZ_MAKINELER, holding a code, a name, an Aktif state, a
 * Sezon, a work-order type and a SECILI flag. XAF lists it under Tanımlar and uses MakineAdi as
 * the text shown for a machine. All setters go through SetPropertyValue so that XPO tracks
 * changes.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects.Base;
using LogoUretim.Module.BusinessObjects.Enums;


namespace LogoUretim.Module.BusinessObjects.Definitions
{
	[NavigationItem("Tanımlar"), XafDefaultProperty("MakineAdi")]
	[XafDisplayName("Makineler")]
	[VisibleInDashboards(true), VisibleInReports(true)]
	[Persistent(@"ZZZ_MAKINELER")]
	public class Makineler : KSBaseObject
	{

		string makineKodu;
		[DevExpress.ExpressApp.DC.XafDisplayName("Makine Kodu")]
		[Size(100)]
		[RuleRequiredField()]
		[Persistent("MAKINEKODU")]
		public string MakineKodu
		{
			get
			{
				return makineKodu;
			}
			set
			{
				SetPropertyValue("MakineKodu", ref makineKodu, value);
			}
		}

		/// <summary>
		/// MakineAdi, like SECILI, has no Persistent attribute, so XPO keeps it in a column named
		/// after the property. Both the code and the name allow up to 100 characters.
		/// </summary>
		string makineAdi;
		[DevExpress.ExpressApp.DC.XafDisplayName("Makine Adı")]
		[Size(100)]
		[RuleRequiredField()]
		public string MakineAdi
		{
			get
			{
				return makineAdi;
			}
			set
			{
				SetPropertyValue("MakineAdi", ref makineAdi, value);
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

		Sezon sezon;
		[DevExpress.ExpressApp.DC.XafDisplayName("Sezon")]
		[Persistent("SEZON")]
		[RuleRequiredField()]
		public Sezon Sezon
		{
			get
			{
				return sezon;
			}
			set
			{
				SetPropertyValue("Sezon", ref sezon, value);
			}
		}
		/// <summary>
		/// The field is isEmriTipi, but the property and its column are ISEMRITIPI.
		/// SetPropertyValue is given the property name, as here, so that its change notification
		/// names the right property.
		/// </summary>
		IsEmriTipleri isEmriTipi;
		[DevExpress.ExpressApp.DC.XafDisplayName("İş Emri Tipi")]
		[Persistent("ISEMRITIPI")]
		[RuleRequiredField()]
		public IsEmriTipleri ISEMRITIPI
		{
			get
			{
				return isEmriTipi;
			}
			set
			{
				SetPropertyValue("ISEMRITIPI", ref isEmriTipi, value);
			}
		}

		/// <summary>
		/// Plain bool with no validation rule, so a new machine starts as false until it is set.
		/// </summary>
		bool secili;
		[DevExpress.ExpressApp.DC.XafDisplayName("Seçili Gelsin")]
		public bool SECILI
		{
			get
			{
				return secili;
			}
			set
			{
				SetPropertyValue("SECILI", ref secili, value);
			}
		}

		public Makineler(Session session)
			: base(session)
		{

		}

	}
}

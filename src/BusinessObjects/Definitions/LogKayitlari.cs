/*
 * Persistent log entry stored in ZZZ_LOGS. It records an operation type, a time, an error text, a
 * sequence number, and the factory, firm and period the entry belongs to. XAF lists it under
 * Tanımlar and shows ISLEM as the text for a record. Every setter writes through SetPropertyValue,
 * so XPO sees each change and saves it with the object.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects.Base;
using System;


namespace LogoUretim.Module.BusinessObjects.Definitions
{
	[NavigationItem("Tanımlar"), XafDefaultProperty("ISLEM")]
	[XafDisplayName("Log Kayıtları")]
	[VisibleInDashboards(true), VisibleInReports(true)]
	[Persistent(@"ZZZ_LOGS")]
	public class LogKayitlari : KSBaseObject
	{

		string islem;
		[DevExpress.ExpressApp.DC.XafDisplayName("İşlem Tipi")]
		[Size(SizeAttribute.Unlimited)]
		[Persistent("ISLEM")]
		[RuleRequiredField()]
		public string ISLEM
		{
			get
			{
				return islem;
			}
			set
			{
				SetPropertyValue("ISLEM", ref islem, value);
			}
		}

		/// <summary>
		/// This property has no Persistent attribute, but XPO still stores a public read-write
		/// property, in a column named after the property (ZAMAN). The same holds for HATA and
		/// SIRANUMARASI.
		/// </summary>
		DateTime zaman;
		[DevExpress.ExpressApp.DC.XafDisplayName("Zaman")]
		public DateTime ZAMAN
		{
			get
			{
				return zaman;
			}
			set
			{
				SetPropertyValue("ZAMAN", ref zaman, value);
			}
		}

		/// <summary>
		/// Unlimited size stores error texts of any length instead of in a fixed-width column.
		/// </summary>
		string hata;
		[DevExpress.ExpressApp.DC.XafDisplayName("Hata")]
		[Size(SizeAttribute.Unlimited)]
		[RuleRequiredField()]
		public string HATA
		{
			get
			{
				return hata;
			}
			set
			{
				SetPropertyValue("HATA", ref hata, value);
			}
		}

		string siraNumarasi;
		[DevExpress.ExpressApp.DC.XafDisplayName("Sıra Numarasi")]
		[Size(50)]
		[RuleRequiredField()]
		public string SIRANUMARASI
		{
			get
			{
				return siraNumarasi;
			}
			set
			{
				SetPropertyValue("SIRANUMARASI", ref siraNumarasi, value);
			}
		}

		string fabrikaKodu;
		[DevExpress.ExpressApp.DC.XafDisplayName("Fabrika Kodu")]
		[Persistent("FABRIKAKODU")]
		[RuleRequiredField()]
		public string FabrikaKodu
		{
			get
			{
				return fabrikaKodu;
			}
			set
			{
				SetPropertyValue("FabrikaKodu", ref fabrikaKodu, value);
			}
		}

		int firmaNo;
		[DevExpress.ExpressApp.DC.XafDisplayName("Firma No")]
		[Persistent("FIRMANO")]
		[RuleRequiredField()]
		public int FirmaNo
		{
			get
			{
				return firmaNo;
			}
			set
			{
				SetPropertyValue("FirmaNo", ref firmaNo, value);
			}
		}

		/// <summary>
		/// Kept as text, unlike FirmaNo, which is an int.
		/// </summary>
		string donemNo;
		[DevExpress.ExpressApp.DC.XafDisplayName("Donem No")]
		[Persistent("DONEMNO")]
		[RuleRequiredField()]
		public string DonemNo
		{
			get
			{
				return donemNo;
			}
			set
			{
				SetPropertyValue("DonemNo", ref donemNo, value);
			}
		}

		public LogKayitlari(Session session)
			: base(session)
		{

		}

	}
}

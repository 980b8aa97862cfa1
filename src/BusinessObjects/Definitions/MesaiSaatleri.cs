/*
 * Persistent working-hours record stored in ZZZ_MESAISAATLERI. For one date it holds a shift's
 * start and end times, the men and women head counts, a service cost, gross wages and overtime,
 * the production, raw-material and second-quality time windows, and a waste amount. Every setter
 * goes through SetPropertyValue so that XPO tracks changes. Besides the usual session constructor,
 * a parameterless one opens its own session, so an instance can be built without one and used to
 * call tabloYarat.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects.Base;
using System;

namespace LogoUretim.Module.BusinessObjects.Definitions
{
	/// <summary>
	/// Registered under Tanımlar, with TARIH as the value shown for a record.
	/// </summary>
	[NavigationItem("Tanımlar"), XafDefaultProperty("TARIH")]
	[XafDisplayName("Mesai Sattleri")]
	[VisibleInDashboards(true)]
	[VisibleInReports(true)]
	[Persistent(@"ZZZ_MESAISAATLERI")]
	public class MesaiSaatleri : KSBaseObject
	{
		/// <summary>
		/// TARIH is edited and shown with the full date and seconds, while the shift start and end
		/// below show only hours and minutes.
		/// </summary>
		DateTime tarih;
		[XafDisplayName("Tarih")]
		[DevExpress.ExpressApp.Model.ModelDefault("EditMask", "dd.MM.yyyy HH:mm:ss")]
		[ModelDefault("DisplayFormat", "dd.MM.yyyy HH:mm:ss")]
		[RuleRequiredField]
		public DateTime TARIH
		{
			get
			{
				return tarih;
			}
			set
			{
				SetPropertyValue("TARIH", ref tarih, value);
			}
		}
		/// <summary>
		/// Only HH:mm is edited and displayed, but the stored DateTime still carries a date part.
		/// Two values with the same time on different dates therefore compare as different, so code
		/// that compares only times must look at TimeOfDay.
		/// </summary>
		DateTime baslangicSaati;
		[XafDisplayName("Başlangıç Saati")]
		[DevExpress.ExpressApp.Model.ModelDefault("EditMask", " HH:mm")]
		[ModelDefault("DisplayFormat", "HH:mm")]
		[RuleRequiredField]
		public DateTime BASLANGICSAATI
		{
			get
			{
				return baslangicSaati;
			}
			set
			{
				SetPropertyValue("BASLANGICSAATI", ref baslangicSaati, value);
			}
		}
		DateTime bitisSaati;
		[XafDisplayName("Bitiş Saati")]
		[DevExpress.ExpressApp.Model.ModelDefault("EditMask", " HH:mm")]
		[ModelDefault("DisplayFormat", "HH:mm")]
		[RuleRequiredField]
		public DateTime BITISSAATI
		{
			get
			{
				return bitisSaati;
			}
			set
			{
				SetPropertyValue("BITISSAATI", ref bitisSaati, value);
			}
		}
		/// <summary>
		/// The shift name is kept as text of up to 50 characters, and no list of allowed values is
		/// enforced here.
		/// </summary>
		string vardiya;
		[XafDisplayName("Vardiya")]
		[Size(50)]
		[RuleRequiredField]
		public string VARDIYA
		{
			get
			{
				return vardiya;
			}
			set
			{
				SetPropertyValue("VARDIYA", ref vardiya, value);
			}
		}
		/// <summary>
		/// Plain int counts; the only rule attached is RuleRequiredField, with no range attribute.
		/// </summary>
		int erkekSayisi;
		[XafDisplayName("Erkek Sayısı")]
		[RuleRequiredField]
		public int ERKEKSAYISI
		{
			get
			{
				return erkekSayisi;
			}
			set
			{
				SetPropertyValue("ERKEKSAYISI", ref erkekSayisi, value);
			}
		}
		int bayanSayisi;
		[XafDisplayName("Bayan Sayısı")]
		[RuleRequiredField]
		public int BAYANSAYISI
		{
			get
			{
				return bayanSayisi;
			}
			set
			{
				SetPropertyValue("BAYANSAYISI", ref bayanSayisi, value);
			}
		}
		/// <summary>
		/// Costs, wages and overtime values are stored as double, and no currency or unit is
		/// recorded with them.
		/// </summary>
		double servisMaliyeti;
		[XafDisplayName("Servis Maliyeti")]
		[RuleRequiredField]
		public double SERVISMALIYETI
		{
			get
			{
				return servisMaliyeti;
			}
			set
			{
				SetPropertyValue("SERVISMALIYETI", ref servisMaliyeti, value);
			}
		}
		double erkekBrutUcret;
		[XafDisplayName("Erkek Brüt Ücret")]
		[RuleRequiredField]
		public double ERKEKBRUTUCRET
		{
			get
			{
				return erkekBrutUcret;
			}
			set
			{
				SetPropertyValue("ERKEKBRUTUCRET", ref erkekBrutUcret, value);
			}
		}
		double bayanBrutUcret;
		[XafDisplayName("Bayan Brüt Ücret")]
		[RuleRequiredField]
		public double BAYANBRUTUCRET
		{
			get
			{
				return bayanBrutUcret;
			}
			set
			{
				SetPropertyValue("BAYANBRUTUCRET", ref bayanBrutUcret, value);
			}
		}
		double erkekFazlaMesai;
		[XafDisplayName("Erkek Fazla Mesai")]
		[RuleRequiredField]
		public double ERKEKFAZLAMESAI
		{
			get
			{
				return erkekFazlaMesai;
			}
			set
			{
				SetPropertyValue("ERKEKFAZLAMESAI", ref erkekFazlaMesai, value);
			}
		}
		double bayanFazlaMesai;
		[XafDisplayName("Bayan Fazla Mesai")]
		[RuleRequiredField]
		public double BAYANFAZLAMESAI
		{
			get
			{
				return bayanFazlaMesai;
			}
			set
			{
				SetPropertyValue("BAYANFAZLAMESAI", ref bayanFazlaMesai, value);
			}
		}
		/// <summary>
		/// The production, raw-material and second-quality windows each form a start/end pair.
		/// Nothing here checks that a start precedes its end, so a duration computed as end minus
		/// start turns negative when they are swapped. For example, a start of 10:00 and an end of
		/// 08:00 gives -02:00.
		/// </summary>
		DateTime uretimBaslangic;
		[XafDisplayName("Üretim Başlangıç")]
		[DevExpress.ExpressApp.Model.ModelDefault("EditMask", "dd.MM.yyyy HH:mm:ss")]
		[ModelDefault("DisplayFormat", "dd.MM.yyyy HH:mm:ss")]
		[RuleRequiredField]
		public DateTime URETIMBASLANGIC
		{
			get
			{
				return uretimBaslangic;
			}
			set
			{
				SetPropertyValue("URETIMBASLANGIC", ref uretimBaslangic, value);
			}
		}
		DateTime uretimBitis;
		[XafDisplayName("Üretim Bitiş")]
		[DevExpress.ExpressApp.Model.ModelDefault("EditMask", "dd.MM.yyyy HH:mm:ss")]
		[ModelDefault("DisplayFormat", "dd.MM.yyyy HH:mm:ss")]
		[RuleRequiredField]
		public DateTime URETIMBITIS
		{
			get
			{
				return uretimBitis;
			}
			set
			{
				SetPropertyValue("URETIMBITIS", ref uretimBitis, value);
			}
		}
		DateTime hammaddeBaslangic;
		[XafDisplayName("Hammadde Başlangıç")]
		[DevExpress.ExpressApp.Model.ModelDefault("EditMask", "dd.MM.yyyy HH:mm:ss")]
		[ModelDefault("DisplayFormat", "dd.MM.yyyy HH:mm:ss")]
		[RuleRequiredField]
		public DateTime HAMMADDEBASLANGIC
		{
			get
			{
				return hammaddeBaslangic;
			}
			set
			{
				SetPropertyValue("HAMMADDEBASLANGIC", ref hammaddeBaslangic, value);
			}
		}
		DateTime hammaddeBitis;
		[XafDisplayName("Hammadde Bitiş")]
		[DevExpress.ExpressApp.Model.ModelDefault("EditMask", "dd.MM.yyyy HH:mm:ss")]
		[ModelDefault("DisplayFormat", "dd.MM.yyyy HH:mm:ss")]
		[RuleRequiredField]
		public DateTime HAMMADDEBITIS
		{
			get
			{
				return hammaddeBitis;
			}
			set
			{
				SetPropertyValue("HAMMADDEBITIS", ref hammaddeBitis, value);
			}
		}
		DateTime ikinciKaliteBaslangic;
		[XafDisplayName("2.Kalite Başlangıç")]
		[DevExpress.ExpressApp.Model.ModelDefault("EditMask", "dd.MM.yyyy HH:mm:ss")]
		[ModelDefault("DisplayFormat", "dd.MM.yyyy HH:mm:ss")]
		[RuleRequiredField]
		public DateTime IKINCIKALITEBASLANGIC
		{
			get
			{
				return ikinciKaliteBaslangic;
			}
			set
			{
				SetPropertyValue("IKINCIKALITEBASLANGIC", ref ikinciKaliteBaslangic, value);
			}
		}
		DateTime ikinciKaliteBitis;
		[XafDisplayName("2.Kalite Bitiş")]
		[DevExpress.ExpressApp.Model.ModelDefault("EditMask", "dd.MM.yyyy HH:mm:ss")]
		[ModelDefault("DisplayFormat", "dd.MM.yyyy HH:mm:ss")]
		[RuleRequiredField]
		public DateTime IKINCIKALITEBITIS
		{
			get
			{
				return ikinciKaliteBitis;
			}
			set
			{
				SetPropertyValue("IKINCIKALITEBITIS", ref ikinciKaliteBitis, value);
			}
		}
		/// <summary>
		/// Waste amount as a double, with no unit recorded.
		/// </summary>
		double copMiktari;
		[XafDisplayName("Çöp Miktarı")]
		[RuleRequiredField]
		public double COPMIKTARI
		{
			get
			{
				return copMiktari;
			}
			set
			{
				SetPropertyValue("COPMIKTARI", ref copMiktari, value);
			}
		}
		/// <summary>
		/// This is the constructor XPO and XAF use when loading or creating records in an existing
		/// session.
		/// </summary>
		public MesaiSaatleri(Session session)
			: base(session)
		{
		}
		/// <summary>
		/// A working-hours record in a session of the default data layer, for setting up the
		/// reporting tables.
		/// </summary>
		public MesaiSaatleri()
			: base(new Session())
		{
		}
		/// <summary>
		/// Creates the working-hours table, and any of its missing columns, in the database.
		/// </summary>
		public void tabloYarat()
		{
			// UpdateSchema works against the data layer of this object's session. With the
			// parameterless constructor, that is whatever default data layer is in place when the
			// instance is created. Missing tables and columns are added, and existing ones are
			// left as they are.
			Session.UpdateSchema(typeof(MesaiSaatleri));
		}
	}
}

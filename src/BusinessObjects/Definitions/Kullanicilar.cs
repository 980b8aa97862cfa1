/*
 * Defines the XPO persistent record for kiosk users, stored in the ZZZ_KULLANICILAR table: a login
 * code, a name, a password, a factory, an active state, and a long run of yes/no flags. Every
 * property keeps its value in a private field and assigns it through SetPropertyValue, so XPO sees
 * the change and raises property-change notifications. Only KullaniciKodu, FabrikaKodu and Aktif
 * carry an explicit column name. The other properties take their column name from the property
 * name. Validation comes only from the RuleRequiredField attributes, which the XAF validation
 * module checks when the object is saved.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects.Base;
using LogoUretim.Module.BusinessObjects.Enums;


namespace LogoUretim.Module.BusinessObjects.Definitions
{
	/// <summary>
	/// XafDefaultProperty makes KullaniciKodu the text that stands for a user in lookups and
	/// captions, and NavigationItem places the list under the KIOSK navigation group.
	/// </summary>
	[NavigationItem("KIOSK"), XafDefaultProperty("KullaniciKodu")]
	[XafDisplayName("KIOSK Kullanıcıları")]
	[VisibleInDashboards(true), VisibleInReports(true)]
	[Persistent(@"ZZZ_KULLANICILAR")]
	public class Kullanicilar : KSBaseObject
	{

		/// <summary>
		/// Mapped to the KULLANICIKODU column with a length of 100. Renaming the property would not
		/// change the column, but the string passed to SetPropertyValue must still equal the
		/// property name, or change notifications will name a property that does not exist.
		/// </summary>
		string kullaniciKodu;
		[DevExpress.ExpressApp.DC.XafDisplayName("Kullanıcı Kodu")]
		[Size(100)]
		[RuleRequiredField()]
		[Persistent("KULLANICIKODU")]
		public string KullaniciKodu
		{
			get
			{
				return kullaniciKodu;
			}
			set
			{
				SetPropertyValue("KullaniciKodu", ref kullaniciKodu, value);
			}
		}

		/// <summary>
		/// With no Persistent attribute, XPO names the column KULLANICIADI after the property.
		/// Renaming this property therefore also renames the expected column.
		/// </summary>
		string kullaniciAdi;
		[DevExpress.ExpressApp.DC.XafDisplayName("Kullanıcı Adı")]
		[Size(50)]
		[RuleRequiredField()]
		public string KULLANICIADI
		{
			get
			{
				return kullaniciAdi;
			}
			set
			{
				SetPropertyValue("KULLANICIADI", ref kullaniciAdi, value);
			}
		}

		/// <summary>
		/// The IsPassword model default makes XAF editors mask the value as it is typed and shown.
		/// The class itself holds and persists the string exactly as it is assigned.
		/// </summary>
		string sifre;
		[DevExpress.ExpressApp.DC.XafDisplayName("Şifre")]
		[DevExpress.ExpressApp.Model.ModelDefault("IsPassword", "True")]
		[Size(50)]
		[RuleRequiredField()]
		public string SIFRE
		{
			get
			{
				return sifre;
			}
			set
			{
				SetPropertyValue("SIFRE", ref sifre, value);
			}
		}

		/// <summary>
		/// Persisted in the FABRIKAKODU column and required, so a user cannot be saved without a
		/// factory selected.
		/// </summary>
		Fabrikalarimiz fabrikaKodu;
		[DevExpress.ExpressApp.DC.XafDisplayName("Fabrika")]
		[Persistent("FABRIKAKODU")]
		[RuleRequiredField()]
		
		public Fabrikalarimiz FabrikaKodu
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

		/// <summary>
		/// From here down to KASATRANSFER, each flag is a plain persisted bool with no validation
		/// rule. A newly created user therefore starts with every flag false until someone ticks
		/// it, and each flag's column is named after its property.
		/// </summary>
		bool yonetici;
		[DevExpress.ExpressApp.DC.XafDisplayName("Yönetici")]
		public bool YONETICI
		{
			get
			{
				return yonetici;
			}
			set
			{
				SetPropertyValue("YONETICI", ref yonetici, value);
			}
		}

		bool siparisGoruntuleme;
		[DevExpress.ExpressApp.DC.XafDisplayName("Sipariş Görüntüleme")]
		public bool SIPARISGORUNTULEME
		{
			get
			{
				return siparisGoruntuleme;
			}
			set
			{
				SetPropertyValue("SIPARISGORUNTULEME", ref siparisGoruntuleme, value);
			}
		}

		bool siparisOnaylama;
		[DevExpress.ExpressApp.DC.XafDisplayName("Sipariş Onaylama")]
		public bool SIPARISONAYLAMA
		{
			get
			{
				return siparisOnaylama;
			}
			set
			{
				SetPropertyValue("SIPARISONAYLAMA", ref siparisOnaylama, value);
			}
		}

		bool isEmriAcma;
		[DevExpress.ExpressApp.DC.XafDisplayName("İş Emri Açma")]
		public bool ISEMRIACMA
		{
			get
			{
				return isEmriAcma;
			}
			set
			{
				SetPropertyValue("ISEMRIACMA", ref isEmriAcma, value);
			}
		}

		/// <summary>
		/// The backing field's name differs from the property name. SetPropertyValue is keyed by
		/// the property name ISEMRIGOREVLENDIRME, not by the field name.
		/// </summary>
		bool isGorevlendirme;
		[DevExpress.ExpressApp.DC.XafDisplayName("İş Emri Görevlendirme")]
		public bool ISEMRIGOREVLENDIRME
		{
			get
			{
				return isGorevlendirme;
			}
			set
			{
				SetPropertyValue("ISEMRIGOREVLENDIRME", ref isGorevlendirme, value);
			}
		}

		bool raporlar;
		[DevExpress.ExpressApp.DC.XafDisplayName("Raporlar")]
		public bool RAPORLAR
		{
			get
			{
				return raporlar;
			}
			set
			{
				SetPropertyValue("RAPORLAR", ref raporlar, value);
			}
		}

		bool hammadde;
		[DevExpress.ExpressApp.DC.XafDisplayName("Hammadde")]
		public bool HAMMADDE
		{
			get
			{
				return hammadde;
			}
			set
			{
				SetPropertyValue("HAMMADDE", ref hammadde, value);
			}
		}

		bool hammaddeDokum;
		[DevExpress.ExpressApp.DC.XafDisplayName("Hammadde Döküm")]
		public bool HAMMADDEDOKUM
		{
			get
			{
				return hammaddeDokum;
			}
			set
			{
				SetPropertyValue("HAMMADDEDOKUM", ref hammaddeDokum, value);
			}
		}

		bool uretim;
		[DevExpress.ExpressApp.DC.XafDisplayName("Üretim")]
		public bool URETIM
		{
			get
			{
				return uretim;
			}
			set
			{
				SetPropertyValue("URETIM", ref uretim, value);
			}
		}

		bool uretimIkinciKalite;
		[DevExpress.ExpressApp.DC.XafDisplayName("Üretim 2.Kalite")]
		public bool URETIMIKINCIKALITE
		{
			get
			{
				return uretimIkinciKalite;
			}
			set
			{
				SetPropertyValue("URETIMIKINCIKALITE", ref uretimIkinciKalite, value);
			}
		}

		/// <summary>
		/// The Market variants are independent flags. Setting one does not set or require its
		/// non-Market or 2.Kalite counterpart.
		/// </summary>
		bool uretimIkinciKaliteMarket;
		[DevExpress.ExpressApp.DC.XafDisplayName("Üretim 2.Kalite Market")]
		public bool URETIMIKINCIKALITEMARKET
		{
			get
			{
				return uretimIkinciKaliteMarket;
			}
			set
			{
				SetPropertyValue("URETIMIKINCIKALITEMARKET", ref uretimIkinciKaliteMarket, value);
			}
		}

		bool serbestUretim;
		[DevExpress.ExpressApp.DC.XafDisplayName("Serbest Üretim")]
		public bool SERBESTURETIM
		{
			get
			{
				return serbestUretim;
			}
			set
			{
				SetPropertyValue("SERBESTURETIM", ref serbestUretim, value);
			}
		}

		bool rework;
		[DevExpress.ExpressApp.DC.XafDisplayName("Rework")]
		public bool REWORK
		{
			get
			{
				return rework;
			}
			set
			{
				SetPropertyValue("REWORK", ref rework, value);
			}
		}

		bool reworkIkinciKalite;
		[DevExpress.ExpressApp.DC.XafDisplayName("Rework 2. Kalite")]
		public bool REWORKIKINCIKALITE
		{
			get
			{
				return reworkIkinciKalite;
			}
			set
			{
				SetPropertyValue("REWORKIKINCIKALITE", ref reworkIkinciKalite, value);
			}
		}

		bool reworkIkinciKaliteMarket;
		[DevExpress.ExpressApp.DC.XafDisplayName("Rework 2. Kalite Market")]
		public bool REWORKIKINCIKALITEMARKET
		{
			get
			{
				return reworkIkinciKaliteMarket;
			}
			set
			{
				SetPropertyValue("REWORKIKINCIKALITEMARKET", ref reworkIkinciKaliteMarket, value);
			}
		}

		/// <summary>
		/// SEVKIYAT and SEVKIYATONAY are separate columns, and neither one changes the other when
		/// it is set.
		/// </summary>
		bool sevkiyat;
		[DevExpress.ExpressApp.DC.XafDisplayName("Sevkiyat")]
		public bool SEVKIYAT
		{
			get
			{
				return sevkiyat;
			}
			set
			{
				SetPropertyValue("SEVKIYAT", ref sevkiyat, value);
			}
		}

		bool sevkiyatOnay;
		[DevExpress.ExpressApp.DC.XafDisplayName("Sevkiyat Onay")]
		public bool SEVKIYATONAY
		{
			get
			{
				return sevkiyatOnay;
			}
			set
			{
				SetPropertyValue("SEVKIYATONAY", ref sevkiyatOnay, value);
			}
		}

		bool gumruk;
		[DevExpress.ExpressApp.DC.XafDisplayName("Gümrük")]
		public bool GUMRUK
		{
			get
			{
				return gumruk;
			}
			set
			{
				SetPropertyValue("GUMRUK", ref gumruk, value);
			}
		}

		bool aracYukleme;
		[DevExpress.ExpressApp.DC.XafDisplayName("Araç Yükleme")]
		public bool ARACYUKLEME
		{
			get
			{
				return aracYukleme;
			}
			set
			{
				SetPropertyValue("ARACYUKLEME", ref aracYukleme, value);
			}
		}

		bool satis;
		[DevExpress.ExpressApp.DC.XafDisplayName("Satış")]
		public bool SATIS
		{
			get
			{
				return satis;
			}
			set
			{
				SetPropertyValue("SATIS", ref satis, value);
			}
		}

		bool etiketDuzeltme;
		[DevExpress.ExpressApp.DC.XafDisplayName("Etiket Düzeltme")]
		public bool ETIKETDUZELTME
		{
			get
			{
				return etiketDuzeltme;
			}
			set
			{
				SetPropertyValue("ETIKETDUZELTME", ref etiketDuzeltme, value);
			}
		}

		bool etiketSilme;
		[DevExpress.ExpressApp.DC.XafDisplayName("Etiket Silme")]
		public bool ETIKETSILME
		{
			get
			{
				return etiketSilme;
			}
			set
			{
				SetPropertyValue("ETIKETSILME", ref etiketSilme, value);
			}
		}

		bool kasaHareket;
		[DevExpress.ExpressApp.DC.XafDisplayName("Kasa Hareket")]
		public bool KASAHAREKET
		{
			get
			{
				return kasaHareket;
			}
			set
			{
				SetPropertyValue("KASAHAREKET", ref kasaHareket, value);
			}
		}

		bool kasaTransfer;
		[DevExpress.ExpressApp.DC.XafDisplayName("Kasa Transfer")]
		public bool KASATRANSFER
		{
			get
			{
				return kasaTransfer;
			}
			set
			{
				SetPropertyValue("KASATRANSFER", ref kasaTransfer, value);
			}
		}

		/// <summary>
		/// Persisted in the AKTIF column and marked required, so the save-time validation checks it
		/// along with the code, name, password and factory.
		/// </summary>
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

		/// <summary>
		/// XPO calls this constructor with the owning Session when it loads or creates a user. Any
		/// new instance must be created through a session so that it is tracked and saved through
		/// that session.
		/// </summary>
		public Kullanicilar(Session session)
			: base(session)
		{

		}

	}
}

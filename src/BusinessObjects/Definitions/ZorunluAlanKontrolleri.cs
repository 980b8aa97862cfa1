/*
 * Holds one persisted configuration record in the ZZZ_ZORUNLUALANLAR table. The record is a long
 * list of boolean switches for individual form fields, plus three columns for season, an active
 * flag and a work order type. Most fields get a Zorunlu, Aktif and Gorunsun triplet. The Seç
 * pickers, Plaka Kaydet and Sipariş No get only Aktif and Gorunsun, and Siparis Seçimi Zorunlu and
 * Rework are single flags. Every setter goes through SetPropertyValue, so XPO marks the object
 * changed and raises a property-change notification only when the new value differs from the
 * stored one. The class has no logic of its own; anything acting on these switches reads the
 * properties from outside.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.Persistent.Validation;
using LogoUretim.Module.BusinessObjects.Base;
using static DevExpress.Data.Filtering.Helpers.SubExprHelper;
using static DevExpress.XtraPrinting.Native.ExportOptionsPropertiesNames;
using LogoUretim.Module.BusinessObjects.Enums;
using DevExpress.Xpo.DB;

namespace LogoUretim.Module.BusinessObjects.Definitions
{
    /// <summary>
    /// Because XafDefaultProperty names ISEMRITIPI, the work order type value becomes the caption
    /// of each record in lookups and view titles. Records are told apart there by that value rather
    /// than by their key.
    /// </summary>
    [XafDefaultProperty(nameof(ISEMRITIPI))]
    [DevExpress.Persistent.Base.VisibleInDashboards(true)]
    [DevExpress.Persistent.Base.VisibleInReports(true)]
    [DevExpress.Xpo.Persistent("ZZZ_ZORUNLUALANLAR")]
    [XafDisplayName("Zorunlu Alan Tanımları")]
    public class ZorunluAlanKontrolleri : KSBaseObject
    { 

        /// <summary>
        /// XPO creates and loads instances through this Session-taking constructor, and the base
        /// class gets the session so the object is tracked inside it. The bool backing fields keep
        /// their false initializers, so a newly created record starts with every switch off until
        /// someone sets it.
        /// </summary>
        public ZorunluAlanKontrolleri(Session session) : base(session) { }
		#region Transpalet

		/// <summary>
		/// None of the bool properties carries a Persistent attribute, so XPO maps each one to a
		/// column named after the property, not after its lowercase backing field. Renaming a
		/// property such as TransPaletZorunlu changes the column XPO expects, and values already
		/// stored under the old name would no longer be read.
		/// </summary>
		bool transpaletzorunlu = false;
        [XafDisplayName("Transpalet Zorunlu")]

		public bool TransPaletZorunlu
		{
            get { return transpaletzorunlu; }
            // The nameof argument keeps the change-notification name equal to the property name,
            // which is also the column name. Passing the field by ref lets SetPropertyValue
            // compare, assign and notify in a single call.
            set { SetPropertyValue(nameof(TransPaletZorunlu), ref transpaletzorunlu, value); }
        }


		/// <summary>
		/// The three flags of a group are stored independently, and this class does not tie Aktif
		/// or Gorunsun to Zorunlu. For example, TransPaletZorunlu can be true while
		/// TransPaletGorunsun stays false, and any consistency between them must come from the code
		/// that reads them.
		/// </summary>
		bool transpaletaktif = false;
        [XafDisplayName("Transpalet Aktif")]

		public bool TransPaletAktif
		{
			get { return transpaletaktif; }
			set { SetPropertyValue(nameof(TransPaletAktif), ref transpaletaktif, value); }
		}


		bool transpaletgorunsun = false;
        [XafDisplayName("Transpalet Gorunsun")]

		public bool TransPaletGorunsun
		{
			get { return transpaletgorunsun; }
			set { SetPropertyValue(nameof(TransPaletGorunsun), ref transpaletgorunsun, value); }
		}

		#endregion


		#region Sele
		/// <summary>
		/// The Sele group and the SeleMiktari group below use separate columns, so turning on
		/// SeleZorunlu leaves SeleMiktariZorunlu and the other quantity flags unchanged.
		/// </summary>
		bool selezorunlu = false;
        [XafDisplayName("Sele Zorunlu")]

		public bool SeleZorunlu
		{
			get { return selezorunlu; }
			set { SetPropertyValue(nameof(SeleZorunlu), ref selezorunlu, value); }
		}


		bool seleaktif = false;
        [XafDisplayName("Sele Aktif")]

		public bool SeleAktif
		{
			get { return seleaktif; }
			set { SetPropertyValue(nameof(SeleAktif), ref seleaktif, value); }
		}


		bool selegorunsun = false;
        [XafDisplayName("Sele Gorunsun")]

		public bool SeleGorunsun
		{
			get { return selegorunsun; }
			set { SetPropertyValue(nameof(SeleGorunsun), ref selegorunsun, value); }
		}
		#endregion

		#region SeleMiktari
		bool selemiktarizorunlu = false;
        [XafDisplayName("Sele Miktari Zorunlu")]

		public bool SeleMiktariZorunlu
		{
			get { return selemiktarizorunlu; }
			set { SetPropertyValue(nameof(SeleMiktariZorunlu), ref selemiktarizorunlu, value); }
		}


		bool selemiktariaktif = false;
        [XafDisplayName("Sele Miktari Aktif")]

		public bool SeleMiktariAktif
		{
			get { return selemiktariaktif; }
			set { SetPropertyValue(nameof(SeleMiktariAktif), ref selemiktariaktif, value); }
		}


		bool selemiktarigorunsun = false;
        [XafDisplayName("Sele Miktari Gorunsun")]

		public bool SeleMiktariGorunsun
		{
			get { return selemiktarigorunsun; }
			set { SetPropertyValue(nameof(SeleMiktariGorunsun), ref selemiktarigorunsun, value); }
		}
		#endregion


		#region  Palet
		/// <summary>
		/// The Palet flags are separate columns from the TransPalet ones above, even though the
		/// names share a stem; setting one group does not affect the other.
		/// </summary>
		bool paletzorunlu = false;
        [XafDisplayName("Palet Zorunlu")]

		public bool PaletZorunlu
		{
			get { return paletzorunlu; }
			set { SetPropertyValue(nameof(PaletZorunlu), ref paletzorunlu, value); }
		}


		bool paletaktif = false;
        [XafDisplayName("Palet Aktif")]

		public bool PaletAktif
		{
			get { return paletaktif; }
			set { SetPropertyValue(nameof(PaletAktif), ref paletaktif, value); }
		}


		bool paletgorunsun = false;
        [XafDisplayName("Palet Gorunsun")]

		public bool PaletGorunsun
		{
			get { return paletgorunsun; }
			set { SetPropertyValue(nameof(PaletGorunsun), ref paletgorunsun, value); }
		}
		#endregion


		#region Depo
		bool depozorunlu = false;
        [XafDisplayName("Depo Zorunlu")]

		public bool DepoZorunlu
		{
			get { return depozorunlu; }
			set { SetPropertyValue(nameof(DepoZorunlu), ref depozorunlu, value); }
		}


		bool depoaktif = false;
        [XafDisplayName("Depo Aktif")]

		public bool DepoAktif
		{
			get { return depoaktif; }
			set { SetPropertyValue(nameof(DepoAktif), ref depoaktif, value); }
		}


		bool depogorunsun = false;
        [XafDisplayName("Depo Gorunsun")]

		public bool DepoGorunsun
		{
			get { return depogorunsun; }
			set { SetPropertyValue(nameof(DepoGorunsun), ref depogorunsun, value); }
		}
		#endregion

		#region Bölge
		/// <summary>
		/// The property names carry BolgeKodu while the captions say only Bölge, so the stored
		/// columns are BolgeKoduZorunlu, BolgeKoduAktif and BolgeKoduGorunsun. Criteria and queries
		/// must use these property names, not the visible captions.
		/// </summary>
		bool bolgekoduzorunlu = false;
        [XafDisplayName("Bölge Zorunlu")]

		public bool BolgeKoduZorunlu
		{
			get { return bolgekoduzorunlu; }
			set { SetPropertyValue(nameof(BolgeKoduZorunlu), ref bolgekoduzorunlu, value); }
		}


		bool bolgekoduaktif = false;
        [XafDisplayName("Bölge Aktif")]

		public bool BolgeKoduAktif
		{
			get { return bolgekoduaktif; }
			set { SetPropertyValue(nameof(BolgeKoduAktif), ref bolgekoduaktif, value); }
		}


		bool bolgekodugorunsun = false;
        [XafDisplayName("Bölge Gorunsun")]

		public bool BolgeKoduGorunsun
		{
			get { return bolgekodugorunsun; }
			set { SetPropertyValue(nameof(BolgeKoduGorunsun), ref bolgekodugorunsun, value); }
		}
		#endregion
		#region Kalite
		bool kalitezorunlu = false;
        [XafDisplayName("Kalite Zorunlu")]

		public bool KaliteZorunlu
		{
			get { return kalitezorunlu; }
			set { SetPropertyValue(nameof(KaliteZorunlu), ref kalitezorunlu, value); }
		}


		bool kaliteaktif = false;
        [XafDisplayName("Kalite Aktif")]

		public bool KaliteAktif
		{
			get { return kaliteaktif; }
			set { SetPropertyValue(nameof(KaliteAktif), ref kaliteaktif, value); }
		}


		/// <summary>
		/// The camel-case field name has no effect on storage; the column still follows the
		/// property name KaliteGorunsun.
		/// </summary>
		bool kaliteGorunsun = false;
        [XafDisplayName("Kalite Gorunsun")]

		public bool KaliteGorunsun
		{
			get { return kaliteGorunsun; }
			set { SetPropertyValue(nameof(KaliteGorunsun), ref kaliteGorunsun, value); }
		}
		#endregion

		#region Uretim (Makina)
		/// <summary>
		/// The "(Makina)" suffix exists only in the captions; the columns are UretimZorunlu,
		/// UretimAktif and UretimGorunsun.
		/// </summary>
		bool uretimzorunlu = false;
        [XafDisplayName("Üretim (Makina) Zorunlu")]

		public bool UretimZorunlu
		{
			get { return uretimzorunlu; }
			set { SetPropertyValue(nameof(UretimZorunlu), ref uretimzorunlu, value); }
		}


		bool uretimaktif = false;
        [XafDisplayName("Üretim (Makina) Aktif")]

		public bool UretimAktif
		{
			get { return uretimaktif; }
			set { SetPropertyValue(nameof(UretimAktif), ref uretimaktif, value); }
		}


		bool uretimGorunsun = false;
        [XafDisplayName("Üretim (Makina) Gorunsun")]

		public bool UretimGorunsun
		{
			get { return uretimGorunsun; }
			set { SetPropertyValue(nameof(UretimGorunsun), ref uretimGorunsun, value); }
		}
        #endregion

        #region Vardiya
		bool vardiyazorunlu = false;
        [XafDisplayName("Vardiya Zorunlu")]

		public bool VardiyaZorunlu
		{
			get { return vardiyazorunlu; }
			set { SetPropertyValue(nameof(VardiyaZorunlu), ref vardiyazorunlu, value); }
		}


		bool vardiyaaktif = false;
        [XafDisplayName("Vardiya Aktif")]

		public bool VardiyaAktif
		{
			get { return vardiyaaktif; }
			set { SetPropertyValue(nameof(VardiyaAktif), ref vardiyaaktif, value); }
		}


		bool vardiyaGorunsun = false;
        [XafDisplayName("Vardiya Gorunsun")]

		public bool VardiyaGorunsun
		{
			get { return vardiyaGorunsun; }
			set { SetPropertyValue(nameof(VardiyaGorunsun), ref vardiyaGorunsun, value); }
		}
        #endregion

        #region Plaka
		bool plakazorunlu = false;
        [XafDisplayName("Plaka Zorunlu")]

		public bool PlakaZorunlu
		{
			get { return plakazorunlu; }
			set { SetPropertyValue(nameof(PlakaZorunlu), ref plakazorunlu, value); }
		}


		bool plakaaktif = false;
        [XafDisplayName("Plaka Aktif")]

		public bool PlakaAktif
		{
			get { return plakaaktif; }
			set { SetPropertyValue(nameof(PlakaAktif), ref plakaaktif, value); }
		}


		bool plakaGorunsun = false;
        [XafDisplayName("Plaka Gorunsun")]

		public bool PlakaGorunsun
		{
			get { return plakaGorunsun; }
			set { SetPropertyValue(nameof(PlakaGorunsun), ref plakaGorunsun, value); }
		}
        #endregion

        #region Plaka Kaydet
		/// <summary>
		/// This group has only Aktif and Gorunsun flags and no PlakaKaydetZorunlu property. Code
		/// that builds property names by appending Zorunlu to a group name will not find one here.
		/// </summary>
		bool plakakaydetaktif = false;
        [XafDisplayName("Plaka Kaydet Aktif")]

		public bool PlakaKaydetAktif
		{
			get { return plakakaydetaktif; }
			set { SetPropertyValue(nameof(PlakaKaydetAktif), ref plakakaydetaktif, value); }
		}


		bool plakakaydetGorunsun = false;
        [XafDisplayName("Plaka Kaydet Gorunsun")]

		public bool PlakaKaydetGorunsun
		{
			get { return plakakaydetGorunsun; }
			set { SetPropertyValue(nameof(PlakaKaydetGorunsun), ref plakakaydetGorunsun, value); }
		}
        #endregion

        #region Çeşit
		bool cesitzorunlu = false;
        [XafDisplayName("Çeşit Zorunlu")]

		public bool CesitZorunlu
		{
			get { return cesitzorunlu; }
			set { SetPropertyValue(nameof(CesitZorunlu), ref cesitzorunlu, value); }
		}


		bool cesitaktif = false;
        [XafDisplayName("Çeşit Aktif")]

		public bool CesitAktif
		{
			get { return cesitaktif; }
			set { SetPropertyValue(nameof(CesitAktif), ref cesitaktif, value); }
		}


		bool cesitgorunsun = false;
        [XafDisplayName("Çeşit Gorunsun")]

		public bool CesitGorunsun
		{
			get { return cesitgorunsun; }
			set { SetPropertyValue(nameof(CesitGorunsun), ref cesitgorunsun, value); }
		}
		#endregion

		#region GgnLotNo
		bool ggnlotnozorunlu = false;
        [XafDisplayName("GGN LotNo Zorunlu")]

		public bool GgnLotNoZorunlu
		{
			get { return ggnlotnozorunlu; }
			set { SetPropertyValue(nameof(GgnLotNoZorunlu), ref ggnlotnozorunlu, value); }
		}


		bool ggnlotnoaktif = false;
        [XafDisplayName("GGN LotNo Aktif")]

		public bool GgnLotNoAktif
		{
			get { return ggnlotnoaktif; }
			set { SetPropertyValue(nameof(GgnLotNoAktif), ref ggnlotnoaktif, value); }
		}


		bool ggnlotnogorunsun = false;
        [XafDisplayName("GGN LotNo Gorunsun")]

		public bool GgnLotNoGorunsun
		{
			get { return ggnlotnogorunsun; }
			set { SetPropertyValue(nameof(GgnLotNoGorunsun), ref ggnlotnogorunsun, value); }
		}
		#endregion


		#region KamyonTurSayisi
		bool kamyontursayisizorunlu = false;
        [XafDisplayName("Kamyon Tur Sayısı Zorunlu")]

		public bool KamyonTurSayisiZorunlu
		{
			get { return kamyontursayisizorunlu; }
			set { SetPropertyValue(nameof(KamyonTurSayisiZorunlu), ref kamyontursayisizorunlu, value); }
		}


		bool kamyontursayisiaktif = false;
        [XafDisplayName("Kamyon Tur Sayısı Aktif")]

		public bool KamyonTurSayisiAktif
		{
			get { return kamyontursayisiaktif; }
			set { SetPropertyValue(nameof(KamyonTurSayisiAktif), ref kamyontursayisiaktif, value); }
		}


		bool kamyontursayisigorunsun = false;
        [XafDisplayName("Kamyon Tur Sayısı Gorunsun")]

		public bool KamyonTurSayisiGorunsun
		{
			get { return kamyontursayisigorunsun; }
			set { SetPropertyValue(nameof(KamyonTurSayisiGorunsun), ref kamyontursayisigorunsun, value); }
		}
		#endregion

		#region KasaSayisi
		bool kasasayisizorunlu = false;
        [XafDisplayName("Kasa Sayısı Zorunlu")]

		public bool KasaSayisiZorunlu
		{
			get { return kasasayisizorunlu; }
			set { SetPropertyValue(nameof(KasaSayisiZorunlu), ref kasasayisizorunlu, value); }
		}


		bool kasasayisiaktif = false;
        [XafDisplayName("Kasa Sayısı Aktif")]

		public bool KasaSayisiAktif
		{
			get { return kasasayisiaktif; }
			set { SetPropertyValue(nameof(KasaSayisiAktif), ref kasasayisiaktif, value); }
		}


		bool kasasayisigorunsun = false;
        [XafDisplayName("Kasa Sayısı Gorunsun")]

		public bool KasaSayisiGorunsun
		{
			get { return kasasayisigorunsun; }
			set { SetPropertyValue(nameof(KasaSayisiGorunsun), ref kasasayisigorunsun, value); }
		}
		#endregion

		#region MüsteriKodu
		bool musterikoduzorunlu = false;
        [XafDisplayName("Müşteri Kodu Zorunlu")]

		public bool MusteriKoduZorunlu
		{
			get { return musterikoduzorunlu; }
			set { SetPropertyValue(nameof(MusteriKoduZorunlu), ref musterikoduzorunlu, value); }
		}


		bool musterikoduaktif = false;
        [XafDisplayName("Müşteri Kodu Aktif")]

		public bool MusteriKoduAktif
		{
			get { return musterikoduaktif; }
			set { SetPropertyValue(nameof(MusteriKoduAktif), ref musterikoduaktif, value); }
		}


		bool musterikodugorunsun = false;
        [XafDisplayName("Müşteri Kodu Gorunsun")]

		public bool MusteriKoduGorunsun
		{
			get { return musterikodugorunsun; }
			set { SetPropertyValue(nameof(MusteriKoduGorunsun), ref musterikodugorunsun, value); }
		}

		/// <summary>
		/// The MusteriSec pair sits in the same region as the MusteriKodu triplet but is stored in
		/// its own two columns. Changing MusteriKodu flags therefore leaves these values as they
		/// were.
		/// </summary>
		bool musterisecaktif = false;
        [XafDisplayName("Müşteri Seç Aktif")]

		public bool MusteriSecAktif
		{
			get { return musterisecaktif; }
			set { SetPropertyValue(nameof(MusteriSecAktif), ref musterisecaktif, value); }
		}


		bool musterisecgorunsun = false;
        [XafDisplayName("Müşteri Seç Gorunsun")]

		public bool MusteriSecGorunsun
		{
			get { return musterisecgorunsun; }
			set { SetPropertyValue(nameof(MusteriSecGorunsun), ref musterisecgorunsun, value); }
		}
		#endregion

		#region Etiket Numarasi
		/// <summary>
		/// The etiketno backing fields serve the EtiketNumarasi properties, so the stored columns
		/// are EtiketNumarasiZorunlu, EtiketNumarasiAktif and EtiketNumarasiGorunsun.
		/// </summary>
		bool etiketnozorunlu = false;
        [XafDisplayName("Etiket Numarası Zorunlu")]

		public bool EtiketNumarasiZorunlu
		{
			get { return etiketnozorunlu; }
			set { SetPropertyValue(nameof(EtiketNumarasiZorunlu), ref etiketnozorunlu, value); }
		}


		bool etiketnoaktif = false;
        [XafDisplayName("Etiket Numarası Aktif")]

		public bool EtiketNumarasiAktif
		{
			get { return etiketnoaktif; }
			set { SetPropertyValue(nameof(EtiketNumarasiAktif), ref etiketnoaktif, value); }
		}


		bool etiketnogorunsun = false;
        [XafDisplayName("Etiket Numarası Gorunsun")]

		public bool EtiketNumarasiGorunsun
		{
			get { return etiketnogorunsun; }
			set { SetPropertyValue(nameof(EtiketNumarasiGorunsun), ref etiketnogorunsun, value); }
		}


		/// <summary>
		/// Like the MusteriSec pair, EtiketSec has only Aktif and Gorunsun and is stored apart from
		/// the EtiketNumarasi triplet.
		/// </summary>
		bool etiketSecAktif = false;
        [XafDisplayName("Etiket Seç Aktif")]

		public bool EtiketSecAktif
		{
			get { return etiketSecAktif; }
			set { SetPropertyValue(nameof(EtiketSecAktif), ref etiketSecAktif, value); }
		}


		bool etiketSecGorunsun = false;
        [XafDisplayName("Etiket Seç Gorunsun")]

		public bool EtiketSecGorunsun
		{
			get { return etiketSecGorunsun; }
			set { SetPropertyValue(nameof(EtiketSecGorunsun), ref etiketSecGorunsun, value); }
		}
		#endregion


		#region Stok Kod
		/// <summary>
		/// The stokkod backing fields serve the StokKodu properties; the column names come from the
		/// property names, for example StokKoduZorunlu.
		/// </summary>
		bool stokkodzorunlu = false;
        [XafDisplayName("Stok Kodu Zorunlu")]

		public bool StokKoduZorunlu
		{
			get { return stokkodzorunlu; }
			set { SetPropertyValue(nameof(StokKoduZorunlu), ref stokkodzorunlu, value); }
		}


		bool stokkodaktif = false;
        [XafDisplayName("Stok Kodu Aktif")]

		public bool StokKoduAktif
		{
			get { return stokkodaktif; }
			set { SetPropertyValue(nameof(StokKoduAktif), ref stokkodaktif, value); }
		}


		bool stokkodgorunsun = false;
        [XafDisplayName("Stok Kodu Gorunsun")]

		public bool StokKoduGorunsun
		{
			get { return stokkodgorunsun; }
			set { SetPropertyValue(nameof(StokKoduGorunsun), ref stokkodgorunsun, value); }
		}
		#endregion
		#region Uretici
		bool ureticizorunlu = false;
        [XafDisplayName("Uretici Zorunlu")]

		public bool UreticiZorunlu
		{
			get { return ureticizorunlu; }
			set { SetPropertyValue(nameof(UreticiZorunlu), ref ureticizorunlu, value); }
		}


		bool ureticiaktif = false;
        [XafDisplayName("Uretici Aktif")]

		public bool UreticiAktif
		{
			get { return ureticiaktif; }
			set { SetPropertyValue(nameof(UreticiAktif), ref ureticiaktif, value); }
		}


		bool ureticigorunsun = false;
        [XafDisplayName("Uretici Gorunsun")]

		public bool UreticiGorunsun
		{
			get { return ureticigorunsun; }
			set { SetPropertyValue(nameof(UreticiGorunsun), ref ureticigorunsun, value); }
		}


		/// <summary>
		/// UreticiSec follows the same two-flag pattern as MusteriSec and EtiketSec, with no
		/// Zorunlu member.
		/// </summary>
		bool ureticisecaktif = false;
        [XafDisplayName("Uretici Seç Aktif")]

		public bool UreticiSecAktif
		{
			get { return ureticisecaktif; }
			set { SetPropertyValue(nameof(UreticiSecAktif), ref ureticisecaktif, value); }
		}


		bool ureticisecgorunsun = false;
        [XafDisplayName("Uretici Seç Gorunsun")]

		public bool UreticiSecGorunsun
		{
			get { return ureticisecgorunsun; }
			set { SetPropertyValue(nameof(UreticiSecGorunsun), ref ureticisecgorunsun, value); }
		}
		#endregion
		#region Renk
		bool renkzorunlu = false;
        [XafDisplayName("Renk Zorunlu")]

		public bool RenkZorunlu
		{
			get { return renkzorunlu; }
			set { SetPropertyValue(nameof(RenkZorunlu), ref renkzorunlu, value); }
		}


		bool renkaktif = false;
        [XafDisplayName("Renk Aktif")]

		public bool RenkAktif
		{
			get { return renkaktif; }
			set { SetPropertyValue(nameof(RenkAktif), ref renkaktif, value); }
		}


		bool renkgorunsun = false;
        [XafDisplayName("Renk Gorunsun")]

		public bool RenkGorunsun
		{
			get { return renkgorunsun; }
			set { SetPropertyValue(nameof(RenkGorunsun), ref renkgorunsun, value); }
		}
		#endregion

		#region Trace
		/// <summary>
		/// The Tracebility spelling is part of the property names and therefore of the column
		/// names. Changing the spelling would point XPO at different columns.
		/// </summary>
		bool tracebilityzorunlu = false;
        [XafDisplayName("Tracebility Zorunlu")]

		public bool TracebilityZorunlu
		{
			get { return tracebilityzorunlu; }
			set { SetPropertyValue(nameof(TracebilityZorunlu), ref tracebilityzorunlu, value); }
		}


		bool tracebilityaktif = false;
        [XafDisplayName("Tracebility Aktif")]

		public bool TracebilityAktif
		{
			get { return tracebilityaktif; }
			set { SetPropertyValue(nameof(TracebilityAktif), ref tracebilityaktif, value); }
		}


		bool tracebilitygorunsun = false;
        [XafDisplayName("Tracebility Gorunsun")]

		public bool TracebilityGorunsun
		{
			get { return tracebilitygorunsun; }
			set { SetPropertyValue(nameof(TracebilityGorunsun), ref tracebilitygorunsun, value); }
		}
		#endregion

		#region Lot No
		bool lotnozorunlu = false;
        [XafDisplayName("Lot No Zorunlu")]

		public bool LotNoZorunlu
		{
			get { return lotnozorunlu; }
			set { SetPropertyValue(nameof(LotNoZorunlu), ref lotnozorunlu, value); }
		}


		/// <summary>
		/// The backing field is spelled lotnoktif, but the column is LotNoAktif because storage
		/// follows the property name.
		/// </summary>
		bool lotnoktif = false;
        [XafDisplayName("Lot No Aktif")]

		public bool LotNoAktif
		{
			get { return lotnoktif; }
			set { SetPropertyValue(nameof(LotNoAktif), ref lotnoktif, value); }
		}


		bool lotnogorunsun = false;
        [XafDisplayName("Lot No Gorunsun")]

		public bool LotNoGorunsun
		{
			get { return lotnogorunsun; }
			set { SetPropertyValue(nameof(LotNoGorunsun), ref lotnogorunsun, value); }
		}
		#endregion


		#region Sipariş No
		/// <summary>
		/// Sipariş No has no Zorunlu flag in its own group; the required setting for order
		/// selection is kept in the separate SiparisNoSecimiZorunlu property below.
		/// </summary>
		bool siparisnoaktif = false;
        [XafDisplayName("Sipariş No Aktif")]

		public bool SiparisNoAktif
		{
			get { return siparisnoaktif; }
			set { SetPropertyValue(nameof(SiparisNoAktif), ref siparisnoaktif, value); }
		}

		bool siparisnogorunsun = false;
        [XafDisplayName("Sipariş No Görünsün")]

		public bool SiparisNoGorunsun
		{
			get { return siparisnogorunsun; }
			set { SetPropertyValue(nameof(SiparisNoGorunsun), ref siparisnogorunsun, value); }
		}
		#endregion


		#region Siparis Seçimi Zorunlu
		/// <summary>
		/// The siparisnoseciminz field backs SiparisNoSecimiZorunlu, and that property name is what
		/// XPO uses as the column name.
		/// </summary>
		bool siparisnoseciminz = false;
        [XafDisplayName("Siparis Seçimi Zorunlu")]

		public bool SiparisNoSecimiZorunlu
		{
			get { return siparisnoseciminz; }
			set { SetPropertyValue(nameof(SiparisNoSecimiZorunlu), ref siparisnoseciminz, value); }
		}
		#endregion



		#region AdresKodu
		bool adreskoduzorunlu = false;
        [XafDisplayName("Adres Kodu Zorunlu")]

		public bool AdresKoduZorunlu
		{
			get { return adreskoduzorunlu; }
			set { SetPropertyValue(nameof(AdresKoduZorunlu), ref adreskoduzorunlu, value); }
		}


		bool adreskoduaktif = false;
        [XafDisplayName("Adres Kodu Aktif")]

		public bool AdresKoduAktif
		{
			get { return adreskoduaktif; }
			set { SetPropertyValue(nameof(AdresKoduAktif), ref adreskoduaktif, value); }
		}


		bool adreskodugorunsun = false;
        [XafDisplayName("Adres Kodu Gorunsun")]

		public bool AdresKoduGorunsun
		{
			get { return adreskodugorunsun; }
			set { SetPropertyValue(nameof(AdresKoduGorunsun), ref adreskodugorunsun, value); }
		}
		#endregion


		#region Rework
		/// <summary>
		/// Rework is a single switch rather than a triplet, stored in a column named Rework.
		/// </summary>
		bool rework = false;

        [XafDisplayName("Rework Mu ?")]

		public bool Rework
		{
			get { return rework; }
			set { SetPropertyValue(nameof(Rework), ref rework, value); }
		}
		#endregion

        /// <summary>
        /// The Persistent attribute fixes the column name to SEZON, so the SezonKodu property can
        /// be renamed without moving the data. RuleRequiredField puts the value under XAF
        /// validation, which by default runs when the object is saved.
        /// </summary>
        Sezon sezonKodu;
        [RuleRequiredField]
        [XafDisplayName("Sezon")]
        [DevExpress.Xpo.Persistent("SEZON")]
        public Sezon SezonKodu
        {
            get { return sezonKodu; }
            set { SetPropertyValue(nameof(SezonKodu), ref sezonKodu, value); }
        }

        /// <summary>
        /// The enum is stored in the AKTIF column as its underlying integer, 0 for Hayir and 1 for
        /// Evet. The property shares its type's name, which C# allows; inside this class, a member
        /// access such as Aktif.Evet still resolves to the enum member.
        /// </summary>
        Aktif aktif;
        [RuleRequiredField]
        [XafDisplayName("Aktif")]
        [DevExpress.Xpo.Persistent("AKTIF")]
        public Aktif Aktif
        {
            get { return aktif; }
            set { SetPropertyValue(nameof(Aktif), ref aktif, value); }
        }

        /// <summary>
        /// The value is stored in the ISEMRITIPI column and is also the record's caption through
        /// XafDefaultProperty.
        /// </summary>
        IsEmriTipleri isEmriTipi;

        /// <summary>
        /// XafDefaultProperty refers to this property through nameof, so renaming the property
        /// stops compilation until the attribute is updated to the new name.
        /// </summary>
        [RuleRequiredField]
        [XafDisplayName("İş Emri Tipi")]
        [DevExpress.Xpo.Persistent("ISEMRITIPI")]
        public IsEmriTipleri ISEMRITIPI
        {
            get { return isEmriTipi; }
            set { SetPropertyValue(nameof(ISEMRITIPI), ref isEmriTipi, value); }
        }
    }
}

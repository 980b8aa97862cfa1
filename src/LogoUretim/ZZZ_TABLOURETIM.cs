/*
 * Holds one production row as plain mutable properties with no logic. It covers the stock code and
 * name, branch and warehouse codes, conversion factor, quantity, date, barcode, work order and
 * production point. It also covers label and order data, raw material tracking, weights and
 * transfer flags with their Logo slip numbers. Many field names match ZZZ_ADRESYERLESIM, but some
 * types differ, so copying between the two needs casts.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.ConditionalAppearance;

namespace LogoUretim
{
    public class ZZZ_TABLOURETIM
    {

        public int ID { get; set; }
        /// <summary>
        /// SUBE_KODU and DEPO_KODU are short?, while CSUBE_KODU and CDEPO_KODU are int?. Assigning
        /// an int? to the short? ones needs an explicit cast, and only -32768 to 32767 fits.
        /// </summary>
        public short? SUBE_KODU { get; set; }
        public string STOK_KODU { get; set; }
        public string STOK_ADI { get; set; }
        public short? DEPO_KODU { get; set; }
        public double? CEVRIM { get; set; }
        public double? MIKTAR { get; set; }
        public DateTime? TARIH { get; set; }
        public string ACIKLAMA { get; set; }
        public string BARKOD { get; set; }
        public string FISNO { get; set; }
        public int? AKTARILDI { get; set; }
        public int? CSUBE_KODU { get; set; }
        public int? CDEPO_KODU { get; set; }
        public string ISEMRINO { get; set; }
        public int? URETIMNOKTASI { get; set; }
        public string PARTINO { get; set; }
        public string BOLGEKODU { get; set; }
        public double? NETAGIRLIK { get; set; }
        public double? BRUTAGIRLIK { get; set; }
        public int? ETIKETNUMARASI { get; set; }
        public string SIPARISNUMARASI { get; set; }
        public string TIPI { get; set; }
        public string SEZON { get; set; }
        public string EVRAKTIPI { get; set; }
        public string FABRIKAKODU { get; set; }
        public int? FIRMANO { get; set; }
        public string DONEMNO { get; set; }
        /// <summary>
        /// ETIKETYAZDIRILDIMI is int?, but HAMMADDEDOKUMUYAPILDIMI is a string, so the second is
        /// compared as text, not as a number.
        /// </summary>
        public int? ETIKETYAZDIRILDIMI { get; set; }
        public string HAMMADDEDOKUMUYAPILDIMI { get; set; }
        public DateTime? HAMMADDEDOKUMZAMANI { get; set; }
        public string GGNLOTNO { get; set; }
        public int? REWORK { get; set; }
        public string TAKIPNO { get; set; }
        public int? LOGICALREF { get; set; }
        public int? SILINDIMI { get; set; }
        public int? VIRMANETIKET { get; set; }
        public string LOGOFISNO { get; set; }
        public double? ORJNET { get; set; }
        public double? ORJBRUT { get; set; }
        public double? TRANSPALET { get; set; }
        public double? PALET { get; set; }
        /// <summary>
        /// SELESAYISI is double? here but int? in ZZZ_ADRESYERLESIM. Copying it across needs an
        /// explicit cast that drops the fraction, so 2.7 becomes 2.
        /// </summary>
        public double? SELESAYISI { get; set; }
        public double? SELEMIKTARI { get; set; }
        public int? AKTARILDI2 { get; set; }
        public string LOGOFISNO2 { get; set; }
        public int? AKTARILDI3 { get; set; }
        public string LOGOFISNO3 { get; set; }
        public string BELGENUMARASI { get; set; }
    }
}

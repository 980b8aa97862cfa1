/*
 * Holds one row of address placement data as plain mutable properties with no logic. It covers the
 * stock item, lot, unit, quantity and placement date, company and period numbers, and terminal,
 * branch and warehouse codes. It also covers label and order numbers, weight figures and several
 * transfer flags with their matching Logo slip numbers. Every numeric and date property except ID
 * is nullable, so it can hold "no value" apart from zero or the earliest date.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System;


namespace LogoUretim
{
    public class ZZZ_ADRESYERLESIM
    {

        /// <summary>
        /// ID is a non-nullable int, so a newly built object has ID 0 until it is set.
        /// </summary>
        public int ID { get; set; }
        public string ADRESKODU { get; set; }
        public string STOKKODU { get; set; }
        public string PARTINO { get; set; }
        public DateTime? URETIMTARIHI { get; set; }
        public string BIRIMKODU { get; set; }
        public double? MIKTAR { get; set; }
        /// <summary>
        /// PAY and PAYDA are separate nullable values. The class keeps no link between them and
        /// MIKTAR, so any relation between them is kept by the code that fills them.
        /// </summary>
        public double? PAY { get; set; }
        public double? PAYDA { get; set; }
        public DateTime? YERLESTIRMETARIHI { get; set; }
        public string GIRISCIKISTIPI { get; set; }
        public string TIPI { get; set; }
        public string SEZON { get; set; }
        public string EVRAKTIPI { get; set; }
        public string FABRIKAKODU { get; set; }
        public int? FIRMANO { get; set; }
        public string DONEMNO { get; set; }
        public string TERMINALID { get; set; }
        public string SUBEKODU { get; set; }
        public string DEPOKODU { get; set; }
        public string GELENID { get; set; }
        public string FISNO { get; set; }
        public string ASILCARI { get; set; }
        public string ADRESCARI { get; set; }
        /// <summary>
        /// Flag-like fields such as SILINDIMI, SATILDI, REWORK and AKTARILDI are int?, not bool.
        /// Any integer or null can be stored, because nothing limits them to 0 or 1.
        /// </summary>
        public int? SILINDIMI { get; set; }
        public int? ETIKETNUMARASI { get; set; }
        public string SIPARISNUMARASI { get; set; }
        public string BOLGEKODU { get; set; }
        public string KALITE { get; set; }
        public string URETIM { get; set; }
        public string VARDIYA { get; set; }
        public string PLAKA { get; set; }
        public string CESIT { get; set; }
        public string ISEMRITIPI { get; set; }
        public int? SATILDI { get; set; }
        public int? SELESAYISI { get; set; }
        public double? SELEMIKTARI { get; set; }
        public string GGNLOTNO { get; set; }
        public int? REWORK { get; set; }
        public int? TURSAYISI { get; set; }
        public int? VIRMANETIKET { get; set; }
        public string TAKIPNO { get; set; }
        public string TRACENUMBER { get; set; }
        public string LOTNO { get; set; }
        public string URETICI { get; set; }
        public string RENK { get; set; }
        /// <summary>
        /// AKTARILDI, AKTARILDI2 and AKTARILDI3 pair by name with LOGOFISNO, LOGOFISNO2 and
        /// LOGOFISNO3. The class does not tie a flag to its slip number, so either can be set
        /// without the other.
        /// </summary>
        public int? AKTARILDI { get; set; }
        public int? LOGICALREF { get; set; }
        public string ACIKLAMA { get; set; }
        public string LOGOFISNO { get; set; }
        /// <summary>
        /// The weight fields are independent values. NETAGIRLIK and BRUTAGIRLIK are not computed
        /// from the original, pallet or transpallet figures here.
        /// </summary>
        public double? ORJNET { get; set; }
        public double? ORJBRUT { get; set; }
        public double? TRANSPALET { get; set; }
        public double? PALET { get; set; }
        public double? NETAGIRLIK { get; set; }
        public double? BRUTAGIRLIK { get; set; }
        public int? AKTARILDI2 { get; set; }
        public string LOGOFISNO2 { get; set; }
        public int? AKTARILDI3 { get; set; }
        public string LOGOFISNO3 { get; set; }
        public string BELGENUMARASI { get; set; }
    }
}

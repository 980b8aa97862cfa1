/*
 * Declares a plain class whose auto-properties hold one flat row of data: string codes and text,
 * nullable numbers, and a nullable date. It has no base class, attributes or methods, so none of
 * the imported XPO or XAF namespaces affect it. Whatever fills or reads it decides how each
 * property maps to storage.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo.DB;
using DevExpress.Persistent.Base.General;
using DevExpress.Xpo.Metadata;
using LogoUretim.Module.BusinessObjects.Enums;

namespace LogoUretim.Module.BusinessObjects.Siparis {
    /// <summary>
    /// Every property except ID is either nullable or a string, so a value that was never set stays
    /// null instead of defaulting to zero. ID is a plain int and reads 0 until it is assigned.
    /// </summary>
    public class ZZZ_TABLOSIPARIS  {
        public int ID                        { get; set; }
        public string FABRIKAKODU             { get; set; }
        public int? FIRMANO                  { get; set; }
        public string DONEMNO                 { get; set; }
        public short? SUBE_KODU            { get; set; }
        public string STOK_KODU               { get; set; }
        public string STOK_ADI                { get; set; }
        public short? DEPO_KODU            { get; set; }
        public double? CEVRIM                { get; set; }
        public double? MIKTAR                { get; set; }
        public DateTime? TARIH                { get; set; }
        public string ACIKLAMA                { get; set; }
        public double? FIYAT                 { get; set; }
        public double? KDV_ORANI             { get; set; }
        public double? KDV                   { get; set; }
        public short? BEDELSIZ             { get; set; }
        public string BARKOD                  { get; set; }
        public string CARI_KODU               { get; set; }
        public string FISNO                   { get; set; }
        public short? AKTARILDI            { get; set; }
        public string GIRISCIKISTIPI          { get; set; }
        public string TIPI                    { get; set; }
        public string KDV_DAHIL               { get; set; }
        /// <summary>
        /// From here on, most numeric properties are float? rather than the double? used above. A
        /// float widens to double implicitly when combined with those fields. Assigning a double
        /// result back into one of these needs an explicit cast and rounds to single precision.
        /// </summary>
        public float? STHAR_SATISK           { get; set; }
        public float? STHAR_SATISK2          { get; set; }
        public float? STHAR_SATISK3          { get; set; }
        public float? GEN_ISK1T              { get; set; }
        public float? GEN_ISK2T              { get; set; }
        public float? GEN_ISK1O              { get; set; }
        public float? GEN_ISK2O              { get; set; }
        public float? STHAR_BF               { get; set; }
        public float? GENELTOPLAM            { get; set; }
        public string CARI_KOD2               { get; set; }
        public string PROJE_KODU              { get; set; }
        public float? ISKONTO1TOPLAMI         { get; set; }
        public float? ISKONTO2TOPLAMI         { get; set; }
        public float? ISKONTO3TOPLAMI         { get; set; }
        public float? MIKTAR2                { get; set; }
    }
}

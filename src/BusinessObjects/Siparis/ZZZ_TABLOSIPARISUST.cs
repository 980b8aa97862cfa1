/*
 * Plain C# class with automatic properties, not derived from an XPO base type and carrying no
 * mapping attributes, so XPO does not map it through the code shown here. Apart from ID and the
 * string fields, every member is nullable, so missing values stay null instead of taking zero or a
 * default date.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace LogoUretim.Module.BusinessObjects.Siparis
{
    public class ZZZ_TABLOSIPARISUST  
    {
        public int ID { get; set; }
        public string FABRIKAKODU { get; set; }
        public int? FIRMANO { get; set; }
        public string DONEMNO { get; set; }
        public string LOGOFISNO { get; set; }
        public string FATIRS_NO { get; set; }
        public string BELGENO { get; set; }
        public string CARI_KODU { get; set; }
        public int? DEPO_KODU { get; set; }
        public global::System.Int16? TIPI { get; set; }
        /// <summary>
        /// Amount and discount fields use float, which is single precision, rather than decimal.
        /// </summary>
        public float? BRUTTUTAR { get; set; }
        public float? SAT_ISKT { get; set; }
        public float? GEN_ISK1T { get; set; }
        public float? GEN_ISK2T { get; set; }
        public float? GEN_ISK3T { get; set; }
        public float? GEN_ISK1O { get; set; }
        public float? GEN_ISK2O { get; set; }
        public float? GEN_ISK3O { get; set; }
        public float? KDV { get; set; }
        public string KDV_DAHIL { get; set; }
        public float? GENELTOPLAM { get; set; }
        public global::System.DateTime? TARIH { get; set; }
        public int? AKTARILDI { get; set; }
        public string CARI_KOD2 { get; set; }
        public string PROJE_KODU { get; set; }
        public int? ONAY { get; set; }
    }
}

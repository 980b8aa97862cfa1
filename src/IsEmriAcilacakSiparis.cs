/*
 * Holds one order line for which a work order is to be opened, as filled by
 * QProductDataAccess.acilacakSiparis: header and line references, the main and sub unit, the
 * warehouse and quantities in up to three units. Every member is a settable property, so the
 * object starts with defaults and is filled field by field after construction.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.DC;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.BaseImpl;

namespace LogoUretim.Module
{
    public class IsEmriAcilacakSiparis
    {
        public int ORFICHE_LOGICALREF { get; set; }
        public string FICHENO { get; set; }
        public DateTime DATE_ { get; set; }
        public int FTIME { get; set; }
        public string SPECODE { get; set; }
        public int ITEMREF { get; set; }

        public string MAINUNITCODE { get; set; }
        public string MAINUNITNAME { get; set; }
        public int UOMREF { get; set; }

        public string SUBUNITCODE { get; set; }
        public string SUBUNITNAME { get; set; }
        public int USETREF { get; set; }
        public int ORDERLINE_LOGICALREF { get; set; }
        /// <summary>
        /// Quantity in the line's own unit, copied from the order line's AMOUNT column; AMOUNT2 and
        /// AMOUNT3 are derived from it.
        /// </summary>
        public double AMOUNT1 { get; set; }
        public double AMOUNT2 { get; set; }
        public double AMOUNT3 { get; set; }
        public int SOURCEINDEX { get; set; }
        public string WAREHOUSENAME { get; set; }

        public double CONVFACT1_1 { get; set; }
        public double CONVFACT1_2 { get; set; }

        public string BIRIM2 { get; set; }
        /// <summary>
        /// Numerator and denominator for unit 2; both stay 0 when the item has no second unit line,
        /// which makes AMOUNT2 equal 0.
        /// </summary>
        public double CONVFACT2_1 { get; set; }
        public double CONVFACT2_2 { get; set; }

        public string BIRIM3 { get; set; }
        public double CONVFACT3_1 { get; set; }
        public double CONVFACT3_2 { get; set; }
        public IsEmriAcilacakSiparis()
        {
            ORFICHE_LOGICALREF = 0;
            FICHENO = "";
            DATE_ = new DateTime();
            FTIME = 0;
            // SPECODE starts as frmGiris.girisYapanKullanici rather than empty, so an object the
            // query leaves unfilled still carries that value.
            SPECODE = frmGiris.girisYapanKullanici;
            ITEMREF = 0;
            MAINUNITCODE = "";
            MAINUNITNAME = "";
            UOMREF = 0;
            SUBUNITCODE = "";
            SUBUNITNAME = "";
            USETREF = 0;
            ORDERLINE_LOGICALREF = 0;
            AMOUNT1 = 0;
            AMOUNT2 = 0;
            AMOUNT3 = 0;
            SOURCEINDEX = 0;
            WAREHOUSENAME = "";
            CONVFACT1_1 = 0;
            CONVFACT1_2 = 0;
            BIRIM2 = "";
            CONVFACT2_1 = 0;
            CONVFACT2_2 = 0;
            BIRIM3 = "";
            CONVFACT3_1 = 0;
            CONVFACT3_2 = 0;
        }
    }
}

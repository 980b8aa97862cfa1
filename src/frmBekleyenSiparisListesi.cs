/*
 * Lists the customer's open ERP order lines, those not closed and with more ordered than shipped.
 * It can be narrowed to one order number, and rows are shown newest first.
 */
using System.Data.SqlClient;

namespace LogoUretim.Module
{
    /// <summary>
    /// The customer's order lines in the ERP that still wait for shipment, all of them or those
    /// of one order.
    /// </summary>
    public class frmBekleyenSiparisListesi : frmListeRehberi
    {
        public frmBekleyenSiparisListesi(string musteriKodu) : this(musteriKodu, null) { }

        public frmBekleyenSiparisListesi(string musteriKodu, string siparisNumarasi) : base("Bekleyen Siparişler - " + musteriKodu)
        {
            // The table prefix is built from the session. For example, firmaNo 12 and donemNo "03"
            // give LG_12_03_ORFICHE.
            string donem = "LG_" + frmGiris.firmaNo.ToString() + "_" + frmGiris.donemNo;
            string sql = "SELECT FM.FICHENO, FM.DATE_, S.CODE AS STOKKODU, S.NAME AS STOKADI, SH.AMOUNT, SH.SHIPPEDAMOUNT, SH.AMOUNT-SH.SHIPPEDAMOUNT AS BEKLEYEN, SH.DUEDATE " +
                "FROM " + donem + "_ORFICHE FM, " + donem + "_ORFLINE SH, LG_" + frmGiris.firmaNo.ToString() + "_CLCARD M, LG_" + frmGiris.firmaNo.ToString() + "_ITEMS S " +
                "WHERE FM.LOGICALREF=SH.ORDFICHEREF AND M.LOGICALREF=FM.CLIENTREF AND SH.STOCKREF=S.LOGICALREF AND SH.CLOSED=0 AND SH.AMOUNT>SH.SHIPPEDAMOUNT AND M.CODE=@musteriKodu";
            // Both parameters are always passed, but only this clause references the order number.
            if (!string.IsNullOrEmpty(siparisNumarasi)) sql += " AND FM.FICHENO=@siparisNumarasi";
            // A null customer code is sent as an empty string.
            Listele(frmGiris.connStringLogo, sql + " ORDER BY FM.DATE_ DESC",
                new SqlParameter("@musteriKodu", musteriKodu ?? ""), new SqlParameter("@siparisNumarasi", siparisNumarasi ?? ""));
        }
    }
}

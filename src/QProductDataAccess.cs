/*
 * Reads and writes production order records through plain SqlConnection and SqlCommand calls, all
 * using the connection string taken from frmGiris.connStringLogo when the object is built. Two
 * existence checks count rows by fiche number. acilacakSiparis loads a single order line, with its
 * unit conversion factors, into an IsEmriAcilacakSiparis. InsertQProduct and UpdateQProduct write
 * QPRODUCT rows. Each method opens and closes its own connection, so calls share no state beyond
 * the frmGiris values. The read methods catch exceptions and return a default, while insert and
 * update let exceptions reach the caller.
 */
using System;
using System.Data.SqlClient;


namespace LogoUretim.Module
{
    public class QProductDataAccess
    {
        /// <summary>
        /// Read once per instance, so a later change to frmGiris.connStringLogo is not seen by an
        /// existing object.
        /// </summary>
        private readonly string connectionString = frmGiris.connStringLogo;
        public QProductDataAccess()
        {
        }
        /// <summary>
        /// Returns true when at least one QPRODUCT row of the current firm and period carries this
        /// fiche number; a null argument is searched as an empty string. A failed open or query
        /// writes its message to the console and yields false, so a caller cannot tell an error
        /// from a missing number.
        /// </summary>
        public bool QProductFicheNoVarMi(string FicheNo)
        {
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(connectionString);
            try
            {
                conn.Open();
                // The table name is built from frmGiris.firmaNo and frmGiris.donemNo, so firmaNo
                // 126 with donemNo text "01" gives LG_126_01_QPRODUCT; only the fiche number is a
                // parameter.
                string qry = "SELECT COUNT(*) FROM LG_" + frmGiris.firmaNo.ToString() + "_" + frmGiris.donemNo + "_QPRODUCT WITH (NOLOCK) WHERE FICHENO=@FICHENO";
                SqlCommand cmd = new SqlCommand(qry, conn);
                cmd.Parameters.AddWithValue("@FICHENO", FicheNo ?? "");
                // COUNT(*) comes back as an int, so the cast holds; the count is then reduced to
                // yes or no.
                int recordCount = (int)cmd.ExecuteScalar();

                if (recordCount > 0)
                {
                    sonuc = true;
                }
                else
                {
                    sonuc = false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Hata: " + ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the connection is released before the result
                // is returned.
                conn.Close();
            }

            return sonuc;


        }


        /// <summary>
        /// Same check against order headers: true when a row matches both the document code and the
        /// transaction code. TRCode is written into the SQL text as an integer, while DOCODE goes
        /// in as a parameter.
        /// </summary>
        public bool OrficheDOCODEVarMi(string FicheNo, int TRCode)
        {
            bool sonuc = false;
            SqlConnection conn = new SqlConnection(connectionString);
            try
            {
                conn.Open();
                string qry = "SELECT COUNT(*) FROM LG_126_01_ORFICHE WITH (NOLOCK) WHERE DOCODE=@DOCODE AND TRCODE=" + TRCode.ToString();
                SqlCommand cmd = new SqlCommand(qry, conn);
                cmd.Parameters.AddWithValue("@DOCODE", FicheNo ?? "");
                int recordCount = (int)cmd.ExecuteScalar();

                if (recordCount > 0)
                {
                    sonuc = true;
                }
                else
                {
                    sonuc = false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Hata: " + ex.Message);
            }
            finally
            {
                conn.Close();
            }

            return sonuc;


        }

        /// <summary>
        /// Loads the order line whose line reference is secilenSiparisLOGICALREF, provided its
        /// header also has this fiche number and transaction code. If no row matches or any step
        /// fails, the returned object keeps its constructor defaults, or the fields already copied
        /// before the failure. The caller gets no signal in either case.
        /// </summary>
        public IsEmriAcilacakSiparis acilacakSiparis(string FicheNo, int TRCode, int secilenSiparisLOGICALREF)
        {
            IsEmriAcilacakSiparis d = new IsEmriAcilacakSiparis();
            SqlConnection conn = new SqlConnection(connectionString);

            try
            {
                conn.Open();
                string qry = @"
SELECT 
ORFICHE_LOGICALREF=FM.LOGICALREF
,FICHENO=FM.FICHENO
,DATE_ =FM.DATE_
,SPECODE=FM.SPECODE
,FTIME=SH.TIME_
,ITEMREF=S.LOGICALREF
,UOMREF=SH.UOMREF
,MAINUNITCODE =AB.CODE
,MAINUNITNAME =AB.NAME
,USETREF = SH.USREF
,SUBUNITCODE=ALTB.CODE
,SUBUNITNAME=ALTB.NAME
,ORDERLINE_LOGICALREF=SH.LOGICALREF
,AMOUNT=SH.AMOUNT
,SOURCEINDEX=FM.SOURCEINDEX
,WAREHOUSENAME=W.NAME
,CONVFACT1_1=ALTB.CONVFACT1
,CONVFACT1_2=ALTB.CONVFACT2

,BIRIM2 =(SELECT AB.CODE FROM TIGER3..LG_126_ITMUNITA B,TIGER3..LG_126_UNITSETL AB WHERE AB.LOGICALREF=B.UNITLINEREF AND S.LOGICALREF=B.ITEMREF AND B.LINENR=2)
,CONVFACT2_1=ISNULL((SELECT ISNULL(B.CONVFACT1,0) FROM TIGER3..LG_126_ITMUNITA B,TIGER3..LG_126_UNITSETL AB WHERE AB.LOGICALREF=B.UNITLINEREF AND S.LOGICALREF=B.ITEMREF AND B.LINENR=2),0)
,CONVFACT2_2=ISNULL((SELECT ISNULL(B.CONVFACT2,0) FROM TIGER3..LG_126_ITMUNITA B,TIGER3..LG_126_UNITSETL AB WHERE AB.LOGICALREF=B.UNITLINEREF AND S.LOGICALREF=B.ITEMREF AND B.LINENR=2),0)

,BIRIM3 =(SELECT AB.CODE FROM TIGER3..LG_126_ITMUNITA B,TIGER3..LG_126_UNITSETL AB WHERE AB.LOGICALREF=B.UNITLINEREF AND S.LOGICALREF=B.ITEMREF AND B.LINENR=3)
,CONVFACT3_1=ISNULL((SELECT ISNULL(B.CONVFACT1,0) FROM TIGER3..LG_126_ITMUNITA B,TIGER3..LG_126_UNITSETL AB WHERE AB.LOGICALREF=B.UNITLINEREF AND S.LOGICALREF=B.ITEMREF AND B.LINENR=3),0)
,CONVFACT3_2=ISNULL((SELECT ISNULL(B.CONVFACT2,0) FROM TIGER3..LG_126_ITMUNITA B,TIGER3..LG_126_UNITSETL AB WHERE AB.LOGICALREF=B.UNITLINEREF AND S.LOGICALREF=B.ITEMREF AND B.LINENR=3),0)

  FROM TIGER3..LG_126_01_ORFICHE FM,TIGER3..LG_126_01_ORFLINE SH,TIGER3..LG_126_ITEMS S,TIGER3..LG_126_CLCARD M,TIGER3..L_CAPIWHOUSE W ,TIGER3..LG_126_UNITSETF AB,TIGER3..LG_126_UNITSETL ALTB
  WHERE FM.LOGICALREF=SH.ORDFICHEREF AND FM.CLIENTREF=M.LOGICALREF AND SH.STOCKREF=S.LOGICALREF AND SH.LINETYPE=0 AND W.LOGICALREF=FM.SOURCEINDEX  AND AB.LOGICALREF=SH.USREF AND ALTB.LOGICALREF=SH.UOMREF AND AB.LOGICALREF=ALTB.UNITSETREF
  --AND S.CARDTYPE=10 
";
                // These filters are appended after the base WHERE clause, so each starts with AND;
                // TRCode and the line reference are written into the text as integers.
                qry += " AND FM.FICHENO=@FICHENO AND FM.TRCODE=" + TRCode.ToString()+" and SH.LOGICALREF = "+ secilenSiparisLOGICALREF.ToString();
                SqlCommand cmd = new SqlCommand(qry, conn);
                cmd.Parameters.AddWithValue("@FICHENO", FicheNo ?? "");

                SqlDataReader rdr = cmd.ExecuteReader();
                // Only the first row is read; any further rows are ignored.
                if (rdr.Read())
                {
                    // Each column is converted through its string form, so a NULL column becomes
                    // empty text and int.Parse or double.Parse throws, which ends the copy in the
                    // catch. DateTime.Parse reads the date text in the current culture.
                    d.ORFICHE_LOGICALREF = int.Parse(rdr["ORFICHE_LOGICALREF"].ToString());
                    d.FICHENO = rdr["FICHENO"].ToString();
                    d.DATE_ = DateTime.Parse(rdr["DATE_"].ToString());
                    d.FTIME = int.Parse(rdr["FTIME"].ToString());
                    d.SPECODE = rdr["SPECODE"].ToString();
                    d.ITEMREF = int.Parse(rdr["ITEMREF"].ToString());
                    d.MAINUNITCODE = rdr["MAINUNITCODE"].ToString();
                    d.MAINUNITNAME = rdr["MAINUNITNAME"].ToString();
                    d.UOMREF = int.Parse(rdr["UOMREF"].ToString());
                    d.SUBUNITCODE = rdr["SUBUNITCODE"].ToString();
                    d.SUBUNITNAME = rdr["SUBUNITNAME"].ToString();
                    d.USETREF = int.Parse(rdr["USETREF"].ToString());
                    d.ORDERLINE_LOGICALREF = int.Parse(rdr["ORDERLINE_LOGICALREF"].ToString());
                    d.AMOUNT1 = double.Parse(rdr["AMOUNT"].ToString());
                    d.SOURCEINDEX = int.Parse(rdr["SOURCEINDEX"].ToString());
                    d.WAREHOUSENAME = rdr["WAREHOUSENAME"].ToString();
                    d.CONVFACT1_1 = double.Parse(rdr["CONVFACT1_1"].ToString());
                    d.CONVFACT1_2 = double.Parse(rdr["CONVFACT1_2"].ToString());
                    // When the item has no second unit line, the NULL code becomes empty text
                    // here, because DBNull converts to an empty string.
                    d.BIRIM2 = rdr["BIRIM2"].ToString();
                    d.CONVFACT2_1= double.Parse(rdr["CONVFACT2_1"].ToString());
                    d.CONVFACT2_2 = double.Parse(rdr["CONVFACT2_2"].ToString());
                    d.BIRIM3 = rdr["BIRIM3"].ToString();
                    d.CONVFACT3_1 = double.Parse(rdr["CONVFACT3_1"].ToString());
                    d.CONVFACT3_2 = double.Parse(rdr["CONVFACT3_2"].ToString());

                    // Example: AMOUNT1 = 10, CONVFACT2_1 = 12, CONVFACT2_2 = 1 gives AMOUNT2 =
                    // 120. With a 0 denominator the amount is set to 0.
                    d.AMOUNT2 = d.CONVFACT2_2 != 0 ? d.AMOUNT1 * d.CONVFACT2_1 / d.CONVFACT2_2 : 0;
                    // Same rule for unit 3: AMOUNT1 = 10, CONVFACT3_1 = 1 and CONVFACT3_2 = 4 give
                    // 2.5.
                    d.AMOUNT3 = d.CONVFACT3_2 != 0 ? d.AMOUNT1 * d.CONVFACT3_1 / d.CONVFACT3_2 : 0;

                }
                rdr.Close();
                conn.Close();
            }
            catch (Exception ex)
            {
                // The exception is dropped here and d is still returned.
                conn.Close();
            }
            return d;
        }
        /// <summary>
        /// Inserts one production order row and returns the affected row count. The table name
        /// comes from the firm and period numbers in the login form, while the order queries in
        /// this class name a fixed table. The specode argument is not used, because SPECODE is
        /// always written as "MBT". Exceptions reach the caller.
        /// </summary>
        public int InsertQProduct(string ficheno, DateTime date_, long ftime , string specode
            , int itemref, int uomref, int usetref, int orderref, double amount, int sourceindex)
        {
            string query = "INSERT INTO [dbo].[LG_" + frmGiris.firmaNo.ToString() + "_" + frmGiris.donemNo + "_QPRODUCT]";
            query = query += @"(
    FICHENO,
    DATE_,
    FTIME,
    SPECODE,
    CYPHCODE,
    ITEMREF,
    UOMREF,
    USETREF,
    UINFO1,
    UINFO2,
    UINFO3,
    UINFO4,
    UINFO5,
    UINFO6,
    UINFO7,
    UINFO8,
    ORDERREF,
    AMOUNT,
    SOURCEINDEX,
    CAPIBLOCK_CREATEDBY,
    CAPIBLOCK_CREADEDDATE,
    CAPIBLOCK_CREATEDHOUR,
    CAPIBLOCK_CREATEDMIN,
    CAPIBLOCK_CREATEDSEC,
    CAPIBLOCK_MODIFIEDBY,
    CAPIBLOCK_MODIFIEDDATE,
    CAPIBLOCK_MODIFIEDHOUR,
    CAPIBLOCK_MODIFIEDMIN,
    CAPIBLOCK_MODIFIEDSEC,
    SITEID,
    RECSTATUS,
    ORGLOGICREF,
    WFSTATUS,
    PRODTYPE,
    LOSTFACTOR,
    PROJECTREF,
    DEPARTMENT,
    CALCOPTION,
    APPROVE,
    APPROVEDATE,
    GUID,
    PRINTCNT,
    CLIENTREF,
    CREATEWHFICHE,
    GENEXP1,
    GENEXP2,
    GENEXP3,
    GENEXP4,
    GENEXP5,
    GENEXP6,
    PRINTDATE,
    STATUS
)
VALUES
(
    @FICHENO,
    @DATE_,
    @FTIME,
    @SPECODE,
    '',             -- CYPHCODE (gönderilmeyen varchar alanı)
    @ITEMREF,
    @UOMREF,
    @USETREF,
    0, 0, 0, 0, 0, 0, 0, 0,   -- UINFO1 ... UINFO8 (sayısal alanlar)
    @ORDERREF,
    @AMOUNT,
    @SOURCEINDEX,
    1,                -- CAPIBLOCK_CREATEDBY
    getdate(),             -- CAPIBLOCK_CREADEDDATE (datetime)
    0, 0, 0,         -- CAPIBLOCK_CREATEDHOUR, _CREATEDMIN, _CREATEDSEC
    NULL,                -- CAPIBLOCK_MODIFIEDBY
    NULL,             -- CAPIBLOCK_MODIFIEDDATE (datetime)
    0,0,0,         -- CAPIBLOCK_MODIFIEDHOUR, _MODIFIEDMIN, _MODIFIEDSEC
    0,                -- SITEID
    0,                -- RECSTATUS
    0,                -- ORGLOGICREF
    0,                -- WFSTATUS
    0,                -- PRODTYPE
    0,                -- LOSTFACTOR
    0,                -- PROJECTREF
    0,                -- DEPARTMENT
    0,                -- CALCOPTION
    0,                -- APPROVE
    NULL,             -- APPROVEDATE (datetime)
    NULL,             -- GUID
    0,                -- PRINTCNT
    0,                -- CLIENTREF
    0,                -- CREATEWHFICHE
    '',             -- GENEXP1
    '',             -- GENEXP2
    '',             -- GENEXP3
    '',             -- GENEXP4
    '',             -- GENEXP5
    '',             -- GENEXP6
    NULL,             -- PRINTDATE (datetime)
    1                 -- STATUS
);";
            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                // A null or empty fiche number is stored as NULL rather than as empty text.
                cmd.Parameters.AddWithValue("@FICHENO", string.IsNullOrEmpty(ficheno) ? (object)DBNull.Value : ficheno);
                cmd.Parameters.AddWithValue("@DATE_", date_);
                // ftime is passed as a long, so the parameter is typed as bigint.
                cmd.Parameters.AddWithValue("@FTIME", ftime);
                cmd.Parameters.AddWithValue("@SPECODE", "MBT");
                cmd.Parameters.AddWithValue("@ITEMREF", itemref);
                cmd.Parameters.AddWithValue("@UOMREF", uomref);
                cmd.Parameters.AddWithValue("@USETREF", usetref);
                cmd.Parameters.AddWithValue("@ORDERREF", orderref);
                cmd.Parameters.AddWithValue("@AMOUNT", amount);
                cmd.Parameters.AddWithValue("@SOURCEINDEX", sourceindex);

                // The connection opens only after all parameters are set; the using blocks dispose
                // the command and the connection even when ExecuteNonQuery throws.
                conn.Open();
                int etkilenen = cmd.ExecuteNonQuery();

                // One on success, since the statement inserts a single VALUES row.
                return etkilenen;
            }
        }

        /// <summary>
        /// Rewrites the QPRODUCT row matched by fiche number, item and order reference, resets most
        /// columns to fixed values and returns how many rows changed; 0 means no row matched.
        /// FICHENO and ITEMREF are only matched, never changed. Unlike InsertQProduct, SPECODE
        /// comes from the argument, STATUS becomes 0 and GUID becomes empty text. The created-by
        /// and created-date columns keep their values.
        /// </summary>
        public int UpdateQProduct(string ficheno, DateTime date_, long ftime, string specode
            , int itemref, int uomref, int usetref, int orderref, double amount, int sourceindex)
        {
            string query = "UPDATE [dbo].[LG_" + frmGiris.firmaNo.ToString() + "_" + frmGiris.donemNo + "_QPRODUCT]";
            query = query + @" SET
    DATE_ = @DATE_,
    FTIME = @FTIME,
    SPECODE = @SPECODE,
    CYPHCODE = '',
    UOMREF = @UOMREF,
    USETREF = @USETREF,
    UINFO1 = 0,
    UINFO2 = 0,
    UINFO3 = 0,
    UINFO4 = 0,
    UINFO5 = 0,
    UINFO6 = 0,
    UINFO7 = 0,
    UINFO8 = 0,
    AMOUNT = @AMOUNT,
    SOURCEINDEX = @SOURCEINDEX,
    --CAPIBLOCK_CREATEDBY = 0,
    --CAPIBLOCK_CREADEDDATE = GETDATE(),
    CAPIBLOCK_CREATEDHOUR = 0,
    CAPIBLOCK_CREATEDMIN = 0,
    CAPIBLOCK_CREATEDSEC = 0,
    CAPIBLOCK_MODIFIEDBY = 1,
    CAPIBLOCK_MODIFIEDDATE = GETDATE(),
    CAPIBLOCK_MODIFIEDHOUR = 0,
    CAPIBLOCK_MODIFIEDMIN = 0,
    CAPIBLOCK_MODIFIEDSEC = 0,
    SITEID = 0,
    RECSTATUS = 0,
    ORGLOGICREF = 0,
    WFSTATUS = 0,
    PRODTYPE = 0,
    LOSTFACTOR = 0,
    PROJECTREF = 0,
    DEPARTMENT = 0,
    CALCOPTION = 0,
    APPROVE = 0,
    APPROVEDATE = NULL,
    GUID = '',
    PRINTCNT = 0,
    CLIENTREF = 0,
    CREATEWHFICHE = 0,
    GENEXP1 = '',
    GENEXP2 = '',
    GENEXP3 = '',
    GENEXP4 = '',
    GENEXP5 = '',
    GENEXP6 = '',
    PRINTDATE = NULL,
    STATUS = 0
WHERE
    FICHENO = @FICHENO AND
    ITEMREF = @ITEMREF AND
    ORDERREF = @ORDERREF;";

            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                // A null or empty fiche number becomes NULL, and FICHENO = NULL matches no row
                // under the default null comparison, so the update then affects 0 rows.
                cmd.Parameters.AddWithValue("@FICHENO", string.IsNullOrEmpty(ficheno) ? (object)DBNull.Value : ficheno);
                cmd.Parameters.AddWithValue("@ITEMREF", itemref);
                cmd.Parameters.AddWithValue("@ORDERREF", orderref);
                cmd.Parameters.AddWithValue("@DATE_", date_);
                // Narrowed to int, unlike in the insert; a value outside the int range throws
                // OverflowException before the connection opens.
                cmd.Parameters.AddWithValue("@FTIME", Convert.ToInt32(ftime));
                // A null or empty specode is written as NULL.
                cmd.Parameters.AddWithValue("@SPECODE", string.IsNullOrEmpty(specode) ? (object)DBNull.Value : specode);
                
                
                cmd.Parameters.AddWithValue("@UOMREF", uomref);
                cmd.Parameters.AddWithValue("@USETREF", usetref);
                cmd.Parameters.AddWithValue("@AMOUNT", amount);
                cmd.Parameters.AddWithValue("@SOURCEINDEX", sourceindex);
                

                conn.Open();
                int etkilenen = cmd.ExecuteNonQuery();

                return etkilenen;
            }
        }

    }
}

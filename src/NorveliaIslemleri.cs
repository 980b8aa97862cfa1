/*
 * Collects the database helpers used across the module. Most lookups open their own SqlConnection,
 * read the first row of a parameterized query, and fall back to 0, "", null, false or true when
 * nothing matches or an exception is thrown. Writes go through SQLCalistir, SQLCalistirLogo or
 * SQLCalistirParametreli, which log the SQL text through Logologkaydet after success; a few
 * inserts are queued on Task.Run through a schema-only DataAdapter. Nearly every method reads its
 * connection string and session values (factory, firm, period, season, user) from static members
 * of frmGiris, so those must be set before any call. TablolariOlustur and TriggerOlustur check for
 * existing objects and send only missing definitions, and string, number and tab-separated export
 * helpers round out the class.
 */
using System;
using LogoUretim.Module.BusinessObjects.Model;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Text;
using DevExpress.ExpressApp.Xpo;
using System.Net.Mail;
using System.Threading.Tasks;
using LogoUretim.Module.BusinessObjects;

namespace LogoUretim.Module
{
    /// <summary>
    /// Apart from two static fields, instances carry no state. Each public method works on its own
    /// and can be called in any order once frmGiris holds valid connection strings.
    /// </summary>
    public class NorveliaIslemleri
    {
        public static bool excelAktarimiBasladimi = false;
        public static int kacSatirExcelYazilacak = 0;

        /// <summary>
        /// Looks up the LOGICALREF of the account whose CODE equals cariKodu in LG_126_CLCARD, on
        /// the frmGiris.connStringLogo database. The firm number 126 is fixed in the table name
        /// rather than taken from frmGiris.firmaNo. Returns 0 when no row matches, when the value
        /// does not parse as int, or when opening or querying fails, so a missing account and an
        /// error look the same to the caller.
        /// </summary>
        public int MusteriLogicalRef(string cariKodu)
        {
            int logicalRef = 0;
            SqlConnection cnn = new SqlConnection(frmGiris.connStringLogo);
            try
            {
                cnn.Open();
                SqlCommand cmd = new SqlCommand("SELECT LOGICALREF FROM LG_126_CLCARD WHERE CODE=@CODE", cnn);
                // A null code is sent as an empty string, which matches only an account whose CODE
                // is empty.
                cmd.Parameters.AddWithValue("@CODE", cariKodu ?? "");
                SqlDataReader drMax = cmd.ExecuteReader();
                if (drMax.Read())
                {
                    // Only the first row is read; if several accounts share the code, the one the
                    // server returns first wins.
                    logicalRef = int.Parse(drMax["LOGICALREF"].ToString());
                }
                drMax.Close();
                cnn.Close();
            }
            catch (Exception)
            {
                logicalRef = 0;
            }
            return logicalRef;
        }
        /// <summary>
        /// Does the same lookup as MusteriLogicalRef against LG_126_01_ORFICHE, narrowed by fiche
        /// number and TRCODE document type. trcode is an int, so its digits are appended to the
        /// query text, while the fiche number goes in as a parameter. Returns 0 for no match or any
        /// failure.
        /// </summary>
        public int OrderLogicalRef(string SiparisNumarasi, int trcode)
        {
            int logicalRef = 0;
            SqlConnection cnn = new SqlConnection(frmGiris.connStringLogo);
            try
            {
                cnn.Open();
                SqlCommand cmd = new SqlCommand("SELECT LOGICALREF FROM LG_126_01_ORFICHE WHERE FICHENO=@FICHENO and TRCODE="+trcode, cnn);
                cmd.Parameters.AddWithValue("@FICHENO", SiparisNumarasi ?? "");
                SqlDataReader drMax = cmd.ExecuteReader();
                if (drMax.Read())
                {
                    logicalRef = int.Parse(drMax["LOGICALREF"].ToString());
                }
                drMax.Close();
                cnn.Close();
            }
            catch (Exception)
            {
                logicalRef = 0;
            }
            return logicalRef;
        }
        /// <summary>
        /// Hands out a document number for a TIP and SUBE_KODU pair from TBLFATUNO on the given
        /// connection. It reads NUMARA and dbo.fn_nvarcharToInt(NUMARA) from the first matching
        /// row, writes that second value back over the row's NUMARA, and returns it. The read and
        /// the write use two separate connections with no transaction between them. Returns "" when
        /// the read fails.
        /// </summary>
        public string fisNoBulLogo(string ConnectionString, string tip, string subeKodu)
        {
            SqlConnection cnn = new SqlConnection(ConnectionString);
            // ORDER BY NUMARA ASC sorts the nvarchar text, so with several rows for one pair the
            // lexically smallest wins; for example "10" sorts before "9".
            string sql = "SELECT TOP(1) " + "NUMARA" + ", dbo.fn_nvarcharToInt(NUMARA) AS YENINUMARA FROM TBLFATUNO WHERE TIP=@TIP AND SUBE_KODU=@SUBEKODU ORDER BY NUMARA ASC";
            string yeniNumara = "";
            string eskiNumara = "";
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand(sql, cnn);
                cmdMax.Parameters.AddWithValue("@TIP", tip ?? "");
                cmdMax.Parameters.AddWithValue("@SUBEKODU", subeKodu ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();
                if (drMax.Read())
                {
                    eskiNumara = drMax["NUMARA"].ToString();
                    yeniNumara = drMax["YENINUMARA"].ToString();
                }
                else { eskiNumara = ""; yeniNumara = ""; }
                drMax.Close();
                // The reader's connection is closed before the update opens its own.
                cnn.Close();

                SqlConnection cnnUpd = new SqlConnection(ConnectionString);
                try
                {
                    cnnUpd.Open();
                    // Matching on @ESKINUMARA changes the row only if it still holds the number
                    // just read. If it has already moved on, zero rows are updated and this call
                    // still returns yeniNumara.
                    SqlCommand cmdMaxUpd = new SqlCommand("UPDATE TBLFATUNO SET " + "NUMARA" + "=@YENINUMARA WHERE NUMARA=@ESKINUMARA AND (SUBE_KODU = @SUBEKODU)  AND TIP = @TIP", cnnUpd);
                    cmdMaxUpd.Parameters.AddWithValue("@YENINUMARA", yeniNumara);
                    cmdMaxUpd.Parameters.AddWithValue("@ESKINUMARA", eskiNumara);
                    cmdMaxUpd.Parameters.AddWithValue("@SUBEKODU", subeKodu ?? "");
                    cmdMaxUpd.Parameters.AddWithValue("@TIP", tip ?? "");
                    cmdMaxUpd.ExecuteNonQuery();
                    cnnUpd.Close();
                }
                catch
                {
                    // A failed update is swallowed, and the caller still receives the number that
                    // was read.
                    cnnUpd.Close();
                }

                return yeniNumara;
            }
            catch
            {
                cnn.Close();
                return "";
            }
        }
        /// <summary>
        /// Builds today's batch number as year, month and day digits from the local clock. Each
        /// part gets a zero prefix and is cut to its width by sagdanOkuSagaDayali: month 7 becomes
        /// "000007" and then "07", day 5 becomes "05", and the year keeps its last four digits.
        /// </summary>
        internal static string BugununPartiNumarasi()
        {
            return sagdanOkuSagaDayali("00000"+DateTime.Today.Year.ToString(), 4) + sagdanOkuSagaDayali("00000" + DateTime.Today.Month.ToString(), 2) + sagdanOkuSagaDayali("00000" + DateTime.Today.Day.ToString(), 2);
        }

        /// <summary>
        /// Loads the first ZZZ_ISEMIRLERI row whose ISEMRINO matches into an IsEmriKartlari.
        /// Returns null both when no row matches and when anything throws, including a column name
        /// the row set lacks or an ID that is not an int, so null does not tell those cases apart.
        /// </summary>
        public IsEmriKartlari IsEmriDetay(string isEmriNumarasi)
        {
            IsEmriKartlari ret = new IsEmriKartlari();
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            string sql = "SELECT * FROM ZZZ_ISEMIRLERI WHERE ISEMRINO=@ISEMRINO";
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand(sql, cnn);
                cmdMax.Parameters.AddWithValue("@ISEMRINO", isEmriNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();
                if (drMax.Read())
                {
                    // ID goes through int.Parse, so a NULL ID (read as "") throws and the whole
                    // result becomes null. The other numeric fields go through isNullToInt or
                    // isNullToDouble and become 0 instead.
                    ret.ID = int.Parse(drMax["ID"].ToString());
                    ret.StokKodu = drMax["STOKKODU"].ToString();
                    // isNullToInt relies on Int32.Parse, which accepts surrounding spaces, so a
                    // blank-padded fixed-width value such as "3" followed by spaces still gives 3.
                    ret.UretimNoktasi = isNullToInt(drMax["URETIMNOKTASI"].ToString(), 0);
                    ret.PartiNo = drMax["PARTINO"].ToString();
                    ret.Miktar = isNullToDouble(drMax["MIKTAR"].ToString(), 0);
                    ret.UretilenMiktar = isNullToDouble(drMax["URETILENMIKTAR"].ToString(), 0);
                    ret.NormalMiktar = isNullToDouble(drMax["NORMALMIKTAR"].ToString(), 0);
                    // String columns come through ToString(), so a database NULL arrives as ""
                    // rather than null.
                    ret.BirimKodu = drMax["BIRIMKODU"].ToString();
                    ret.Aktif = isNullToInt(drMax["AKTIF"].ToString(), 0);
                    ret.NetAgirlik = isNullToDouble(drMax["NETAGIRLIK"].ToString(), 0);
                    ret.BrutAgirlik = isNullToDouble(drMax["BRUTAGIRLIK"].ToString(), 0);
                    ret.MusteriKodu = drMax["MUSTERIKODU"].ToString();
                    ret.Sezon = drMax["SEZON"].ToString();
                    ret.FabrikaKodu = isNullToInt(drMax["FABRIKAKODU"].ToString(), 0);
                    ret.FirmaNo = drMax["FIRMANO"].ToString();
                    ret.DonemNo = drMax["DONEMNO"].ToString();
                    ret.SiparisNumarasi = drMax["SIPARISNUMARASI"].ToString();
                    ret.DepoKodu= isNullToInt(drMax["DEPO_KODU"].ToString(), 0);
                    // The ORDERLOGICALREF column is stored in the OrderLineLogicalref property.
                    ret.OrderLineLogicalref = isNullToInt(drMax["ORDERLOGICALREF"].ToString(), 0);
                    ret.IsEmriTipi = isNullToInt(drMax["ISEMRITIPI"].ToString(), 0);
                    ret.SevkiyatOnay= isNullToInt(drMax["SEVKIYATONAY"].ToString(), 0);
                    ret.BeyannameOnay = isNullToInt(drMax["BEYANNAMEONAY"].ToString(), 0);
                    ret.YuklemeTamamlandimi = isNullToInt(drMax["YUKLEMETAMAMLANDIMI"].ToString(), 0);
                }
                else
                {
                    // With no matching row the method returns null, not an empty object.
                    ret = null;
                }
                drMax.Close();
                cnn.Close();
                return ret;
            }
            catch
            {
                cnn.Close();
                ret = null;
            }
            return ret;

        }
        /// <summary>
        /// Uses the same mapping and null rules as the single-argument overload, but the row must
        /// also match SIPARISNUMARASI. A work order number present under several orders therefore
        /// resolves to the row of the given order.
        /// </summary>
        public IsEmriKartlari IsEmriDetay(string isEmriNumarasi, string siparisNumarasi)
        {
            IsEmriKartlari ret = new IsEmriKartlari();
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            string sql = "SELECT * FROM ZZZ_ISEMIRLERI WHERE ISEMRINO=@ISEMRINO AND SIPARISNUMARASI=@SIPARISNUMARASI";
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand(sql, cnn);
                cmdMax.Parameters.AddWithValue("@ISEMRINO", isEmriNumarasi ?? "");
                cmdMax.Parameters.AddWithValue("@SIPARISNUMARASI", siparisNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();
                if (drMax.Read())
                {
                    ret.ID = int.Parse(drMax["ID"].ToString());
                    ret.StokKodu = drMax["STOKKODU"].ToString();
                    ret.UretimNoktasi = isNullToInt(drMax["URETIMNOKTASI"].ToString(), 0);
                    ret.PartiNo = drMax["PARTINO"].ToString();
                    ret.Miktar = isNullToDouble(drMax["MIKTAR"].ToString(), 0);
                    ret.UretilenMiktar = isNullToDouble(drMax["URETILENMIKTAR"].ToString(), 0);
                    ret.NormalMiktar = isNullToDouble(drMax["NORMALMIKTAR"].ToString(), 0);
                    ret.BirimKodu = drMax["BIRIMKODU"].ToString();
                    ret.Aktif = isNullToInt(drMax["AKTIF"].ToString(), 0);
                    ret.NetAgirlik = isNullToDouble(drMax["NETAGIRLIK"].ToString(), 0);
                    ret.BrutAgirlik = isNullToDouble(drMax["BRUTAGIRLIK"].ToString(), 0);
                    ret.MusteriKodu = drMax["MUSTERIKODU"].ToString();
                    ret.Sezon = drMax["SEZON"].ToString();
                    ret.FabrikaKodu = isNullToInt(drMax["FABRIKAKODU"].ToString(), 0);
                    ret.FirmaNo = drMax["FIRMANO"].ToString();
                    ret.DonemNo = drMax["DONEMNO"].ToString();
                    ret.SiparisNumarasi = drMax["SIPARISNUMARASI"].ToString();
                    ret.DepoKodu = isNullToInt(drMax["DEPO_KODU"].ToString(), 0);
                    ret.OrderLineLogicalref = isNullToInt(drMax["ORDERLOGICALREF"].ToString(), 0);
                    ret.IsEmriTipi = isNullToInt(drMax["ISEMRITIPI"].ToString(), 0);
                    ret.SevkiyatOnay = isNullToInt(drMax["SEVKIYATONAY"].ToString(), 0);
                    ret.BeyannameOnay = isNullToInt(drMax["BEYANNAMEONAY"].ToString(), 0);
                    ret.YuklemeTamamlandimi = isNullToInt(drMax["YUKLEMETAMAMLANDIMI"].ToString(), 0);
                }
                else
                {
                    ret = null;
                }
                drMax.Close();
                cnn.Close();
                return ret;
            }
            catch
            {
                cnn.Close();
                ret = null;
            }
            return ret;

        }
        /// <summary>
        /// Reads the TBLSTOKBAR row for a stock code and unit number (held in I_YEDEK1) into a
        /// Stok. PAY and PAYDA go through double.Parse, so a NULL in either (read as "") throws and
        /// the method returns null, as it does for no match or any other failure.
        /// </summary>
        public Stok StokDetay(string stokKodu, int birimNumarasi)
        {
            Stok ret = new Stok();
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            // birimNumarasi is an int, so its digits are appended to the query text; only the
            // stock code is a parameter.
            string sql = "SELECT * FROM TBLSTOKBAR WHERE STOK_KODU=@STOKKODU AND I_YEDEK1=" + birimNumarasi.ToString();
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand(sql, cnn);
                cmdMax.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();
                if (drMax.Read())
                {
                    ret.StokKodu = drMax["STOK_KODU"].ToString();
                    ret.StokAdi = drMax["STOK_ADI"].ToString();
                    ret.Barkod = drMax["BARKOD"].ToString();
                    ret.BirimKodu = drMax["BIRIMKODU"].ToString();
                    ret.BirimNo = int.Parse(drMax["I_YEDEK1"].ToString());
                    ret.Pay = double.Parse(drMax["PAY"].ToString());
                    ret.Payda = double.Parse(drMax["PAYDA"].ToString());
                }
                else
                {
                    ret = null;
                }
                drMax.Close();
                cnn.Close();
                return ret;
            }
            catch
            {
                cnn.Close();
                ret = null;
            }
            return ret;

        }
        /// <summary>
        /// Finds a stock unit by barcode in TBLSTOKBAR and fills the same fields as StokDetay
        /// except BirimKodu, which is not read here. If several rows share a barcode, the server's
        /// first row is used. Returns null on no match or failure.
        /// </summary>
        public Stok StokDetayBarkod(string barkod)
        {
            Stok ret = new Stok();
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            string sql = "SELECT * FROM TBLSTOKBAR WHERE BARKOD=@BARKOD";
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand(sql, cnn);
                cmdMax.Parameters.AddWithValue("@BARKOD", barkod ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();
                if (drMax.Read())
                {
                    ret.StokKodu = drMax["STOK_KODU"].ToString();
                    ret.StokAdi = drMax["STOK_ADI"].ToString();
                    ret.Barkod = drMax["BARKOD"].ToString();
                    ret.BirimNo = int.Parse(drMax["I_YEDEK1"].ToString());
                    ret.Pay = double.Parse(drMax["PAY"].ToString());
                    ret.Payda = double.Parse(drMax["PAYDA"].ToString());
                }
                else
                {
                    ret = null;
                }
                drMax.Close();
                cnn.Close();
                return ret;
            }
            catch
            {
                cnn.Close();
                ret = null;
            }
            return ret;

        }
        /// <summary>
        /// Derives a number for the next delivery header from the newest ZZZ_TABLOIRSALIYEUST row
        /// with TIPI '2', chosen by highest ID rather than highest number, and returns what
        /// dbo.fn_nvarcharToInt gives for its FATIRS_NO. Nothing is written back, so two calls
        /// before a new header is inserted return the same value. An empty table yields
        /// frmGiris.istasyonNo followed by a fixed zero-filled suffix ending in 1. Returns "" on
        /// failure.
        /// </summary>
        public string fisNoBulNorvelia(string tip)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            string sql = "SELECT TOP(1) " + "FATIRS_NO" + " AS NUMARA, dbo.fn_nvarcharToInt(FATIRS_NO) AS YENINUMARA FROM ZZZ_TABLOIRSALIYEUST WHERE TIPI='2' ORDER BY ID DESC";
            string yeniNumara = "";
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand(sql, cnn);
                SqlDataReader drMax = cmdMax.ExecuteReader();
                if (drMax.Read())
                {
                    yeniNumara = drMax["YENINUMARA"].ToString();
                }
                else { yeniNumara = frmGiris.istasyonNo + "00000000000001"; }
                drMax.Close();
                cnn.Close();

                return yeniNumara;
            }
            catch
            {
                cnn.Close();
                return "";
            }
        }
        /// <summary>
        /// Reads the STOKEKKRITER text set for a season and work order type in ZZZ_SEZONEKKRITER,
        /// using only the first matching row. Returns "" when no row matches, when the column is
        /// NULL, or when the query fails.
        /// </summary>
        public string StokEkKriter(string sezon,string IsEmriTipi)
        {
            string ret = "";
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            string sql = "SELECT STOKEKKRITER as SONUC FROM ZZZ_SEZONEKKRITER WHERE SEZON=@SEZON AND ISEMRITIPI=@ISEMRITIPI";
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand(sql, cnn);
                cmdMax.Parameters.AddWithValue("@SEZON", sezon ?? "");
                cmdMax.Parameters.AddWithValue("@ISEMRITIPI", IsEmriTipi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();
                if (drMax.Read())
                {
                    ret = drMax["SONUC"].ToString();
                }
                drMax.Close();
                cnn.Close();
                return ret;
            }
            catch
            {
                cnn.Close();
                ret = "";
            }
            return ret;
        }
        /// <summary>
        /// Twin of StokEkKriter that returns MUSTERIEKKRITER from the same row, with the same ""
        /// fallbacks.
        /// </summary>
        public string MusteriEkKriter(string sezon, string IsEmriTipi)
        {
            string ret = "";
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            string sql = "SELECT MUSTERIEKKRITER as SONUC FROM ZZZ_SEZONEKKRITER WHERE SEZON=@SEZON AND ISEMRITIPI=@ISEMRITIPI";
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand(sql, cnn);
                cmdMax.Parameters.AddWithValue("@SEZON", sezon ?? "");
                cmdMax.Parameters.AddWithValue("@ISEMRITIPI", IsEmriTipi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();
                if (drMax.Read())
                {
                    ret = drMax["SONUC"].ToString();
                }
                drMax.Close();
                cnn.Close();
                return ret;
            }
            catch
            {
                cnn.Close();
                ret = "";
            }
            return ret;
        }
        public void mailGonder(string kime, string cc, string bcc, string subject, string mesaj, string gondereninGorunecekAdi, string sonucMesajiNeOlsun)
        {
        }
        /// <summary>
        /// Adds a plate to ZZZ_PLAKALAR only when COUNT(*) for it is 0. The insert goes through
        /// SQLCalistirParametreli on a second connection while this reader is still open, so it is
        /// logged like other writes. Errors here are ignored and nothing is reported to the caller.
        /// </summary>
        public void PlakaKaydet(string Plaka)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_PLAKALAR WHERE PLAKA=@PLAKA", cnn);
                cmdMax.Parameters.AddWithValue("@PLAKA", Plaka ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                // COUNT(*) always yields exactly one row, so Read() succeeds whenever the query
                // ran.
                if (drMax.Read())
                {
                    if (double.Parse(drMax["SAYI"].ToString()) == 0)
                    {
                        string kayitEkle = "INSERT INTO ZZZ_PLAKALAR (PLAKA) VALUES (@PLAKA)";
                        SQLCalistirParametreli(frmGiris.connString, kayitEkle, new SqlParameter("@PLAKA", Plaka ?? ""));
                    }
                }

                drMax.Close();
                cnn.Close();
            }
            catch (Exception ex)
            {
                cnn.Close();
            }
        }
        /// <summary>
        /// Reports whether ZZZ_SELELER already holds a row for this weight, work order type and
        /// season. Returns false on no match and on any failure, including a null seleAgirlik,
        /// whose Replace call throws inside the try.
        /// </summary>
        public bool SeleVarmi(string seleAgirlik,string isEmriTipi,string sezon)
        {
            bool ret = false;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_SELELER WHERE SeleAgirlik=@SELEAGIRLIK AND ISEMRITIPI=@ISEMRITIPI AND SEZON=@SEZON", cnn);
                // A comma decimal separator is turned into a dot before sending, so "12,5" is
                // compared as "12.5".
                cmdMax.Parameters.AddWithValue("@SELEAGIRLIK", seleAgirlik.Replace(",", "."));
                cmdMax.Parameters.AddWithValue("@ISEMRITIPI", isEmriTipi ?? "");
                cmdMax.Parameters.AddWithValue("@SEZON", sezon ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    if (double.Parse(drMax["SAYI"].ToString()) > 0)
                    {
                        ret = true;
                    }
                }

                drMax.Close();
                cnn.Close();
                return ret;
            }
            catch (Exception ex)
            {
                cnn.Close();
                ret=false;
            }
            return ret;
        }
        /// <summary>
        /// Inserts a ZZZ_SELELER row unless one with the same weight, work order type and season
        /// exists. It uses the same comma-to-dot rule as SeleVarmi, so both methods compare the
        /// same text. The new row gets GETDATE() for creation and modification times, NULL users,
        /// and 1 for Active, AKTIF, SECILI and OptimisticLockField.
        /// </summary>
        public void SeleKaydet(string seleAgirlik, string isEmriTipi, string sezon)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_SELELER WHERE SeleAgirlik=@SELEAGIRLIK AND ISEMRITIPI=@ISEMRITIPI AND SEZON=@SEZON", cnn);
                cmdMax.Parameters.AddWithValue("@SELEAGIRLIK", seleAgirlik.Replace(",", "."));
                cmdMax.Parameters.AddWithValue("@ISEMRITIPI", isEmriTipi ?? "");
                cmdMax.Parameters.AddWithValue("@SEZON", sezon ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    if (double.Parse(drMax["SAYI"].ToString()) == 0)
                    {
                        string kayitEkle = "INSERT INTO ZZZ_SELELER (CreateadOn,CreatedBy,LastModifiedOn,LastModifiedBy,CreateTime,Active,SeleAgirlik,AKTIF,SEZON,ISEMRITIPI,SECILI,OptimisticLockField) VALUES (GETDATE(),NULL,GETDATE(),NULL,0,1,@SELEAGIRLIK,1,@SEZON,@ISEMRITIPI,1,1)";
                        SQLCalistirParametreli(frmGiris.connString, kayitEkle, new SqlParameter("@SELEAGIRLIK", seleAgirlik.Replace(",", ".")), new SqlParameter("@SEZON", sezon ?? ""), new SqlParameter("@ISEMRITIPI", isEmriTipi ?? ""));
                    }
                }

                drMax.Close();
                cnn.Close();
            }
            catch (Exception ex)
            {
                cnn.Close();
            }
        }
        /// <summary>
        /// Keeps one ZZZ_EVRAKKAYITLARI entry per document, column name and value, scoped to the
        /// season, factory, firm and period in frmGiris. If matches exist, all are deleted and a
        /// fresh row is inserted; otherwise the row is simply inserted. The delete finishes
        /// synchronously before evrakKayitlariKaydet queues the insert on a background task, so
        /// this call's delete cannot remove its own insert.
        /// </summary>
        public void kaydet_ZZZ_EVRAKKAYITLARI(string kolonAdi, string kolonBilgi, string evrakTipi, string evrakNumarasi)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                // KOLONBILGI is matched with LIKE '%value%', so rows that merely contain the value
                // also match, and % or _ inside it act as wildcards. An empty kolonBilgi matches
                // every non-NULL KOLONBILGI for that column and document. The session values are
                // written into the SQL text directly.
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_EVRAKKAYITLARI WHERE EVRAKNUMARASI=@EVRAKNUMARASI AND EVRAKTIPI=@EVRAKTIPI AND KOLONBILGI LIKE N'%' + @KOLONBILGI + N'%' AND KOLONADI=@KOLONADI AND SEZON='"+frmGiris.parametreAktifSezon+"' AND FABRIKAKODU='"+ frmGiris.fabrikaKodu + "' and FIRMANO="+frmGiris.firmaNo.ToString()+" and DONEMNO='"+frmGiris.donemNo.ToString()+ "'", cnn);
                cmdMax.Parameters.AddWithValue("@EVRAKNUMARASI", evrakNumarasi ?? "");
                cmdMax.Parameters.AddWithValue("@EVRAKTIPI", evrakTipi ?? "");
                cmdMax.Parameters.AddWithValue("@KOLONBILGI", kolonBilgi ?? "");
                cmdMax.Parameters.AddWithValue("@KOLONADI", kolonAdi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    // Both branches end with the same insert; the count only decides whether older
                    // matches are removed first.
                    if (double.Parse(drMax["SAYI"].ToString()) == 0)
                    {
                        evrakKayitlariKaydet(kolonAdi, kolonBilgi, evrakTipi, evrakNumarasi);
                    }
                    else
                    {
                        // The DELETE repeats the count's filter, so it removes the rows the count
                        // matched.
                        string kayitSil = "DELETE FROM ZZZ_EVRAKKAYITLARI WHERE EVRAKTIPI=@EVRAKTIPI AND EVRAKNUMARASI=@EVRAKNUMARASI AND KOLONBILGI LIKE N'%' + @KOLONBILGI + N'%' AND KOLONADI=@KOLONADI AND SEZON='" + frmGiris.parametreAktifSezon + "' AND FABRIKAKODU='" + frmGiris.fabrikaKodu + "' and FIRMANO=" + frmGiris.firmaNo.ToString() + " and DONEMNO='" + frmGiris.donemNo.ToString() + "'";
                        SQLCalistirParametreli(frmGiris.connString, kayitSil, new SqlParameter("@EVRAKTIPI", evrakTipi ?? ""), new SqlParameter("@EVRAKNUMARASI", evrakNumarasi ?? ""), new SqlParameter("@KOLONBILGI", kolonBilgi ?? ""), new SqlParameter("@KOLONADI", kolonAdi ?? ""));
                        evrakKayitlariKaydet(kolonAdi, kolonBilgi, evrakTipi, evrakNumarasi);
                    }
                }

                drMax.Close();
                cnn.Close();
            }
            catch (Exception ex)
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Applies the same replace-or-insert pattern to producer trace records in ZZZ_URETICILER,
        /// keyed on season, trace number, lot number and producer name. GGN and factory code are
        /// not part of the key, so a new GGN for an existing key replaces the old row. The insert
        /// is queued through evrakKayitlariGGNKaydet.
        /// </summary>
        public void kaydet_ZZZ_EVRAKKAYITLARI_GGN(string ggnNumarasiumarasi, string traceNumber,string lotNo, string uretici, string fabrikaKodu, int firmaNo, string donemNo,string sezonKodu)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_URETICILER WHERE SEZON=@SEZON AND TRACENUMBER=@TRACENUMBER AND LOTNO=@LOTNO AND URETICIADI=@URETICIADI", cnn);
                cmdMax.Parameters.AddWithValue("@SEZON", sezonKodu ?? "");
                cmdMax.Parameters.AddWithValue("@TRACENUMBER", traceNumber ?? "");
                cmdMax.Parameters.AddWithValue("@LOTNO", lotNo ?? "");
                cmdMax.Parameters.AddWithValue("@URETICIADI", uretici ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    if (double.Parse(drMax["SAYI"].ToString()) == 0)
                    {
                        evrakKayitlariGGNKaydet(ggnNumarasiumarasi, traceNumber,lotNo, uretici, fabrikaKodu, sezonKodu);
                    }
                    else
                    {
                        string kayitSil = "DELETE FROM ZZZ_URETICILER WHERE SEZON=@SEZON and TRACENUMBER=@TRACENUMBER AND LOTNO=@LOTNO AND URETICIADI=@URETICIADI";
                        SQLCalistirParametreli(frmGiris.connString, kayitSil, new SqlParameter("@SEZON", sezonKodu ?? ""), new SqlParameter("@TRACENUMBER", traceNumber ?? ""), new SqlParameter("@LOTNO", lotNo ?? ""), new SqlParameter("@URETICIADI", uretici ?? ""));
                        evrakKayitlariGGNKaydet(ggnNumarasiumarasi, traceNumber, lotNo, uretici, fabrikaKodu, sezonKodu);
                    }
                }

                drMax.Close();
                cnn.Close();
            }
            catch (Exception ex)
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Asks whether a label has already been booked out of an address (GIRISCIKISTIPI 'C', TIPI
        /// 'IRSALIYE') for a given order. It starts from true and stays true when anything fails,
        /// so an error looks the same as an existing booking. False comes back only when the count
        /// succeeds and is 0.
        /// </summary>
        public bool adreseEtiketCikisOlarakKayitEdilmismi(string adresKodu, string siparisNumarasi, string etiketNumarasi)
        {
            bool ret = true;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_ADRESYERLESIM WHERE ADRESKODU=@ADRESKODU AND GIRISCIKISTIPI='C' AND TIPI='IRSALIYE' AND SIPARISNUMARASI=@SIPARISNUMARASI AND ETIKETNUMARASI=@ETIKETNUMARASI", cnn);
                cmdMax.Parameters.AddWithValue("@ADRESKODU", adresKodu ?? "");
                cmdMax.Parameters.AddWithValue("@SIPARISNUMARASI", siparisNumarasi ?? "");
                cmdMax.Parameters.AddWithValue("@ETIKETNUMARASI", etiketNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    // COUNT(*) returns one row even when nothing matches, so this branch runs
                    // after every successful query; decimal.Parse on its text gives the count.
                    if (decimal.Parse(drMax["SAYI"].ToString()) > 0)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }

                drMax.Close();
                cnn.Close();
            }
            catch (Exception ex)
            {
                cnn.Close();
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Runs the same check without the label number: true if any label has been booked out of
        /// the address for the order. Errors also return true.
        /// </summary>
        public bool adreseEtiketCikisOlarakKayitEdilmismi(string adresKodu, string siparisNumarasi)
        {
            bool ret = true;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_ADRESYERLESIM WHERE ADRESKODU=@ADRESKODU AND GIRISCIKISTIPI='C' AND TIPI='IRSALIYE' AND SIPARISNUMARASI=@SIPARISNUMARASI", cnn);
                cmdMax.Parameters.AddWithValue("@ADRESKODU", adresKodu ?? "");
                cmdMax.Parameters.AddWithValue("@SIPARISNUMARASI", siparisNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    if (decimal.Parse(drMax["SAYI"].ToString()) > 0)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }

                drMax.Close();
                cnn.Close();
            }
            catch (Exception ex)
            {
                cnn.Close();
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Checks whether a label belongs to the given customer among ZZZ_ADRESYERLESIM rows not
        /// marked deleted (SILINDIMI=0). A row whose ASILCARI equals the fixed literal in the query
        /// also counts, whatever customer is passed. Errors return true.
        /// </summary>
        public bool EtiketCariyemiUretilmis(string etiketNumarasi, string MusteriKodu)
        {
            bool ret = true;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_ADRESYERLESIM WHERE ETIKETNUMARASI=@ETIKETNUMARASI AND (ASILCARI=@MUSTERIKODU OR ASILCARI='120.99.999') and SILINDIMI=0" , cnn);
                cmdMax.Parameters.AddWithValue("@ETIKETNUMARASI", etiketNumarasi ?? "");
                cmdMax.Parameters.AddWithValue("@MUSTERIKODU", MusteriKodu ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    if (decimal.Parse(drMax["SAYI"].ToString()) > 0)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }

                drMax.Close();
                cnn.Close();
            }
            catch (Exception ex)
            {
                cnn.Close();
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Variant for account shipments. It matches the document number in FISNO and accepts rows
        /// whose SIPARISNUMARASI is empty or equals that same number. The evrakTipi enum name is
        /// written into the query text. Errors return true.
        /// </summary>
        public bool adreseEtiketCikisOlarakKayitEdilmismiCariSevk(string adresKodu, string siparisNumarasi, LogoUretim.Module.BusinessObjects.Enums.NorveliaVeLogoEvrakTipi evrakTipi)
        {
            bool ret = true;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                // @FISNO appears twice in the query, so one parameter supplies both comparisons.
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_ADRESYERLESIM WHERE ADRESKODU=@ADRESKODU AND GIRISCIKISTIPI='C' AND TIPI='IRSALIYE' AND FISNO=@FISNO AND (SIPARISNUMARASI='' OR SIPARISNUMARASI=@FISNO) and EVRAKTIPI='"+ evrakTipi.ToString() + "'", cnn);
                cmdMax.Parameters.AddWithValue("@ADRESKODU", adresKodu ?? "");
                cmdMax.Parameters.AddWithValue("@FISNO", siparisNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    if (decimal.Parse(drMax["SAYI"].ToString()) > 0)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }

                drMax.Close();
                cnn.Close();
            }
            catch (Exception ex)
            {
                cnn.Close();
                ret = true;
            }
            return ret;
        }        
        /// <summary>
        /// Asks whether a label has been booked out anywhere, regardless of address or order.
        /// Errors return true.
        /// </summary>
        public bool adreseEtiketCikisOlarakKayitEdilmismi(string etiketNumarasi)
        {
            bool ret = true;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_ADRESYERLESIM WHERE GIRISCIKISTIPI='C' AND TIPI='IRSALIYE' AND ETIKETNUMARASI=@ETIKETNUMARASI", cnn);
                cmdMax.Parameters.AddWithValue("@ETIKETNUMARASI", etiketNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    if (decimal.Parse(drMax["SAYI"].ToString()) > 0)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }

                drMax.Close();
                cnn.Close();
            }
            catch (Exception ex)
            {
                cnn.Close();
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Checks only the CariSevkHal document type, returning true when the label has an outbound
        /// delivery row with SATILDI=2. Every other document type returns false without touching
        /// the database. As with the other checks, a failed query returns true.
        /// </summary>
        public bool EtiketSatilmismi(string etiketNumarasi, LogoUretim.Module.BusinessObjects.Enums.NorveliaVeLogoEvrakTipi evrakTipi)
        {
            bool ret = true;
            if (evrakTipi==LogoUretim.Module.BusinessObjects.Enums.NorveliaVeLogoEvrakTipi.CariSevkHal)
            {
                SqlConnection cnn = new SqlConnection(frmGiris.connString);
                try
                {
                    cnn.Open();
                    SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_ADRESYERLESIM WHERE GIRISCIKISTIPI='C' AND TIPI='IRSALIYE' AND ETIKETNUMARASI=@ETIKETNUMARASI AND SATILDI=2", cnn);
                    cmdMax.Parameters.AddWithValue("@ETIKETNUMARASI", etiketNumarasi ?? "");
                    SqlDataReader drMax = cmdMax.ExecuteReader();

                    if (drMax.Read())
                    {
                        if (decimal.Parse(drMax["SAYI"].ToString()) > 0)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                        }
                    }

                    drMax.Close();
                    cnn.Close();
                }
                catch (Exception ex)
                {
                    cnn.Close();
                    ret = true;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// True when a raw material label has an addressing entry row (GIRISCIKISTIPI 'G', TIPI
        /// 'ADRESLEME', ISEMRITIPI 'HAMMADDE'). Errors return true.
        /// </summary>
        public bool hammaddeEtiketVarmi(string etiketNumarasi)
        {
            bool ret = true;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_ADRESYERLESIM WHERE GIRISCIKISTIPI='G' AND TIPI='ADRESLEME' AND ISEMRITIPI='HAMMADDE' AND ETIKETNUMARASI=@ETIKETNUMARASI", cnn);
                cmdMax.Parameters.AddWithValue("@ETIKETNUMARASI", etiketNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    if (decimal.Parse(drMax["SAYI"].ToString()) > 0)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }

                drMax.Close();
                cnn.Close();
            }
            catch (Exception ex)
            {
                cnn.Close();
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// True when a raw material label has an outbound delivery row (GIRISCIKISTIPI 'C', TIPI
        /// 'IRSALIYE'). Errors return true.
        /// </summary>
        public bool hammaddeEtiketiCikisiVarmi(string etiketNumarasi)
        {
            bool ret = true;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_ADRESYERLESIM WHERE GIRISCIKISTIPI='C' AND TIPI='IRSALIYE' AND ISEMRITIPI='HAMMADDE' AND ETIKETNUMARASI=@ETIKETNUMARASI", cnn);
                cmdMax.Parameters.AddWithValue("@ETIKETNUMARASI", etiketNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    if (decimal.Parse(drMax["SAYI"].ToString()) > 0)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }

                drMax.Close();
                cnn.Close();
            }
            catch (Exception ex)
            {
                cnn.Close();
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Looks in ZZZ_TABLOURETIM instead of the address table. It returns true when a production
        /// row for the label has HAMMADDEDOKUMUYAPILDIMI equal to the text 'EVET'; any other value,
        /// including NULL, does not count. Errors return true.
        /// </summary>
        public bool hammaddeEtiketiCikisiYapilmismi(string etiketNumarasi)
        {
            bool ret = true;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_TABLOURETIM WHERE HAMMADDEDOKUMUYAPILDIMI='EVET' AND ETIKETNUMARASI=@ETIKETNUMARASI", cnn);
                cmdMax.Parameters.AddWithValue("@ETIKETNUMARASI", etiketNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    if (decimal.Parse(drMax["SAYI"].ToString()) > 0)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }

                drMax.Close();
                cnn.Close();
            }
            catch (Exception ex)
            {
                cnn.Close();
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Uses the same filter as hammaddeEtiketVarmi with the conditions in a different order, so
        /// the two methods always return the same result.
        /// </summary>
        public bool hammaddeEtiketiGirisiYapilmismi(string etiketNumarasi)
        {
            bool ret = true;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_ADRESYERLESIM WHERE ETIKETNUMARASI=@ETIKETNUMARASI AND GIRISCIKISTIPI='G' AND TIPI='ADRESLEME' AND ISEMRITIPI='HAMMADDE'", cnn);
                cmdMax.Parameters.AddWithValue("@ETIKETNUMARASI", etiketNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    if (decimal.Parse(drMax["SAYI"].ToString()) > 0)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }

                drMax.Close();
                cnn.Close();
            }
            catch (Exception ex)
            {
                cnn.Close();
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// ISEMRITIPI is matched with LIKE '%2.KALITE%', so any type whose text contains that
        /// fragment counts; the dot is a literal character in LIKE. Errors return true.
        /// </summary>
        public bool ikinciKaliteEtiketVarmi(string etiketNumarasi)
        {
            bool ret = true;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_ADRESYERLESIM WHERE GIRISCIKISTIPI='G' AND TIPI='ADRESLEME' AND ISEMRITIPI LIKE '%2.KALITE%'  AND ETIKETNUMARASI=@ETIKETNUMARASI", cnn);
                cmdMax.Parameters.AddWithValue("@ETIKETNUMARASI", etiketNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    if (decimal.Parse(drMax["SAYI"].ToString()) > 0)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }

                drMax.Close();
                cnn.Close();
            }
            catch (Exception ex)
            {
                cnn.Close();
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Outbound counterpart of ikinciKaliteEtiketVarmi, matching 'C' and 'IRSALIYE' rows under
        /// the same LIKE rule. Errors return true.
        /// </summary>
        public bool ikinciKaliteEtiketiCikisiVarmi(string etiketNumarasi)
        {
            bool ret = true;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT COUNT(*) AS SAYI FROM ZZZ_ADRESYERLESIM WHERE GIRISCIKISTIPI='C' AND TIPI='IRSALIYE' AND ISEMRITIPI LIKE '%2.KALITE%'  AND ETIKETNUMARASI=@ETIKETNUMARASI", cnn);
                cmdMax.Parameters.AddWithValue("@ETIKETNUMARASI", etiketNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    if (decimal.Parse(drMax["SAYI"].ToString()) > 0)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }

                drMax.Close();
                cnn.Close();
            }
            catch (Exception ex)
            {
                cnn.Close();
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Checks INFORMATION_SCHEMA.TABLES of the frmGiris.connString database by name only, so a
        /// table of that name in any schema, or a view, counts. Unlike the label checks, failure
        /// returns false. TablolariOlustur then sends the CREATE, and if the table does exist the
        /// SqlException is swallowed by SQLCalistir.
        /// </summary>
        public bool tabloVarmi(string TabloAdi)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            bool ret = false;
            try
            {
                cnn.Open();
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) AS SAYI FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TABLOADI", cnn);
                cmd.Parameters.AddWithValue("@TABLOADI", TabloAdi ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    if (int.Parse(dr["SAYI"].ToString()) > 0)
                    {
                        ret = true;
                    }
                    else { ret = false; }
                }
                dr.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
            }
            return ret;
        }
        /// <summary>
        /// Same check as tabloVarmi for a named column of a named table in
        /// INFORMATION_SCHEMA.COLUMNS; returns false on error.
        /// </summary>
        public bool kolonVarmi(string TabloAdi, string KolonAdi)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            bool ret = false;
            try
            {
                cnn.Open();
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) AS SAYI FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @TABLOADI AND COLUMN_NAME=@KOLONADI", cnn);
                cmd.Parameters.AddWithValue("@TABLOADI", TabloAdi ?? "");
                cmd.Parameters.AddWithValue("@KOLONADI", KolonAdi ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    if (int.Parse(dr["SAYI"].ToString()) > 0)
                    {
                        ret = true;
                    }
                    else { ret = false; }
                }
                dr.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
            }
            return ret;
        }
        /// <summary>
        /// Rewrites the six GENEXP text fields of the LG_126_01_ORFICHE order header whose FICHENO
        /// is the order number, on the frmGiris.connStringLogo database. The batch reads its
        /// figures from ZZZ_ISEMIRLERI in the LOGOURETIM database, so that database must be
        /// reachable from the same server. Every field is reset to '' first, so a status that no
        /// longer holds is cleared on the next call.
        /// </summary>
        public void LogoSiparisMasterAciklamalariGuncelle(string siparisNumarasi)
        {
            // The value is copied from @PSIPARISNUMARASI into a local NVARCHAR(25), so a longer
            // order number is cut to 25 characters before it is used.
            string sql = "DECLARE @SIPARISNUMARASI NVARCHAR(25) ";
            sql = sql + " SET @SIPARISNUMARASI =@PSIPARISNUMARASI ";
            // Planned and produced totals are summed per unit into INT variables, so fractions are
            // dropped: 100.0 planned and 40.6 produced in unit KG give GENEXP1 'URETIM BASLADI',
            // GENEXP2 '100 KG PLANLANDI' and GENEXP3 '40 KG URETILDI'. These three are set only
            // when production is above 0, and with several units the variables keep one group's
            // values. Shipping and loading flags come from an unordered TOP 1 row. GENEXP6 reuses
            // the produced total with 'YUKLENDI', and texts over 51 characters are cut.
            sql += " DECLARE @BIRIMKODU NVARCHAR(51)\r\nDECLARE @ACIKLAMA1 NVARCHAR(51)\r\nDECLARE @ACIKLAMA2 NVARCHAR(51)\r\nDECLARE @ACIKLAMA3 NVARCHAR(51)\r\nDECLARE @ACIKLAMA4 NVARCHAR(51)\r\nDECLARE @ACIKLAMA5 NVARCHAR(51)\r\nDECLARE @ACIKLAMA6 NVARCHAR(51)\r\n\r\nSET @ACIKLAMA1=''\r\nSET @ACIKLAMA2=''\r\nSET @ACIKLAMA3=''\r\nSET @ACIKLAMA4=''\r\nSET @ACIKLAMA5=''\r\nSET @ACIKLAMA6=''\r\n\r\nDECLARE @PLANLANANMIKTAR INT \r\nDECLARE @URETIMBASLADIMI INT \r\n\r\nSELECT @PLANLANANMIKTAR=SUM(MIKTAR),@URETIMBASLADIMI=SUM(URETILENMIKTAR),@BIRIMKODU=BIRIMKODU FROM LOGOURETIM..ZZZ_ISEMIRLERI WHERE SIPARISNUMARASI=@SIPARISNUMARASI GROUP BY BIRIMKODU\r\nIF @URETIMBASLADIMI>0\r\nBEGIN \r\nSET @ACIKLAMA1='URETIM BASLADI'\r\nSET @ACIKLAMA2=CAST(@PLANLANANMIKTAR AS NVARCHAR(25))+  ' ' + @BIRIMKODU + ' PLANLANDI'\r\nSET @ACIKLAMA3=CAST(@URETIMBASLADIMI AS NVARCHAR(25))+  ' ' + @BIRIMKODU + ' URETILDI' \r\nEND\r\n\r\nDECLARE @SEVKIYATONAY INT \r\nSELECT TOP 1 @SEVKIYATONAY=SEVKIYATONAY FROM LOGOURETIM..ZZZ_ISEMIRLERI WHERE SIPARISNUMARASI=@SIPARISNUMARASI\r\nIF @SEVKIYATONAY>0\r\nBEGIN\r\nSET @ACIKLAMA4='SEVKIYAT ONAY VERILDI'\r\nEND\r\n\r\nDECLARE @YUKLEMETAMAMLANDIMI INT \r\nSELECT TOP 1 @YUKLEMETAMAMLANDIMI=YUKLEMETAMAMLANDIMI FROM LOGOURETIM..ZZZ_ISEMIRLERI WHERE SIPARISNUMARASI=@SIPARISNUMARASI\r\nIF @YUKLEMETAMAMLANDIMI>0\r\nBEGIN\r\nSET @ACIKLAMA5='YUKLEME TAMAMLANDIMI'\r\nSET @ACIKLAMA6=CAST(@URETIMBASLADIMI AS NVARCHAR(25))+  ' ' + @BIRIMKODU + ' YUKLENDI' \r\nEND\r\n\r\nUPDATE LG_126_01_ORFICHE SET GENEXP1=@ACIKLAMA1,GENEXP2=@ACIKLAMA2,GENEXP3=@ACIKLAMA3,GENEXP4=@ACIKLAMA4,GENEXP5=@ACIKLAMA5,GENEXP6=@ACIKLAMA6 WHERE FICHENO=@SIPARISNUMARASI\r\n\r\n";
            SQLCalistirParametreli(frmGiris.connStringLogo, sql, new SqlParameter("@PSIPARISNUMARASI", siparisNumarasi ?? ""));
        }
        /// <summary>
        /// Runs an unparameterized statement on frmGiris.connString. After success it queues a log
        /// row with the statement text through Logologkaydet, and if mesajCiksinmi is 1 it shows a
        /// confirmation box. Only SqlException is caught, and then nothing is logged or shown. A
        /// malformed connection string throws at the SqlConnection constructor, which is outside
        /// the try.
        /// </summary>
        public void SQLCalistir(string sql, float mesajCiksinmi = 0)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdInserttablodat = new SqlCommand(sql, cnn);
                cmdInserttablodat.ExecuteNonQuery();
                cnn.Close();
                // Logging happens after the connection is closed and only when the statement
                // succeeded.
                Logologkaydet("SQL", sql,System.DateTime.Now.ToString(),"0");
                if (mesajCiksinmi==1)
                {
                    MessageBox.Show("İşlem Yapıldı", "ONAY", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }

            }
            catch (SqlException)
            {
                cnn.Close();
            }
        }
        /// <summary>
        /// Same as SQLCalistir but against frmGiris.connStringLogo; the log row is still written to
        /// the frmGiris.connString database by Logologkaydet.
        /// </summary>
        public void SQLCalistirLogo(string sql, float mesajCiksinmi = 0)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connStringLogo);
            try
            {
                cnn.Open();
                SqlCommand cmdInserttablodat = new SqlCommand(sql, cnn);
                cmdInserttablodat.ExecuteNonQuery();
                cnn.Close();
                Logologkaydet("SQL", sql, System.DateTime.Now.ToString(), "0");
                if (mesajCiksinmi == 1)
                {
                    MessageBox.Show("İşlem Yapıldı", "ONAY", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }

            }
            catch (SqlException)
            {
                cnn.Close();
            }
        }
        /// <summary>
        /// Parameterized counterpart used by this class's write helpers. The log row holds the SQL
        /// text with parameter names only, not their values. The SqlParameter objects join this
        /// command's collection, so each instance can be passed to one call only.
        /// </summary>
        private void SQLCalistirParametreli(string baglanti, string sql, params SqlParameter[] parametreler)
        {
            SqlConnection cnn = new SqlConnection(baglanti);
            try
            {
                cnn.Open();
                SqlCommand cmdParametreli = new SqlCommand(sql, cnn);
                cmdParametreli.Parameters.AddRange(parametreler);
                cmdParametreli.ExecuteNonQuery();
                cnn.Close();
                Logologkaydet("SQL", sql, System.DateTime.Now.ToString(), "0");
            }
            catch (SqlException)
            {
                cnn.Close();
            }
        }
        /// <summary>
        /// Checks TBLSIPAMAS on frmGiris.connString for a header with FTIRSIP=6 and this number. A
        /// found row gives true, and a failure also gives true, so an error reads the same as a
        /// number already in use.
        /// </summary>
        public bool siparisNumarasiLogoVarmi(string fisNumarasi)
        {
            bool ret = false;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT * FROM TBLSIPAMAS WHERE FTIRSIP=6 AND FATIRS_NO=@FATIRSNO", cnn);
                cmdMax.Parameters.AddWithValue("@FATIRSNO", fisNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    ret = true;
                }
                drMax.Close();
                cnn.Close();
            }
            catch (Exception)
            {
                ret = true;
                cnn.Close();
            }
            return ret;
        }
        /// <summary>
        /// Runs the same check in TBLFATUIRS for FTIRSIP=3 and TIPI=2; returns true on a match or
        /// on failure.
        /// </summary>
        public bool irsaliyeNumarasiLogoVarmi(string fisNumarasi)
        {
            bool ret = false;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT * FROM TBLFATUIRS WHERE FTIRSIP=3 AND TIPI=2 AND FATIRS_NO=@FATIRSNO", cnn);
                cmdMax.Parameters.AddWithValue("@FATIRSNO", fisNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    ret = true;
                }
                drMax.Close();
                cnn.Close();
            }
            catch (Exception)
            {
                ret = true;
                cnn.Close();
            }
            return ret;
        }
        /// <summary>
        /// Returns the last length characters of param. A length above param.Length makes Substring
        /// throw ArgumentOutOfRangeException, and a null param throws NullReferenceException;
        /// sagdanOkuSagaDayali handles shorter input.
        /// </summary>
        public static string sagdanOku(string param, int length)
        {
            return param.Substring(param.Length - length, length);
        }

        /// <summary>
        /// Right-aligns param in a field of width length by prefixing asterisks and keeping the
        /// last length characters: ("AB", 4) gives "**AB" and ("12345", 3) gives "345". A null
        /// param concatenates as empty, so ("", 4) and (null, 4) both give "****".
        /// BugununPartiNumarasi prefixes zeros itself, so asterisks never reach its result.
        /// </summary>
        public static string sagdanOkuSagaDayali(string param, int length)
        {
            param = "**********************************************************************************" + param;
            return param.Substring(param.Length - length, length);
        }
        /// <summary>
        /// Left-aligns by appending asterisks and keeping the first kacKarakterOlucak characters,
        /// so ("ABC", 5) gives "ABC**" and ("ABCDEF", 3) gives "ABC". The padding is a fixed run,
        /// so a width beyond the input length plus that run throws ArgumentOutOfRangeException.
        /// </summary>
        public static string staticSoldanOkuSolaDayali(string gelenYazı, int kacKarakterOlucak)
        {
            gelenYazı += "***************************************************************************************************************************************************************";
            return gelenYazı.Substring(0, kacKarakterOlucak);
        }
        /// <summary>
        /// Works like staticSoldanOkuSolaDayali, then turns every asterisk into a space, including
        /// any that were in the input: ("A*B", 5) gives "A B  ".
        /// </summary>
        public string soldanOkuSolaDayali(string gelenYazi, int kacKarakterOlucak)
        {
            gelenYazi += "***************************************************************************************************************************************************************";
            return gelenYazi.Substring(0, kacKarakterOlucak).Replace("*", " ");
        }
        /// <summary>
        /// Writes the ListView as tab-separated text in the default ANSI code page, overwriting the
        /// file named by the trimmed dosyaAdi. Every header and cell is preceded by a tab, so each
        /// line starts with an empty first field. A missing SubItem index is skipped by the inner
        /// catch, which shortens that line instead of leaving an empty field. Success is shown only
        /// if the file exists afterwards, and any other exception is shown in a message box rather
        /// than thrown.
        /// </summary>
        public void Export2ExcelListView(System.Windows.Forms.ListView lvList, string dosyaAdi)
        {
            try
            {
                StreamWriter wr = new StreamWriter(dosyaAdi.Trim(), false, Encoding.Default);
                wr.AutoFlush = true;
                for (int i = 0; i < lvList.Columns.Count; i++)
                {
                    try
                    {
                        string gelenVeri = "\t" + lvList.Columns[i].Text.ToString();

                        wr.Write(gelenVeri);
                    }
                    catch
                    {
                    }
                }
                // The header line ends in a bare "\n", while data rows end with WriteLine's
                // Environment.NewLine.
                wr.Write("\n");
                for (int j1 = 0; j1 < lvList.Items.Count; j1++)
                {
                    String strRow = "";
                    for (int j2 = 0; j2 < lvList.Columns.Count; j2++)
                    {
                        try
                        {
                            strRow = strRow + "\t" + lvList.Items[j1].SubItems[j2].Text.ToString();
                        }
                        catch
                        {
                        }
                    }
                    wr.WriteLine(strRow);
                }

                wr.Close();
                FileInfo fi = new FileInfo(dosyaAdi.Trim());
                if (fi.Exists)
                {
                    MessageBox.Show("İşlem Tamamlandı", "Excel e Dosya Oluşturma", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Excel Olusturma Hatası");
            }
        }
        /// <summary>
        /// Writes the first ListView as the single-list overload does, then appends the second with
        /// its own header line in the same file. The two lists need not share columns, since each
        /// block has its own header.
        /// </summary>
        public void Export2ExcelListView(System.Windows.Forms.ListView lvList, System.Windows.Forms.ListView lvList2, string dosyaAdi)
        {
            try
            {
                StreamWriter wr = new StreamWriter(dosyaAdi.Trim(), false, Encoding.Default);
                wr.AutoFlush = true;

                for (int i = 0; i < lvList.Columns.Count; i++)
                {
                    try
                    {
                        string gelenVeri = "\t" + lvList.Columns[i].Text.ToString();

                        wr.Write(gelenVeri);
                    }
                    catch
                    {
                    }
                }
                wr.Write("\n");
                for (int j1 = 0; j1 < lvList.Items.Count; j1++)
                {
                    String strRow = "";
                    for (int j2 = 0; j2 < lvList.Columns.Count; j2++)
                    {
                        try
                        {
                            strRow = strRow + "\t" + lvList.Items[j1].SubItems[j2].Text.ToString();
                        }
                        catch
                        {
                        }
                    }
                    wr.WriteLine(strRow);
                }


                wr.AutoFlush = true;

                for (int i = 0; i < lvList2.Columns.Count; i++)
                {
                    try
                    {
                        string gelenVeri = "\t" + lvList2.Columns[i].Text.ToString();

                        wr.Write(gelenVeri);
                    }
                    catch
                    {
                    }
                }
                wr.Write("\n");

                for (int j1 = 0; j1 < lvList2.Items.Count; j1++)
                {
                    String strRow = "";
                    for (int j2 = 0; j2 < lvList2.Columns.Count; j2++)
                    {
                        try
                        {
                            strRow = strRow + "\t" + lvList2.Items[j1].SubItems[j2].Text.ToString();
                        }
                        catch
                        {
                        }
                    }
                    wr.WriteLine(strRow);
                }


                wr.Close();
                FileInfo fi = new FileInfo(dosyaAdi.Trim());
                if (fi.Exists)
                {
                    MessageBox.Show("İşlem Tamamlandı", "Excel e Dosya Oluşturma", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Excel Olusturma Hatası");
            }
        }
        /// <summary>
        /// True only for text Int32.Parse accepts: an optional sign and digits, with surrounding
        /// whitespace allowed. Decimals such as "3.5", values outside the int range, and null all
        /// give false.
        /// </summary>
        public static bool isNumeric(string Input2Parse)
        {

            try
            {

                Int32.Parse(Input2Parse);

                return (true);

            }

            catch (Exception)
            {

                return (false);

            }

        }
        /// <summary>
        /// Parses with Int32.Parse and returns yoksaDonusDegeri on any failure. DBNull.ToString()
        /// is "", so a database NULL read through ToString() maps to the fallback, as do decimals
        /// such as "2.5".
        /// </summary>
        public static int isNullToInt(string Input2Parse, int yoksaDonusDegeri)
        {

            try
            {

                return Int32.Parse(Input2Parse);

            }

            catch (Exception)
            {

                return (yoksaDonusDegeri);

            }

        }
        /// <summary>
        /// Uses double.TryParse with the current culture, so the decimal separator follows the
        /// machine's settings. Empty text, null, or text that does not parse gives
        /// yoksaDonusDegeri. Database values converted with ToString() use the same culture, so
        /// they parse back.
        /// </summary>
        public static double isNullToDouble(string Input2Parse, double yoksaDonusDegeri)
        {
            double sonuc;
            return double.TryParse(Input2Parse, out sonuc) ? sonuc : yoksaDonusDegeri;
        }
        /// <summary>
        /// Returns CARI_ISIM from TBLCASABIT, passed through the database function dbo.TRK, for the
        /// given account code. Returns "" when there is no row, the value is NULL, or the query
        /// fails.
        /// </summary>
        public string musteriAdiBul(string cari_kod)
        {
            string ret = "";
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT dbo.TRK(CARI_ISIM) AS UNVAN FROM TBLCASABIT WHERE CARI_KOD=@CARIKOD", cnn);
                cmdMax.Parameters.AddWithValue("@CARIKOD", cari_kod ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    ret = drMax["UNVAN"].ToString();
                }
                drMax.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
                ret = "";
            }
            return ret;
        }
        /// <summary>
        /// Same as musteriAdiBul for any TBLCASABIT column. kolonAdi is placed into the SQL text as
        /// given, so it must name an existing column or be a valid expression; otherwise the query
        /// fails and "" is returned.
        /// </summary>
        public string musteriTablosundanBul(string kolonAdi, string musteriKodu)
        {
            string ret = "";
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT dbo.TRK(" + kolonAdi + ") AS SONUC FROM TBLCASABIT WHERE CARI_KOD=@CARIKOD", cnn);
                cmdMax.Parameters.AddWithValue("@CARIKOD", musteriKodu ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    ret = drMax["SONUC"].ToString();
                }
                drMax.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
                ret = "";
            }
            return ret;
        }
        /// <summary>
        /// Reads KULL1S from TBLSTSABITEK for a stock code; returns "" for no row, NULL or failure.
        /// kull2s and kull3s repeat this for KULL2S and KULL3S.
        /// </summary>
        public string kull1s(string StokKodu)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT KULL1S AS SONUC FROM TBLSTSABITEK WHERE STOK_KODU=@STOKKODU", cnn);
                cmdMax.Parameters.AddWithValue("@STOKKODU", StokKodu ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();
                string ret = "";
                if (drMax.Read())
                {
                    ret = drMax["SONUC"].ToString();
                }
                drMax.Close();
                cnn.Close();
                return ret;
            }
            catch
            {
                cnn.Close();
                return "";
            }
        }
        /// <summary>
        /// KULL2S counterpart of kull1s, with the same "" fallbacks.
        /// </summary>
        public string kull2s(string StokKodu)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT KULL2S AS SONUC FROM TBLSTSABITEK WHERE STOK_KODU=@STOKKODU", cnn);
                cmdMax.Parameters.AddWithValue("@STOKKODU", StokKodu ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();
                string ret = "";
                if (drMax.Read())
                {
                    ret = drMax["SONUC"].ToString();
                }
                drMax.Close();
                cnn.Close();
                return ret;
            }
            catch
            {
                cnn.Close();
                return "";
            }
        }
        /// <summary>
        /// KULL3S counterpart of kull1s, with the same "" fallbacks.
        /// </summary>
        public string kull3s(string StokKodu)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT KULL3S AS SONUC FROM TBLSTSABITEK WHERE STOK_KODU=@STOKKODU", cnn);
                cmdMax.Parameters.AddWithValue("@STOKKODU", StokKodu ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();
                string ret = "";
                if (drMax.Read())
                {
                    ret = drMax["SONUC"].ToString();
                }
                drMax.Close();
                cnn.Close();
                return ret;
            }
            catch
            {
                cnn.Close();
                return "";
            }
        }
        /// <summary>
        /// Reads one value with a query built from its three arguments: ("T", "C", " WHERE A=1")
        /// becomes "SELECT TOP 1 C AS SONUC FROM T WHERE A=1". kosul is appended right after the
        /// table name, so it must start with a space or be empty. With no ORDER BY the server picks
        /// which row comes first. Returns "" on no row, NULL or error.
        /// </summary>
        public string tablodanVeriOku(string tabloAdi, string kolonAdi, string kosul)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT TOP 1 "+ kolonAdi + " AS SONUC FROM "+ tabloAdi + kosul, cnn);
                SqlDataReader drMax = cmdMax.ExecuteReader();
                string ret = "";
                if (drMax.Read())
                {
                    ret = drMax["SONUC"].ToString();
                }
                drMax.Close();
                cnn.Close();
                return ret;
            }
            catch
            {
                cnn.Close();
                return "";
            }
        }
        /// <summary>
        /// Runs the same query as tablodanVeriOku, but an empty result, a NULL value or an error
        /// all return bossaDonecekdeger. A stored empty string also gets the fallback, since after
        /// ToString() it cannot be told apart from NULL.
        /// </summary>
        public string tablodanVeriOkuBOssaDegerDondur(string tabloAdi, string kolonAdi, string kosul,string bossaDonecekdeger)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT TOP 1 " + kolonAdi + " AS SONUC FROM " + tabloAdi + kosul, cnn);
                SqlDataReader drMax = cmdMax.ExecuteReader();
                string ret = "";
                if (drMax.Read())
                {
                    ret = drMax["SONUC"].ToString();
                }
                drMax.Close();
                cnn.Close();
                if (ret=="")
                {
                    ret = bossaDonecekdeger;
                }
                return ret;
            }
            catch
            {
                cnn.Close();
                return bossaDonecekdeger;
            }
        }
        /// <summary>
        /// Queues the insert of one ZZZ_EVRAKKAYITLARI row on the thread pool and returns at once.
        /// The caller is not told whether it succeeded, and every exception inside the task is
        /// swallowed. Factory, firm, period and season are read from frmGiris when the task runs,
        /// not when the method is called.
        /// </summary>
        public static void evrakKayitlariKaydet(string kolonAdi, string kolonBilgi, string evrakTipi, string evrakNumarasi)
        {
            Task.Run(() =>
            {
                try
                {

                    using (SqlConnection cnn = new SqlConnection(frmGiris.connString))
                    {
                        cnn.Open();

                        // WHERE 1=0 returns no rows, so Fill only supplies the column layout;
                        // FillSchema first adds the table's keys and column constraints for the
                        // command builder.
                        SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM ZZZ_EVRAKKAYITLARI WHERE 1=0", cnn);
                        DataSet ds = new DataSet("NORVELIA");
                        da.FillSchema(ds, SchemaType.Source, "ZZZ_EVRAKKAYITLARI");
                        da.Fill(ds, "ZZZ_EVRAKKAYITLARI");
                        DataTable dt = ds.Tables["ZZZ_EVRAKKAYITLARI"];
                        DataRow newRow = dt.NewRow();
                        newRow["KOLONADI"] = kolonAdi;
                        newRow["KOLONBILGI"] = kolonBilgi;
                        newRow["EVRAKTIPI"] = evrakTipi;
                        newRow["EVRAKNUMARASI"] = evrakNumarasi;
                        newRow["FABRIKAKODU"] = frmGiris.fabrikaKodu;
                        newRow["FIRMANO"] = frmGiris.firmaNo;
                        newRow["DONEMNO"] = frmGiris.donemNo;
                        newRow["SEZON"] = frmGiris.parametreAktifSezon;
                        dt.Rows.Add(newRow);
                        // The SqlCommandBuilder derives the INSERT from the adapter's SELECT, and
                        // Update sends it for the one added row.
                        SqlCommandBuilder cb = new SqlCommandBuilder(da);
                        da.Update(ds, "ZZZ_EVRAKKAYITLARI");
                    }
                }
                catch
                {
                }
            });
        }
        /// <summary>
        /// Same queued insert for ZZZ_URETICILER, with AKTIF, Active and OptimisticLockField set to
        /// 1. Unlike evrakKayitlariKaydet, the factory code comes from the argument rather than
        /// frmGiris.
        /// </summary>
        public static void evrakKayitlariGGNKaydet(string ggn, string traceNumber,string lotNo, string uretici, string fabrikaKodu, string sezonKodu)
        {
            Task.Run(() =>
            {
                try
                {

                    using (SqlConnection cnn = new SqlConnection(frmGiris.connString))
                    {
                        cnn.Open();

                        SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM ZZZ_URETICILER WHERE 1=0", cnn);
                        DataSet ds = new DataSet("NORVELIA");
                        da.FillSchema(ds, SchemaType.Source, "ZZZ_URETICILER");
                        da.Fill(ds, "ZZZ_URETICILER");
                        DataTable dt = ds.Tables["ZZZ_URETICILER"];
                        DataRow newRow = dt.NewRow();
                        newRow["SEZON"] = sezonKodu;
                        newRow["TRACENUMBER"] = traceNumber;
                        newRow["LOTNO"] = lotNo;
                        newRow["URETICIADI"] = uretici;
                        newRow["GGN"] = ggn;
                        newRow["AKTIF"] = 1;
                        newRow["Active"] = 1;
                        newRow["OptimisticLockField"] = 1;
                        newRow["FABRIKAKODU"] = fabrikaKodu;
                        dt.Rows.Add(newRow);
                        SqlCommandBuilder cb = new SqlCommandBuilder(da);
                        da.Update(ds, "ZZZ_URETICILER");
                    }
                }
                catch
                {
                }
            });
        }
        /// <summary>
        /// Packs a time of day into one number, with hour, minute and second each in its own byte
        /// above a zero low byte. For 14:30:15 this is 14 × 16,777,216 + 30 × 65,536 + 15 × 256 =
        /// 236,850,944. The products are computed in int before widening to long; for hours 0–23
        /// the largest term, 23 × 16,777,216 = 385,875,968, fits. Minutes or seconds above 255
        /// spill into the next byte.
        /// </summary>
        public static long logodakiZaman(int saat, int dakika, int saniye)
        {

            int dk = 0;
            int snyV = 0;


            int H = saat;
            dk = dakika;
            snyV = saniye;

            return (H * 256 * 256 * 256) + (dk * 256 * 256) + (snyV * 256);
        }
        /// <summary>
        /// Reads the item NAME from LG_&lt;firmaNo&gt;_ITEMS on frmGiris.connStringLogo, with the
        /// firm number taken from frmGiris.firmaNo, and passes it through ZararliKarakterTemizle.
        /// Returns "" on no row or failure.
        /// </summary>
        public string stokAdiBul(string stokKodu)
        {
            string ret = "";
            SqlConnection cnn = new SqlConnection(frmGiris.connStringLogo);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT [NAME] AS STOK_ADI FROM LG_" + frmGiris.firmaNo.ToString() + "_ITEMS WHERE CODE=@CODE", cnn);
                cmdMax.Parameters.AddWithValue("@CODE", stokKodu ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    ret = ZararliKarakterTemizle(drMax["STOK_ADI"].ToString());
                }
                drMax.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
                ret = "";
            }
            return ret;
        }
        /// <summary>
        /// Computes (PAYDA2 / PAY2) × PAY4 / PAYDA4 from TBLSTSABIT on the server: PAYDA2 = 12,
        /// PAY2 = 1, PAY4 = 2, PAYDA4 = 1 gives 24. A zero divisor makes the query fail, and a NULL
        /// factor gives NULL, which reads as "" and fails double.Parse. Both cases return 0, as
        /// does a missing stock.
        /// </summary>
        public double StokPaletNetAgirlik(string stokKodu)
        {
            double ret = 0;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT ((PAYDA2/PAY2)*PAY4/PAYDA4) AS NETAGIRLIK FROM TBLSTSABIT WHERE STOK_KODU=@STOKKODU", cnn);
                cmdMax.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    ret = double.Parse(drMax["NETAGIRLIK"].ToString());
                }
                drMax.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
                ret = 0;
            }
            return ret;
        }
        /// <summary>
        /// Returns only the BIRIMKODU that StokDetay would fill for the same stock code and unit
        /// number; returns "" on no row or failure.
        /// </summary>
        public string StokBirimBul(string stokKodu,int birimNumarasi)
        {
            string ret = "";
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT BIRIMKODU FROM TBLSTOKBAR WHERE STOK_KODU=@STOKKODU AND I_YEDEK1="+ birimNumarasi.ToString(), cnn);
                cmdMax.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    ret = drMax["BIRIMKODU"].ToString();
                }
                drMax.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
                ret = "";
            }
            return ret;
        }
        /// <summary>
        /// Removes the quote, angle brackets, percent sign and asterisk, turns comma, plus, minus
        /// and both parentheses into dots, and turns ampersand into "B": "A&amp;B (2,5)" becomes
        /// "ABB .2.5.". Null or empty text is returned unchanged.
        /// </summary>
        public string ZararliKarakterTemizle(string strVeri)
        {
            if (!string.IsNullOrEmpty(strVeri))
            {
                strVeri = strVeri.Replace("'", "");
                strVeri = strVeri.Replace(">", "");
                strVeri = strVeri.Replace("<", "");
                strVeri = strVeri.Replace("%", "");
                strVeri = strVeri.Replace("*", "");
                strVeri = strVeri.Replace(",", ".");
                strVeri = strVeri.Replace("+", ".");
                strVeri = strVeri.Replace("-", ".");
                strVeri = strVeri.Replace("&", "B");
                strVeri = strVeri.Replace("(", ".");
                strVeri = strVeri.Replace(")", ".");
            }
            return strVeri;
        }
        /// <summary>
        /// Queues a ZZZ_LOGS row on the thread pool and returns immediately, swallowing any failure
        /// inside the task. The action text gets the logged-in user name from frmGiris appended
        /// after a space, read when the task runs; factory, firm and period also come from
        /// frmGiris. The SQL helpers pass their statement text as islem.
        /// </summary>
        public static void Logologkaydet(string hata, string islem, string zaman, string siraNumarasi)
        {
            Task.Run(() =>
            {
                try
                {
                    string loginIslem = islem + " " + frmGiris.girisYapanKullanici;

                    using (SqlConnection cnn = new SqlConnection(frmGiris.connString))
                    {
                        cnn.Open();

                        SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM ZZZ_LOGS WHERE 1=0", cnn);
                        DataSet ds = new DataSet("NORVELIA");
                        da.FillSchema(ds, SchemaType.Source, "ZZZ_LOGS");
                        da.Fill(ds, "ZZZ_LOGS");
                        DataTable dt = ds.Tables["ZZZ_LOGS"];
                        DataRow newRow = dt.NewRow();
                        newRow["HATA"] = hata;
                        newRow["ISLEM"] = loginIslem;
                        newRow["ZAMAN"] = zaman;
                        newRow["SIRANUMARASI"] = siraNumarasi;
                        newRow["FABRIKAKODU"] = frmGiris.fabrikaKodu;
                        newRow["FIRMANO"] = frmGiris.firmaNo;
                        newRow["DONEMNO"] = frmGiris.donemNo;
                        dt.Rows.Add(newRow);
                        SqlCommandBuilder cb = new SqlCommandBuilder(da);
                        da.Update(ds, "ZZZ_LOGS");
                    }
                }

                catch
                {
                }
            });
        }
        /// <summary>
        /// Inserts one ZZZ_ETIKETHAREKETLERI row synchronously, unlike the queued inserts above, so
        /// the row exists when the method returns unless an exception was swallowed. CreatedOn and
        /// LastModifiedOn both get the local time of the call, while ZAMAN gets the caller's time.
        /// User, factory, firm and period come from frmGiris, and the work order type is stored in
        /// the ISLEM column.
        /// </summary>
        public static void EtiketHareketKaydet(string gelenEtiketNumarasi, string gelenIsEmriTipi, DateTime gelenZaman, string gelenIslemAciklama, string gelenCariKodu, double gelenMiktar, string gelenBirimKodu, double gelenSeleSayisi, double gelenSeleMiktari, double gelenPalet, double gelenTransPalet, double gelenNetAgirlik, double gelenBrutAgirlik)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {

                cnn.Open();

                SqlDataAdapter da2 = new SqlDataAdapter("SELECT * FROM ZZZ_ETIKETHAREKETLERI WHERE 1=0", frmGiris.connString);
                DataSet ds2 = new DataSet("NORVELIA");
                da2.FillSchema(ds2, SchemaType.Source, "ZZZ_ETIKETHAREKETLERI");
                da2.Fill(ds2, "ZZZ_ETIKETHAREKETLERI");
                DataTable dt2 = ds2.Tables["ZZZ_ETIKETHAREKETLERI"];
                DataRow newRow2 = dt2.NewRow();
                newRow2["CreatedOn"] = System.DateTime.Now;
                newRow2["LastModifiedOn"] = System.DateTime.Now;
                newRow2["Active"] = 1;
                newRow2["ISLEM"] = gelenIsEmriTipi;
                newRow2["ISLEMACIKLAMA"] = gelenIslemAciklama;
                newRow2["ZAMAN"] = gelenZaman;
                newRow2["CARIKODU"] = gelenCariKodu;
                newRow2["ETIKETNUMARASI"] = gelenEtiketNumarasi;
                newRow2["MIKTAR"] = gelenMiktar;
                newRow2["BIRIMKODU"] = gelenBirimKodu;
                newRow2["SELESAYISI"] = gelenSeleSayisi;
                newRow2["SELEMIKTARI"] = gelenSeleMiktari;
                newRow2["PALET"] = gelenPalet;
                newRow2["TRANSPALET"] = gelenTransPalet;
                newRow2["NETAGIRLIK"] = gelenNetAgirlik;
                newRow2["BRUTAGIRLIK"] = gelenBrutAgirlik;
                newRow2["KULLANICI"] = frmGiris.girisYapanKullanici;
                newRow2["FABRIKAKODU"] = frmGiris.fabrikaKodu;
                newRow2["FIRMANO"] = frmGiris.firmaNo;
                newRow2["DONEMNO"] = frmGiris.donemNo;
                dt2.Rows.Add(newRow2);
                SqlCommandBuilder cb2 = new SqlCommandBuilder(da2);
                da2.Update(ds2, "ZZZ_ETIKETHAREKETLERI");
                cnn.Close();

            }
            catch
            {
                cnn.Close();
            }
        }
        /// <summary>
        /// Sums one ZZZ_TABLOURETIM column over the production rows of a stock code, order and work
        /// order. kolonAdi is placed into SUM() as given, for example "NETAGIRLIK". ISNULL makes no
        /// matching rows give 0, and any failure also gives 0.
        /// </summary>
        public double sipariseUretilenMiktarlar(string isEmriNumarasi, string siparisNumarasi, string stokKodu, string kolonAdi)
        {
            double ret = 0;
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT ISNULL(SUM(" + kolonAdi + "),0) AS MIKTAR FROM ZZZ_TABLOURETIM WHERE STOK_KODU=@STOKKODU AND SIPARISNUMARASI=@SIPARISNUMARASI AND ISEMRINO=@ISEMRINO", cnn);
                cmdMax.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                cmdMax.Parameters.AddWithValue("@SIPARISNUMARASI", siparisNumarasi ?? "");
                cmdMax.Parameters.AddWithValue("@ISEMRINO", isEmriNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    ret = double.Parse(drMax["MIKTAR"].ToString());
                }
                drMax.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
                ret = 0;
            }
            return ret;
        }
        /// <summary>
        /// Unlike isNumeric, this accepts decimals, using double.Parse with the current culture;
        /// null and unparseable text give false.
        /// </summary>
        internal bool sayimi(string deger)
        {
            bool ret = false;
            try
            {
                double k = double.Parse(deger);
                ret = true;
            }
            catch (Exception ex)
            {

                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Returns the order number itself when ZZZ_ISEMIRLERI holds any work order for it, and ""
        /// otherwise or on failure, so the result is tested for emptiness rather than as a bool.
        /// </summary>
        public string siparisNumarasiVarmi(string siparisNumarasi)
        {
            string ret = "";
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT SIPARISNUMARASI FROM ZZZ_ISEMIRLERI WHERE SIPARISNUMARASI=@SIPARISNUMARASI", cnn);
                cmdMax.Parameters.AddWithValue("@SIPARISNUMARASI", siparisNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    ret = drMax["SIPARISNUMARASI"].ToString();
                }
                drMax.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
                ret = "";
            }
            return ret;
        }
        /// <summary>
        /// Returns the order number of the first work order that matches both the work order number
        /// and the stock code; returns "" on no match or failure.
        /// </summary>
        public string siparisNumarasiBulIsEmrinden(string isEmriNUmarasi, string stokKodu)
        {
            string ret = "";
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT SIPARISNUMARASI FROM ZZZ_ISEMIRLERI WHERE ISEMRINO=@ISEMRINO AND STOKKODU=@STOKKODU", cnn);
                cmdMax.Parameters.AddWithValue("@ISEMRINO", isEmriNUmarasi ?? "");
                cmdMax.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    ret = drMax["SIPARISNUMARASI"].ToString();
                }
                drMax.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
                ret = "";
            }
            return ret;
        }
        /// <summary>
        /// Returns the FISNO of the first row for the customer that is still SATILDI=1, not
        /// deleted, and of type 'CARISEVK'; returns "" when there is none. Which row comes first is
        /// up to the server.
        /// </summary>
        public string YarimKalmisSiparisVarmi(string musteriKodu)
        {
            string ret = "";
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT FISNO FROM ZZZ_ADRESYERLESIM WHERE ASILCARI=@ASILCARI AND SATILDI=1 AND SILINDIMI=0 AND ISEMRITIPI='CARISEVK'", cnn);
                cmdMax.Parameters.AddWithValue("@ASILCARI", musteriKodu ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    ret = drMax["FISNO"].ToString();
                }
                drMax.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
                ret = "";
            }
            return ret;
        }
        /// <summary>
        /// Reverse of siparisNumarasiBulIsEmrinden: returns the first work order number for an
        /// order and stock code, or "".
        /// </summary>
        public string isEmriNumarasiBul(string siparisNumarasi, string stokKodu)
        {
            string ret = "";
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT ISEMRINO FROM ZZZ_ISEMIRLERI WHERE SIPARISNUMARASI=@SIPARISNUMARASI AND STOKKODU=@STOKKODU", cnn);
                cmdMax.Parameters.AddWithValue("@SIPARISNUMARASI", siparisNumarasi ?? "");
                cmdMax.Parameters.AddWithValue("@STOKKODU", stokKodu ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    ret = drMax["ISEMRINO"].ToString();
                }
                drMax.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
                ret = "";
            }
            return ret;
        }
        /// <summary>
        /// Returns the work order number back when it exists in ZZZ_ISEMIRLERI, and "" otherwise or
        /// on failure.
        /// </summary>
        public string isEmriNumarasiVarmi(string isEmriNumarasi)
        {
            string ret = "";
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SELECT ISEMRINO FROM ZZZ_ISEMIRLERI WHERE ISEMRINO=@ISEMRINO", cnn);
                cmdMax.Parameters.AddWithValue("@ISEMRINO", isEmriNumarasi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();

                if (drMax.Read())
                {
                    ret = drMax["ISEMRINO"].ToString();
                }
                drMax.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
                ret = "";
            }
            return ret;
        }
        /// <summary>
        /// Falls back only for null or exactly ""; whitespace such as " " is returned as is.
        /// </summary>
        public static string DegerBosIse(string deger, string donusDegeri)
        {
            if (deger == "" || deger==null)
            {
                return donusDegeri;
            }
            return deger;
        }
        /// <summary>
        /// Recomputes a work order's produced quantity and weights from its 'PLANLI' label rows in
        /// one parameterized batch. "" returns at once. null passes the check and is then sent as
        /// "", which matches work orders whose number is empty.
        /// </summary>
        public void IsEmriMiktarGuncelle(string ISEMRINO)
        {
            if (ISEMRINO=="")
            {
                return;
            }
            string sql = "";

            sql += "DECLARE @ISEMRINO NVARCHAR(20) ";
            sql += "DECLARE @MIKTAR FLOAT ";
            sql += "DECLARE @NETAGIRLIK FLOAT ";
            sql += "DECLARE @BRUTAGIRLIK FLOAT ";
            sql = sql + "SET @ISEMRINO=@PISEMRINO ";
            // Both tables first force MIKTAR to 1 on 'PLANLI' rows, so the produced quantity
            // becomes a count of rows. Rows with MIKTAR 1, 5 and NULL become 1, 1 and NULL,
            // because NULL<>1 is not true, and SUM then gives 2.
            sql += "UPDATE ZZZ_ADRESYERLESIM SET MIKTAR=1 WHERE FISNO=@ISEMRINO AND ISEMRITIPI='PLANLI' AND MIKTAR<>1 ";
            sql += "UPDATE ZZZ_TABLOURETIM SET MIKTAR=1 WHERE ISEMRINO=@ISEMRINO AND TIPI='PLANLI' AND MIKTAR<>1 ";
            // REWORK=0 also excludes rows whose REWORK is NULL. ISNULL turns an empty sum into 0,
            // so the work order is still written, with zeros.
            sql += "SELECT @MIKTAR = ISNULL(SUM(MIKTAR),0) FROM ZZZ_TABLOURETIM WHERE TIPI='PLANLI' AND ISEMRINO=@ISEMRINO AND REWORK=0 ";
            sql += "SELECT @NETAGIRLIK = ISNULL(SUM(NETAGIRLIK),0) FROM ZZZ_TABLOURETIM WHERE TIPI='PLANLI' AND ISEMRINO=@ISEMRINO  AND REWORK=0 ";
            sql += "SELECT @BRUTAGIRLIK = ISNULL(SUM(BRUTAGIRLIK),0) FROM ZZZ_TABLOURETIM WHERE TIPI='PLANLI' AND ISEMRINO=@ISEMRINO  AND REWORK=0 ";
            sql += "UPDATE ZZZ_ISEMIRLERI SET URETILENMIKTAR=@MIKTAR,NETAGIRLIK=@NETAGIRLIK,BRUTAGIRLIK=@BRUTAGIRLIK WHERE ISEMRINO=@ISEMRINO";
            SQLCalistirParametreli(frmGiris.connString, sql, new SqlParameter("@PISEMRINO", ISEMRINO ?? ""));
        }
        /// <summary>
        /// Runs IsEmriMiktarGuncelle for every row of ZZZ_ISEMIRLERI while this reader stays open;
        /// each update uses its own connection. A work order number on several rows is recomputed
        /// once per row. An exception ends the loop and leaves the remaining work orders unchanged.
        /// </summary>
        public void TumIsEmirleriniGuncelle()
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmd = new SqlCommand("SELECT * FROM ZZZ_ISEMIRLERI", cnn);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    IsEmriMiktarGuncelle(dr["ISEMRINO"].ToString());
                }
                dr.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
            }
        }
        /// <summary>
        /// For every address row whose BRUTAGIRLIK is NULL, copies stock, unit, warehouse, original
        /// weights, pallets, weights, quantity and ratio fields from another row of the same label
        /// that has BRUTAGIRLIK. The EXISTS filter leaves rows without such a source untouched.
        /// MIKTAR, PAY and PAYDA also need a source with MIKTAR above 0; without one they are set
        /// to NULL. Each column runs its own TOP 1 with no ORDER BY, so with several source rows
        /// the values need not come from one row.
        /// </summary>
        public void TumEtiketBrutNetVeDigerEksikleriGuncelle()
        {
            string sql = "UPDATE ZZZ_ADRESYERLESIM\r\nSET\r\n    STOKKODU = (SELECT TOP 1 STOKKODU FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    BIRIMKODU = (SELECT TOP 1 BIRIMKODU FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    DEPOKODU = (SELECT TOP 1 DEPOKODU FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    ORJNET = (SELECT TOP 1 ORJNET FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    ORJBRUT = (SELECT TOP 1 ORJBRUT FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    TRANSPALET = (SELECT TOP 1 TRANSPALET FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    PALET = (SELECT TOP 1 PALET FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    NETAGIRLIK = (SELECT TOP 1 NETAGIRLIK FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    BRUTAGIRLIK = (SELECT TOP 1 BRUTAGIRLIK FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\nMIKTAR = (SELECT TOP 1 MIKTAR FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.MIKTAR>0 AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n\tPAY = (SELECT TOP 1 PAY FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.MIKTAR>0 AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n\tPAYDA = (SELECT TOP 1 PAYDA FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.MIKTAR>0 AND Kaynak.BRUTAGIRLIK IS NOT NULL)\r\nWHERE\r\n    BRUTAGIRLIK IS NULL\r\n    AND EXISTS (SELECT 1 FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL);";
            SQLCalistir(sql, 0);
        }
        /// <summary>
        /// Performs the same fill-in as TumEtiketBrutNetVeDigerEksikleriGuncelle, limited to one
        /// label by the trailing ETIKETNUMARASI condition and sent as a parameterized statement.
        /// </summary>
        public void EtiketBrutNetVeDigerEksikleriGuncelle(string ETIKETNUMARASI)
        {
            string sql = "UPDATE ZZZ_ADRESYERLESIM\r\nSET\r\n    STOKKODU = (SELECT TOP 1 STOKKODU FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    BIRIMKODU = (SELECT TOP 1 BIRIMKODU FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    DEPOKODU = (SELECT TOP 1 DEPOKODU FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    ORJNET = (SELECT TOP 1 ORJNET FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    ORJBRUT = (SELECT TOP 1 ORJBRUT FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    TRANSPALET = (SELECT TOP 1 TRANSPALET FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    PALET = (SELECT TOP 1 PALET FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    NETAGIRLIK = (SELECT TOP 1 NETAGIRLIK FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    BRUTAGIRLIK = (SELECT TOP 1 BRUTAGIRLIK FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n    MIKTAR = (SELECT TOP 1 MIKTAR FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.MIKTAR>0 AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n\tPAY = (SELECT TOP 1 PAY FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.MIKTAR>0 AND Kaynak.BRUTAGIRLIK IS NOT NULL),\r\n\tPAYDA = (SELECT TOP 1 PAYDA FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.MIKTAR>0 AND Kaynak.BRUTAGIRLIK IS NOT NULL)\r\nWHERE\r\n    BRUTAGIRLIK IS NULL\r\n    AND EXISTS (SELECT 1 FROM ZZZ_ADRESYERLESIM AS Kaynak WHERE Kaynak.ETIKETNUMARASI = ZZZ_ADRESYERLESIM.ETIKETNUMARASI AND Kaynak.BRUTAGIRLIK IS NOT NULL) AND ETIKETNUMARASI=@ETIKETNUMARASI;";
            SQLCalistirParametreli(frmGiris.connString, sql, new SqlParameter("@ETIKETNUMARASI", ETIKETNUMARASI ?? ""));
        }
        /// <summary>
        /// Takes a caller-written query instead of reading the whole table. Its result must have an
        /// ISEMRINO column; otherwise the first row throws on the column name and the catch ends
        /// the loop with nothing updated.
        /// </summary>
        public void TumIsEmirleriniGuncelle(string Sorgu)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmd = new SqlCommand(Sorgu, cnn);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    IsEmriMiktarGuncelle(dr["ISEMRINO"].ToString());
                }
                dr.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
            }
        }
        /// <summary>
        /// Creates any of the module's working tables missing from the frmGiris.connString
        /// database. Each definition is sent only when tabloVarmi reports the table absent, and an
        /// existing table is never altered, so columns added to a definition here do not reach
        /// databases where the table already exists. SQLCalistir swallows failures per statement,
        /// so one failed table does not stop the next.
        /// </summary>
        public void TablolariOlustur()
        {
           
               
                // A single CREATE TABLE statement with no GO separators, so it can go to
                // SQLCalistir as is.
                string sql1 = "CREATE TABLE [dbo].[ZZZ_ADRESYERLESIM](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[ADRESKODU] [nvarchar](50) NULL,\r\n\t[STOKKODU] [nvarchar](50) NULL,\r\n\t[PARTINO] [nvarchar](50) NULL,\r\n\t[URETIMTARIHI] [smalldatetime] NULL,\r\n\t[BIRIMKODU] [nvarchar](50) NULL,\r\n\t[MIKTAR] [float] NULL,\r\n\t[PAY] [float] NULL,\r\n\t[PAYDA] [float] NULL,\r\n\t[YERLESTIRMETARIHI] [smalldatetime] NULL,\r\n\t[GIRISCIKISTIPI] [nvarchar](50) NULL,\r\n\t[TIPI] [nvarchar](50) NULL,\r\n    [SEZON] [nvarchar](50) NULL,\r\n    [EVRAKTIPI] [nvarchar](50) NULL,\r\n    [FABRIKAKODU] [nvarchar](50) NULL,\r\n    [FIRMANO] int NULL,\r\n    [DONEMNO] int NULL,\r\n\t[TERMINALID] [nvarchar](50) NULL,\r\n\t[SUBEKODU] [nvarchar](50) NULL,\r\n\t[DEPOKODU] [nvarchar](50) NULL,\r\n\t[GELENID] [nvarchar](50) NULL,\r\n\t[FISNO] [nvarchar](50) NULL,\r\n\t[ASILCARI] [nvarchar](50) NULL,\r\n\t[ADRESCARI] [nvarchar](50) NULL,\r\n\t[SILINDIMI] [int] NULL CONSTRAINT [DF__ZZZ_ADRES__SILIN__176E7E35]  DEFAULT ((0)),\r\n\t[ETIKETNUMARASI] [int] NULL,\r\n\t[SIPARISNUMARASI] [nvarchar](50) NULL,\r\n\t[BOLGEKODU] [nvarchar](100) NULL,\r\n\t[KALITE] [nvarchar](50) NULL,\r\n\t[URETIM] [nvarchar](50) NULL,\r\n\t[VARDIYA] [nvarchar](50) NULL,\r\n\t[PLAKA] [nvarchar](100) NULL,\r\n\t[CESIT] [nvarchar](50) NULL,\r\n\t[ISEMRITIPI] [nvarchar](50) NULL,\r\n\t[SATILDI] [int] NULL,\r\n\t[SELESAYISI] [int] NULL,\r\n\t[SELEMIKTARI] [float] NULL,\r\n\t[GGNLOTNO] [nvarchar](50) NULL,\r\n\t[REWORK] [int] NULL,\r\n\t[TURSAYISI] [int] NULL,\r\n\t[VIRMANETIKET] int NULL,\r\n\t[TAKIPNO] [nvarchar](50) NULL,\r\n\t[TRACENUMBER] [nvarchar](50) NULL,\r\n\t[LOTNO] [nvarchar](50) NULL,\r\n\t[URETICI] [nvarchar](50) NULL,\r\n\t[RENK] [nvarchar](50) NULL,\r\n CONSTRAINT [PK_ZZZ_ADRESYERLESIM] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]";
                if (!tabloVarmi("ZZZ_ADRESYERLESIM"))
                {
                    SQLCalistir(sql1, 0);
                }


                string sql2 = "CREATE TABLE [dbo].[ZZZ_MUSTAHSILDETAY](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n    [FABRIKAKODU] [nvarchar](50) NULL,\r\n    [FIRMANO] int NULL,\r\n    [DONEMNO] int NULL,\r\n\t[STOKKODU] [nvarchar](50) NOT NULL,\r\n\t[OKUTULANBARKOD] [nvarchar](255) NULL,\r\n\t[KULLANICIKODU] [nvarchar](50) NOT NULL,\r\n\t[SEZONKODU] [nvarchar](50) NOT NULL,\r\n\t[MUSTERIKODU] [nvarchar](50) NOT NULL,\r\n\t[BOLGEKODU] [nvarchar](50) NOT NULL,\r\n\t[TARIH] [datetime] NOT NULL,\r\n\t[KASAADEDI] [int] NOT NULL,\r\n\t[BRUTKG] [float] NOT NULL,\r\n\t[DARA] [float] NOT NULL,\r\n\t[FIRE] [float] NOT NULL,\r\n\t[NETKG] [float] NOT NULL,\r\n\t[FIYAT] [float] NOT NULL,\r\n\t[NETTUTAR] [float] NOT NULL,\r\n\t[ONAYLANDIMI] [int] NOT NULL,\r\n\t[MASTERTAKIPGUID] [nvarchar](50) NULL,\r\n\t[TAKIPGUID] [nvarchar](50) NOT NULL,\r\n\t[ZAMAN] [datetime] NOT NULL,\r\n\t[AKTARILDI] [int] NULL,\r\n\t[VADETARIHI] [datetime] NULL,\r\n\t[TCKIMLIKNO] [nvarchar](50) NULL,\r\n\t[BORC] [float] NULL,\r\n\t[BORCSORGULANDI] [int] NULL,\r\n\t[NETSISFISNO] [nvarchar](50) NULL,\r\n\t[BRUTTUTAR] [float] NULL,\r\n\t[BORSA] [float] NULL,\r\n\t[STOPAJ] [float] NULL,\r\n\t[FON] [float] NULL,\r\n\t[BAGKURKESINTI] [float] NULL,\r\n CONSTRAINT [PK_ZZZ_MUSTAHSILDETAY] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]";
                if (!tabloVarmi("ZZZ_MUSTAHSILDETAY"))
                {
                    SQLCalistir(sql2, 0);
                }


                string sql3 = "CREATE TABLE [dbo].[ZZZ_MUSTAHSILMASTER](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n    [FABRIKAKODU] [nvarchar](50) NULL,\r\n    [FIRMANO] int NULL,\r\n    [DONEMNO] int NULL,\r\n\t[KULLANICIKODU] [nvarchar](50) NOT NULL,\r\n\t[SEZONKODU] [nvarchar](50) NOT NULL,\r\n\t[MUSTERIKODU] [nvarchar](50) NOT NULL,\r\n\t[BOLGEKODU] [nvarchar](50) NOT NULL,\r\n\t[TARIH] [datetime] NOT NULL,\r\n\t[KASAADEDI] [int] NOT NULL,\r\n\t[BRUTKG] [float] NOT NULL,\r\n\t[DARA] [float] NOT NULL,\r\n\t[FIRE] [float] NOT NULL,\r\n\t[NETKG] [float] NOT NULL,\r\n\t[NETTUTAR] [float] NOT NULL,\r\n\t[ONAYLANDIMI] [int] NOT NULL,\r\n\t[TAKIPGUID] [nvarchar](50) NOT NULL,\r\n\t[ZAMAN] [datetime] NOT NULL,\r\n\t[AKTARILDI] [int] NULL,\r\n\t[YAZDIRILDIMI] [int] NULL,\r\n\t[IMZA] [image] NULL,\r\n\t[VADETARIHI] [datetime] NULL,\r\n\t[NETSISFISNO] [nvarchar](50) NULL,\r\n\t[BRUTTUTAR] [float] NULL,\r\n\t[BORSA] [float] NULL,\r\n\t[STOPAJ] [float] NULL,\r\n\t[FON] [float] NULL,\r\n\t[BAGKURKESINTI] [float] NULL,\r\n CONSTRAINT [PK_ZZZ_MUSTAHSILMASTER] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";
                if (!tabloVarmi("ZZZ_MUSTAHSILMASTER"))
                {
                    SQLCalistir(sql3, 0);
                }


                string sql4 = "CREATE TABLE [dbo].[ZZZ_MUSTAHSILKASA](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n    [FABRIKAKODU] [nvarchar](50) NULL,\r\n    [FIRMANO] int NULL,\r\n    [DONEMNO] int NULL,\r\n\t[TAKIPGUID] [nvarchar](50) NULL,\r\n\t[BARKOD] [nvarchar](255) NULL,\r\n\t[ZAMAN] [datetime] NULL,\r\n\t[ISEMRINO] [nvarchar](50) NULL,\r\n\t[AKTARILDI] [int] NULL,\r\n CONSTRAINT [PK_ZZZ_MUSTAHSILKASA] PRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]";
                if (!tabloVarmi("ZZZ_MUSTAHSILKASA"))
                {
                    SQLCalistir(sql4, 0);
                }


                string sql5 = "CREATE TABLE [dbo].[ZZZ_TABLODAT](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n    [FABRIKAKODU] [nvarchar](50) NULL,\r\n    [FIRMANO] int NULL,\r\n    [DONEMNO] int NULL,\r\n\t[SUBE_KODU] [smallint] NULL,\r\n\t[SUBE_ADI] [nvarchar](35) NULL,\r\n\t[STOK_KODU] [nvarchar](35) NULL,\r\n\t[STOK_ADI] [nvarchar](50) NULL,\r\n\t[DEPO_KODU] [smallint] NULL,\r\n\t[DEPO_ADI] [nvarchar](35) NULL,\r\n\t[CEVRIM] [real] NULL,\r\n\t[MIKTAR] [real] NULL,\r\n\t[TARIH] [datetime] NULL,\r\n\t[ACIKLAMA] [nvarchar](35) NULL,\r\n\t[HDEPO_KODU] [smallint] NULL,\r\n\t[HDEPO_ADI] [nvarchar](35) NULL,\r\n\t[HSUBE_KODU] [smallint] NULL,\r\n\t[HSUBE_ADI] [nvarchar](35) NULL,\r\n\t[FISNO] [nvarchar](50) NULL,\r\n\t[CARI_KODU] [nvarchar](50) NULL,\r\n\t[BARKOD] [nvarchar](255) NULL,\r\n\t[AKTARILDI] [int] NULL,\r\n\t[CARI_KODU2] [nvarchar](50) NULL,\r\n\t[PROJE_KODU] [nvarchar](50) NULL,\r\n\t[EKALAN1] [nvarchar](50) NULL,\r\n\t[SERINO] [nvarchar](50) NULL,\r\n\t[LOKALDEPO] [int] NULL\r\n) ON [PRIMARY]";
                if (!tabloVarmi("ZZZ_TABLODAT"))
                {
                    SQLCalistir(sql5, 0);
                }


                // This definition contains GO separators, which client tools understand but T-SQL
                // does not. It therefore goes through SQLCalistirBatchli, which sends the CREATE
                // TABLE and each ALTER TABLE default constraint as separate commands.
                string sql6 = "CREATE TABLE [dbo].[ZZZ_TABLOIRSALIYE](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n    [FABRIKAKODU] [nvarchar](50) NULL,\r\n    [FIRMANO] int NULL,\r\n    [DONEMNO] int NULL,\r\n\t[SUBE_KODU] [smallint] NULL,\r\n\t[STOK_KODU] [nvarchar](35) NULL,\r\n\t[STOK_ADI] [nvarchar](50) NULL,\r\n\t[DEPO_KODU] [smallint] NULL,\r\n\t[CEVRIM] [real] NULL,\r\n\t[MIKTAR] [real] NULL,\r\n\t[TARIH] [datetime] NULL,\r\n\t[ACIKLAMA] [nvarchar](35) NULL,\r\n\t[FIYAT] [real] NULL,\r\n\t[KDV_ORANI] [real] NULL,\r\n\t[KDV] [real] NULL,\r\n\t[BEDELSIZ] [smallint] NULL,\r\n\t[BARKOD] [nvarchar](255) NULL,\r\n\t[CARI_KODU] [nvarchar](35) NULL,\r\n\t[FISNO] [nvarchar](35) NULL,\r\n\t[AKTARILDI] [smallint] NULL,\r\n\t[GIRISCIKISTIPI] [nvarchar](35) NULL,\r\n\t[TIPI] [nvarchar](35) NULL,\r\n\t[KDV_DAHIL] [nvarchar](35) NULL,\r\n\t[STHAR_SIPNUM] [nvarchar](35) NULL,\r\n\t[STHAR_SATISK] [float] NULL,\r\n\t[STHAR_SATISK2] [float] NULL,\r\n\t[STHAR_SATISK3] [float] NULL,\r\n\t[GEN_ISK1T] [float] NULL,\r\n\t[GEN_ISK2T] [float] NULL,\r\n\t[GEN_ISK1O] [float] NULL,\r\n\t[GEN_ISK2O] [float] NULL,\r\n\t[STHAR_BF] [float] NULL,\r\n\t[GENELTOPLAM] [float] NULL,\r\n\t[CARI_KOD2] [nvarchar](50) NULL,\r\n\t[ACIKLAMA1] [nvarchar](50) NULL,\r\n\t[PROJE_KODU] [nvarchar](50) NULL,\r\n\t[SERINO] [nvarchar](50) NULL,\r\n\t[SIRANO] [nvarchar](50) NULL,\r\n\t[TERMINALID] [int] NULL,\r\n\t[ANASTOKKODU] [nvarchar](50) NULL,\r\n\t[ISKONTO1TOPLAMI] [float] NULL,\r\n\t[ISKONTO2TOPLAMI] [float] NULL,\r\n\t[ISKONTO3TOPLAMI] [float] NULL,\r\n\t[MIKTAR2] [float] NULL,\r\n\t[PLASIYERKODU] [nvarchar](50) NULL,\r\n\t[KOSULKODU] [nvarchar](50) NULL,\r\n\t[SIPARISSIRANO] [int] NULL,\r\n\t[UZERINEEKLE] [nvarchar](50) NULL\r\n) ON [PRIMARY]\r\n\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYE] ADD  CONSTRAINT [DF_ZZZ_TABLOIRSALIYE_STHAR_SATISK]  DEFAULT ((0)) FOR [STHAR_SATISK]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYE] ADD  CONSTRAINT [DF_ZZZ_TABLOIRSALIYE_STHAR_SATISK2]  DEFAULT ((0)) FOR [STHAR_SATISK2]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYE] ADD  CONSTRAINT [DF_ZZZ_TABLOIRSALIYE_STHAR_SATISK3]  DEFAULT ((0)) FOR [STHAR_SATISK3]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYE] ADD  CONSTRAINT [DF_ZZZ_TABLOIRSALIYE_GEN_ISK1T]  DEFAULT ((0)) FOR [GEN_ISK1T]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYE] ADD  CONSTRAINT [DF_ZZZ_TABLOIRSALIYE_GEN_ISK2T]  DEFAULT ((0)) FOR [GEN_ISK2T]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYE] ADD  CONSTRAINT [DF_ZZZ_TABLOIRSALIYE_GEN_ISK1O]  DEFAULT ((0)) FOR [GEN_ISK1O]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYE] ADD  CONSTRAINT [DF_ZZZ_TABLOIRSALIYE_GEN_ISK20]  DEFAULT ((0)) FOR [GEN_ISK2O]\r\nGO";
                if (!tabloVarmi("ZZZ_TABLOIRSALIYE"))
                {
                    SQLCalistirBatchli(sql6);
                }


                // Contains GO separators, so it is batched the same way as ZZZ_TABLOIRSALIYE.
                string sql7 = "CREATE TABLE [dbo].[ZZZ_TABLOIRSALIYEUST](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n    [FABRIKAKODU] [nvarchar](50) NULL,\r\n    [FIRMANO] int NULL,\r\n    [DONEMNO] int NULL,\r\n\t[FATIRS_NO] [nvarchar](35) NULL,\r\n\t[CARI_KODU] [nvarchar](35) NULL,\r\n\t[TIPI] [smallint] NULL,\r\n\t[BRUTTUTAR] [float] NULL,\r\n\t[SAT_ISKT] [float] NULL,\r\n\t[GEN_ISK1T] [float] NULL,\r\n\t[GEN_ISK2T] [float] NULL,\r\n\t[GEN_ISK3T] [float] NULL,\r\n\t[GEN_ISK1O] [float] NULL,\r\n\t[GEN_ISK2O] [float] NULL,\r\n\t[GEN_ISK3O] [float] NULL,\r\n\t[KDV] [float] NULL,\r\n\t[KDV_DAHIL] [nvarchar](35) NULL,\r\n\t[GENELTOPLAM] [float] NULL,\r\n\t[TARIH] [datetime] NULL,\r\n\t[AKTARILDI] [int] NULL,\r\n\t[CARI_KOD2] [nvarchar](50) NULL,\r\n\t[ACIKLAMA1] [nvarchar](50) NULL,\r\n\t[PROJE_KODU] [nvarchar](50) NULL\r\n) ON [PRIMARY]\r\n\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYEUST] ADD  CONSTRAINT [DF__ZZZ_TABLO__SAT_I__3806CFDD]  DEFAULT ((0)) FOR [SAT_ISKT]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYEUST] ADD  CONSTRAINT [DF__ZZZ_TABLO__GEN_I__38FAF416]  DEFAULT ((0)) FOR [GEN_ISK1T]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYEUST] ADD  CONSTRAINT [DF__ZZZ_TABLO__GEN_I__39EF184F]  DEFAULT ((0)) FOR [GEN_ISK2T]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYEUST] ADD  CONSTRAINT [DF__ZZZ_TABLO__GEN_I__3AE33C88]  DEFAULT ((0)) FOR [GEN_ISK3T]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYEUST] ADD  CONSTRAINT [DF__ZZZ_TABLO__GEN_I__3BD760C1]  DEFAULT ((0)) FOR [GEN_ISK1O]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYEUST] ADD  CONSTRAINT [DF__ZZZ_TABLO__GEN_I__3CCB84FA]  DEFAULT ((0)) FOR [GEN_ISK2O]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYEUST] ADD  CONSTRAINT [DF__ZZZ_TABLO__GEN_I__3DBFA933]  DEFAULT ((0)) FOR [GEN_ISK3O]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYEUST] ADD  CONSTRAINT [DF__ZZZ_TABLOIR__KDV__3EB3CD6C]  DEFAULT ((0)) FOR [KDV]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYEUST] ADD  CONSTRAINT [DF__ZZZ_TABLO__GENEL__3FA7F1A5]  DEFAULT ((0)) FOR [GENELTOPLAM]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOIRSALIYEUST] ADD  CONSTRAINT [DF__ZZZ_TABLO__AKTAR__409C15DE]  DEFAULT ((0)) FOR [AKTARILDI]\r\nGO\r\n";
                if (!tabloVarmi("ZZZ_TABLOIRSALIYEUST"))
                {
                    SQLCalistirBatchli(sql7);
                }


                // Contains GO separators, so it is batched the same way as ZZZ_TABLOIRSALIYE.
                string sql8 = "CREATE TABLE [dbo].[ZZZ_TABLOSIPARIS](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n    [FABRIKAKODU] [nvarchar](50) NULL,\r\n    [FIRMANO] int NULL,\r\n    [DONEMNO] int NULL,\r\n\t[SUBE_KODU] [smallint] NULL,\r\n\t[STOK_KODU] [nvarchar](35) NULL,\r\n\t[STOK_ADI] [nvarchar](50) NULL,\r\n\t[DEPO_KODU] [smallint] NULL,\r\n\t[CEVRIM] [real] NULL,\r\n\t[MIKTAR] [real] NULL,\r\n\t[TARIH] [datetime] NULL,\r\n\t[ACIKLAMA] [nvarchar](35) NULL,\r\n\t[FIYAT] [real] NULL,\r\n\t[KDV_ORANI] [real] NULL,\r\n\t[KDV] [real] NULL,\r\n\t[BEDELSIZ] [smallint] NULL,\r\n\t[BARKOD] [nvarchar](255) NULL,\r\n\t[CARI_KODU] [nvarchar](35) NULL,\r\n\t[FISNO] [nvarchar](35) NULL,\r\n\t[AKTARILDI] [smallint] NULL,\r\n\t[GIRISCIKISTIPI] [nvarchar](35) NULL,\r\n\t[TIPI] [nvarchar](35) NULL,\r\n\t[KDV_DAHIL] [nvarchar](35) NULL,\r\n\t[STHAR_SATISK] [float] NULL,\r\n\t[STHAR_SATISK2] [float] NULL,\r\n\t[STHAR_SATISK3] [float] NULL,\r\n\t[GEN_ISK1T] [float] NULL,\r\n\t[GEN_ISK2T] [float] NULL,\r\n\t[GEN_ISK1O] [float] NULL,\r\n\t[GEN_ISK2O] [float] NULL,\r\n\t[STHAR_BF] [float] NULL,\r\n\t[GENELTOPLAM] [float] NULL,\r\n\t[CARI_KOD2] [nvarchar](50) NULL,\r\n\t[PROJE_KODU] [nvarchar](50) NULL,\r\n\t[ISKONTO1TOPLAMI] [float] NULL,\r\n\t[ISKONTO2TOPLAMI] [float] NULL,\r\n\t[ISKONTO3TOPLAMI] [float] NULL,\r\n\t[MIKTAR2] [float] NULL\r\n) ON [PRIMARY]\r\n\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARIS] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARIS_STHAR_SATISK]  DEFAULT ((0)) FOR [STHAR_SATISK]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARIS] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARIS_STHAR_SATISK2]  DEFAULT ((0)) FOR [STHAR_SATISK2]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARIS] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARIS_STHAR_SATISK3]  DEFAULT ((0)) FOR [STHAR_SATISK3]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARIS] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARIS_GEN_ISK1T]  DEFAULT ((0)) FOR [GEN_ISK1T]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARIS] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARIS_GEN_ISK2T]  DEFAULT ((0)) FOR [GEN_ISK2T]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARIS] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARIS_GEN_ISK1O]  DEFAULT ((0)) FOR [GEN_ISK1O]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARIS] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARIS_GEN_ISK2O]  DEFAULT ((0)) FOR [GEN_ISK2O]\r\nGO\r\n";
                if (!tabloVarmi("ZZZ_TABLOSIPARIS"))
                {
                    SQLCalistirBatchli(sql8);
                }


                // Contains GO separators, so it is batched the same way as ZZZ_TABLOIRSALIYE.
                string sql9 = "CREATE TABLE [dbo].[ZZZ_TABLOSIPARISUST](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n    [FABRIKAKODU] [nvarchar](50) NULL,\r\n    [FIRMANO] int NULL,\r\n    [DONEMNO] int NULL,\r\n\t[FATIRS_NO] [nvarchar](35) NULL,\r\n\t[CARI_KODU] [nvarchar](35) NULL,\r\n\t[TIPI] [smallint] NULL,\r\n\t[BRUTTUTAR] [float] NULL,\r\n\t[SAT_ISKT] [float] NULL,\r\n\t[GEN_ISK1T] [float] NULL,\r\n\t[GEN_ISK2T] [float] NULL,\r\n\t[GEN_ISK3T] [float] NULL,\r\n\t[GEN_ISK1O] [float] NULL,\r\n\t[GEN_ISK2O] [float] NULL,\r\n\t[GEN_ISK3O] [float] NULL,\r\n\t[KDV] [float] NULL,\r\n\t[KDV_DAHIL] [nvarchar](35) NULL,\r\n\t[GENELTOPLAM] [float] NULL,\r\n\t[TARIH] [datetime] NULL,\r\n\t[AKTARILDI] [int] NULL,\r\n\t[CARI_KOD2] [nvarchar](50) NULL,\r\n\t[PROJE_KODU] [nvarchar](50) NULL\r\n) ON [PRIMARY]\r\n\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARISUST] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARISUST_SAT_ISKT]  DEFAULT ((0)) FOR [SAT_ISKT]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARISUST] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARISUST_GEN_ISK1T]  DEFAULT ((0)) FOR [GEN_ISK1T]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARISUST] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARISUST_GEN_ISK2T]  DEFAULT ((0)) FOR [GEN_ISK2T]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARISUST] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARISUST_GEN_ISK3T]  DEFAULT ((0)) FOR [GEN_ISK3T]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARISUST] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARISUST_GEN_ISK1O]  DEFAULT ((0)) FOR [GEN_ISK1O]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARISUST] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARISUST_GEN_ISK2O]  DEFAULT ((0)) FOR [GEN_ISK2O]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARISUST] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARISUST_GEN_ISK3O]  DEFAULT ((0)) FOR [GEN_ISK3O]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARISUST] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARISUST_KDV]  DEFAULT ((0)) FOR [KDV]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARISUST] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARISUST_GENELTOPLAM]  DEFAULT ((0)) FOR [GENELTOPLAM]\r\nGO\r\n\r\nALTER TABLE [dbo].[ZZZ_TABLOSIPARISUST] ADD  CONSTRAINT [DF_ZZZ_TABLOSIPARISUST_AKTARILDI]  DEFAULT ((0)) FOR [AKTARILDI]\r\nGO\r\n";
                if (!tabloVarmi("ZZZ_TABLOSIPARISUST"))
                {
                    SQLCalistirBatchli(sql9);
                }


                string sql10 = "CREATE TABLE [dbo].[ZZZ_TABLOSUBESIPARIS](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n    [FABRIKAKODU] [nvarchar](50) NULL,\r\n    [FIRMANO] int NULL,\r\n    [DONEMNO] int NULL,\r\n\t[SUBE_KODU] [smallint] NULL,\r\n\t[SUBE_ADI] [nvarchar](35) NULL,\r\n\t[STOK_KODU] [nvarchar](35) NULL,\r\n\t[STOK_ADI] [nvarchar](50) NULL,\r\n\t[DEPO_KODU] [smallint] NULL,\r\n\t[DEPO_ADI] [nvarchar](35) NULL,\r\n\t[CEVRIM] [real] NULL,\r\n\t[MIKTAR] [real] NULL,\r\n\t[TARIH] [datetime] NULL,\r\n\t[ACIKLAMA] [nvarchar](35) NULL,\r\n\t[HDEPO_KODU] [smallint] NULL,\r\n\t[HDEPO_ADI] [nvarchar](35) NULL,\r\n\t[HSUBE_KODU] [smallint] NULL,\r\n\t[HSUBE_ADI] [nvarchar](35) NULL,\r\n\t[FISNO] [nvarchar](50) NULL,\r\n\t[CARI_KODU] [nvarchar](50) NULL,\r\n\t[BARKOD] [nvarchar](255) NULL,\r\n\t[AKTARILDI] [int] NULL,\r\n\t[PROJE_KODU] [nvarchar](50) NULL\r\n) ON [PRIMARY]";
                if (!tabloVarmi("ZZZ_TABLOSUBESIPARIS"))
                {
                    SQLCalistir(sql10, 0);
                }


                string sql11 = "CREATE TABLE [dbo].[ZZZ_TABLOURETIM](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[SUBE_KODU] [smallint] NULL,\r\n\t[STOK_KODU] [nvarchar](35) NULL,\r\n\t[STOK_ADI] [nvarchar](150) NULL,\r\n\t[DEPO_KODU] [smallint] NULL,\r\n\t[CEVRIM] [real] NULL,\r\n\t[MIKTAR] [real] NULL,\r\n\t[TARIH] [datetime] NULL,\r\n\t[ACIKLAMA] [nvarchar](35) NULL,\r\n\t[BARKOD] [nvarchar](255) NULL,\r\n\t[FISNO] [nvarchar](35) NULL,\r\n\t[AKTARILDI] [int] NULL,\r\n\t[CSUBE_KODU] [int] NULL,\r\n\t[CDEPO_KODU] [int] NULL,\r\n\t[ISEMRINO] [nvarchar](50) NULL,\r\n\t[URETIMNOKTASI] [int] NULL,\r\n\t[PARTINO] [nvarchar](50) NULL,\r\n\t[BOLGEKODU] [nvarchar](50) NULL,\r\n\t[NETAGIRLIK] [float] NULL,\r\n\t[BRUTAGIRLIK] [float] NULL,\r\n\t[ETIKETNUMARASI] [int] NULL,\r\n\t[SIPARISNUMARASI] [nvarchar](50) NULL,\r\n\t[TIPI] [nvarchar](50) NULL,\r\n    [SEZON] [nvarchar](50) NULL,\r\n    [EVRAKTIPI] [nvarchar](50) NULL,\r\n    [FABRIKAKODU] [nvarchar](50) NULL,\r\n    [FIRMANO] int NULL,\r\n    [DONEMNO] int NULL,\r\n\t[ETIKETYAZDIRILDIMI] [int] NULL,\r\n\t[HAMMADDEDOKUMUYAPILDIMI] [nvarchar](10) NULL,\r\n\t[HAMMADDEDOKUMZAMANI] [datetime] NULL,\r\n\t[GGNLOTNO] [nvarchar](50) NULL,\r\n\t[REWORK] [int] NULL,\r\n\t[TAKIPNO] [nvarchar](50) NULL,\r\nPRIMARY KEY CLUSTERED \r\n(\r\n\t[ID] ASC\r\n)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]\r\n) ON [PRIMARY]";
                if (!tabloVarmi("ZZZ_TABLOURETIM"))
                {
                    SQLCalistir(sql11, 0);
                }


                string sql12 = "CREATE TABLE [dbo].[ZZZ_TABLOURETIMRED](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n    [FABRIKAKODU] [nvarchar](50) NULL,\r\n    [FIRMANO] int NULL,\r\n    [DONEMNO] int NULL,\r\n\t[SUBE_KODU] [smallint] NULL,\r\n\t[STOK_KODU] [nvarchar](35) NULL,\r\n\t[STOK_ADI] [nvarchar](150) NULL,\r\n\t[DEPO_KODU] [smallint] NULL,\r\n\t[CEVRIM] [real] NULL,\r\n\t[MIKTAR] [real] NULL,\r\n\t[TARIH] [datetime] NULL,\r\n\t[ACIKLAMA] [nvarchar](35) NULL,\r\n\t[BARKOD] [nvarchar](255) NULL,\r\n\t[FISNO] [nvarchar](35) NULL,\r\n\t[AKTARILDI] [int] NULL,\r\n\t[CSUBE_KODU] [int] NULL,\r\n\t[CDEPO_KODU] [int] NULL,\r\n\t[ISEMRINO] [nvarchar](50) NULL,\r\n\t[PARTINO] [nvarchar](50) NULL,\r\n\t[URETIMNOKTASI] [int] NULL,\r\n\t[BOLGEKODU] [nvarchar](50) NULL,\r\n\t[NETAGIRLIK] [float] NULL,\r\n\t[BRUTAGIRLIK] [float] NULL,\r\n\t[ETIKETNUMARASI] [int] NULL,\r\n\t[SIPARISNUMARASI] [nvarchar](50) NULL,\r\n\t[TIPI] [nvarchar](50) NULL,\r\n\t[ETIKETYAZDIRILDIMI] [int] NULL,\r\n\t[HAMMADDEDOKUMUYAPILDIMI] [nvarchar](10) NULL,\r\n\t[HAMMADDEDOKUMZAMANI] [datetime] NULL\r\n) ON [PRIMARY]\r\n";
                if (!tabloVarmi("ZZZ_TABLOURETIMRED"))
                {
                    SQLCalistir(sql12, 0);
                }


                string sql13 = "CREATE TABLE [dbo].[ZZZ_ISEMIRLERI](\r\n\t[ID] [int] IDENTITY(1,1) NOT NULL,\r\n\t[STOKKODU] [nvarchar](50) NULL,\r\n\t[ISEMRINO] [nvarchar](50) NULL,\r\n\t[URETIMNOKTASI] [nchar](10) NULL,\r\n\t[PARTINO] [nvarchar](50) NULL,\r\n\t[MIKTAR] [float] NULL,\r\n\t[URETILENMIKTAR] [float] NULL,\r\n\t[BIRIMNO] [int] NULL,\r\n\t[TARIH] [datetime] NULL,\r\n\t[AKTIF] [int] NULL,\r\n\t[NETAGIRLIK] [float] NULL,\r\n\t[BRUTAGIRLIK] [float] NULL,\r\n\t[MUSTERIKODU] [nvarchar](150) NULL,\r\n    [SEZON] [nvarchar](50) NULL,    \r\n    [FABRIKAKODU] [nvarchar](50) NULL,\r\n    [FIRMANO] int NULL,\r\n    [DONEMNO] int NULL,\r\n\t[SIPARISNUMARASI] [nvarchar](50) NULL\r\n) ON [PRIMARY]\r\n";
                if (!tabloVarmi("ZZZ_ISEMIRLERI"))
                {
                    SQLCalistir(sql13, 0);
                }
            
        }
        /// <summary>
        /// Installs the mbt_isEmirleriGuncellemeTablosunda trigger on ZZZ_ISEMIRLERI when
        /// dbo.sysobjects does not list it. CREATE TRIGGER must be the only statement in its batch,
        /// which holds because it is sent alone through SQLCalistir.
        /// </summary>
        public void TriggerOlustur()
        {
                // The trigger tells insert, update and delete apart from the inserted and deleted
                // pseudo-tables and takes one ISEMRINO and STOKKODU from inserted. For inserts and
                // updates it refreshes URETILENMIKTAR, NETAGIRLIK and BRUTAGIRLIK for that pair
                // through the dbo.mbtIsEmri functions; deletes change nothing. When one statement
                // touches several rows, only the pair assigned last from inserted is refreshed.
                string sql1 = "create TRIGGER [dbo].[mbt_isEmirleriGuncellemeTablosunda] ON [dbo].[ZZZ_ISEMIRLERI] \r\nFOR INSERT, UPDATE, DELETE\r\nAS\r\nBEGIN\r\n\r\n\r\n   DECLARE @Action as char(1)\r\n   DECLARE @isEmriNo as nvarchar(50)\r\n   DECLARE @stokKodu as nvarchar(50)\r\n   --\r\n   SET NOCOUNT ON;\r\n            SET @Action = (CASE WHEN EXISTS(SELECT* FROM INSERTED)\r\n                         AND EXISTS(SELECT* FROM DELETED)\r\n                        THEN 'U'-- Set Action to Updated.\r\n                        WHEN EXISTS(SELECT* FROM INSERTED)\r\n                        THEN 'I'-- Set Action to Insert.\r\n                        WHEN EXISTS(SELECT* FROM DELETED)\r\n                        THEN 'D'-- Set Action to Deleted.\r\n                        ELSE NULL\r\n                    END)\r\n    SELECT @isEmriNo = ISEMRINO, @stokKodu = STOKKODU FROM inserted i\r\n    if @Action = 'I'\r\n\r\n        BEGIN\r\n            UPDATE ZZZ_ISEMIRLERI SET URETILENMIKTAR = dbo.mbtIsEmriUretilenMiktar(URT.ISEMRINO, URT.STOK_KODU),NETAGIRLIK = dbo.mbtIsEmriNetAgirlik(URT.ISEMRINO, URT.STOK_KODU),BRUTAGIRLIK = dbo.mbtIsEmriBrutAgirlik(URT.ISEMRINO, URT.STOK_KODU) FROM ZZZ_TABLOURETIM URT WHERE URT.ISEMRINO = ZZZ_ISEMIRLERI.ISEMRINO AND URT.STOK_KODU = ZZZ_ISEMIRLERI.STOKKODU AND URT.ISEMRINO = @isEmriNo AND URT.STOK_KODU = @stokKodu\r\n\r\n        END\r\n    else if @Action = 'U'\r\n\r\n        BEGIN\r\n            UPDATE ZZZ_ISEMIRLERI SET URETILENMIKTAR = dbo.mbtIsEmriUretilenMiktar(URT.ISEMRINO, URT.STOK_KODU),NETAGIRLIK = dbo.mbtIsEmriNetAgirlik(URT.ISEMRINO, URT.STOK_KODU),BRUTAGIRLIK = dbo.mbtIsEmriBrutAgirlik(URT.ISEMRINO, URT.STOK_KODU) FROM ZZZ_TABLOURETIM URT WHERE URT.ISEMRINO = ZZZ_ISEMIRLERI.ISEMRINO AND URT.STOK_KODU = ZZZ_ISEMIRLERI.STOKKODU AND URT.ISEMRINO = @isEmriNo AND URT.STOK_KODU = @stokKodu\r\n\r\n        END\r\n    end";
                if (!TriggerVarmi("mbt_isEmirleriGuncellemeTablosunda"))
                {
                    SQLCalistir(sql1, 0);

                }
            }
        /// <summary>
        /// Splits on a line break followed by GO and runs each non-blank piece through SQLCalistir
        /// in order. The split also matches any line that begins with those letters, such as GOTO.
        /// Each piece succeeds or fails on its own, so a failed piece does not stop the ones after
        /// it.
        /// </summary>
        private void SQLCalistirBatchli(string sql)
        {
            foreach (string parca in sql.Split(new string[] { "\r\nGO" }, StringSplitOptions.None))
            {
                // The text after the last GO is empty or whitespace and is skipped.
                if (parca.Trim() != "")
                {
                    SQLCalistir(parca, 0);
                }
            }
        }
        /// <summary>
        /// Returns true when dbo.sysobjects lists an object of type 'TR' with that name, and false
        /// on no match or failure; after a failure TriggerOlustur still attempts the CREATE.
        /// </summary>
        private bool TriggerVarmi(string triggerAdi)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            try
            {
                cnn.Open();
                SqlCommand cmdMax = new SqlCommand("SET DATEFORMAT ymd SELECT * FROM dbo.sysobjects WHERE Name = @TRIGGERADI AND type = 'TR'", cnn);
                cmdMax.Parameters.AddWithValue("@TRIGGERADI", triggerAdi ?? "");
                SqlDataReader drMax = cmdMax.ExecuteReader();
                bool ret = false;

                if (drMax.Read())
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
                drMax.Close();
                cnn.Close();
                return ret;
            }
            catch
            {
                cnn.Close();
                return false;
            }
        }
        /// <summary>
        /// Counts entries in master.dbo.sysdatabases by name on the server behind
        /// frmGiris.connString; returns false on zero or on failure.
        /// </summary>
        public bool DataBaseVarmi(string dbAdi)
        {
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            bool ret = false;
            try
            {
                cnn.Open();
                SqlCommand cmd = new SqlCommand("SELECT count(*) as SAYI FROM master.dbo.sysdatabases WHERE name = @DBADI", cnn);
                cmd.Parameters.AddWithValue("@DBADI", dbAdi ?? "");
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    if (int.Parse(dr["SAYI"].ToString()) > 0)
                    {
                        ret = true;
                    }
                    else { ret = false; }
                }
                dr.Close();
                cnn.Close();
            }
            catch
            {
                cnn.Close();
            }
            return ret;
        }
    }
}

/*
 * Reads and writes two tables, ZZZ_ADRESYERLESIM and ZZZ_TABLOURETIM, each mapped to an object
 * type of the same name through plain ADO.NET. Each table has an insert, an update by ID, a delete
 * by ID and a read of every row. Every method opens its own SqlConnection from the stored
 * settings, runs one parameterized command and disposes both before returning, so no connection,
 * transaction or reader is shared between calls and they can run in any order. Writes turn a null
 * property into DBNull.Value, and reads turn a DBNull column back into null, so the two directions
 * mirror each other column by column.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace LogoUretim
{
    /// <summary>
    /// Keeps no data of its own beyond the connection settings. Each public method stands alone and
    /// returns either a success flag or a fully built list, so a caller never holds an open
    /// connection or a live reader.
    /// </summary>
    public class VeritabaniIslemleri
    {
        /// <summary>
        /// Set once in the constructor and read by every method to build a fresh connection string
        /// through BaglantiStringOlustur. Being readonly, the field cannot be reassigned after
        /// construction.
        /// </summary>
        private readonly VeritabaniBaglantiBilgileri _baglantiBilgileri;

        /// <summary>
        /// Stores the settings without checking them. Nothing is contacted here, so bad settings
        /// only show up when a method builds or opens a connection.
        /// </summary>
        public VeritabaniIslemleri(VeritabaniBaglantiBilgileri baglantiBilgileri)
        {
            _baglantiBilgileri = baglantiBilgileri;
        }

        //  Ekleme 
        public bool EkleZZZ_ADRESYERLESIM(ZZZ_ADRESYERLESIM adresYerlesim)
        {
            // Inserts one ZZZ_ADRESYERLESIM row from the object and reports success from the
            // identity value returned by the same batch. ID is not in the column list, so whatever
            // the object's ID holds is ignored on insert. The using block closes the connection
            // even when Open, binding or execution throws. Exceptions reach the caller as they are
            // instead of turning into false.
            using (SqlConnection baglanti = new SqlConnection(_baglantiBilgileri.BaglantiStringOlustur()))
            {
                // Open has to come before ExecuteScalar, because SqlCommand throws
                // InvalidOperationException on a closed connection. The connection string is built
                // again on each call, so no connection state carries over between methods.
                baglanti.Open();
                // The batch holds two statements, the INSERT and SELECT SCOPE_IDENTITY(). Since
                // both run in one command, SCOPE_IDENTITY reports the identity made by this INSERT
                // in this scope, not one from a trigger or another session. The 59 columns line up
                // with 59 placeholders in the same order. Adding a column means editing both lists
                // and adding a matching AddWithValue call.
                string sorgu = @"
                    INSERT INTO ZZZ_ADRESYERLESIM 
                    (
                        ADRESKODU, STOKKODU, PARTINO, URETIMTARIHI, BIRIMKODU, MIKTAR, PAY, PAYDA, 
                        YERLESTIRMETARIHI, GIRISCIKISTIPI, TIPI, SEZON, EVRAKTIPI, FABRIKAKODU, FIRMANO, 
                        DONEMNO, TERMINALID, SUBEKODU, DEPOKODU, GELENID, FISNO, ASILCARI, ADRESCARI, 
                        SILINDIMI, ETIKETNUMARASI, SIPARISNUMARASI, BOLGEKODU, KALITE, URETIM, VARDIYA, 
                        PLAKA, CESIT, ISEMRITIPI, SATILDI, SELESAYISI, SELEMIKTARI, GGNLOTNO, REWORK, 
                        TURSAYISI, VIRMANETIKET, TAKIPNO, TRACENUMBER, LOTNO, URETICI, RENK, AKTARILDI, 
                        LOGICALREF, ACIKLAMA, LOGOFISNO, ORJNET, ORJBRUT, TRANSPALET, PALET, NETAGIRLIK, 
                        BRUTAGIRLIK, AKTARILDI2, LOGOFISNO2, AKTARILDI3, LOGOFISNO3
                    ) 
                    VALUES 
                    (
                        @ADRESKODU, @STOKKODU, @PARTINO, @URETIMTARIHI, @BIRIMKODU, @MIKTAR, @PAY, @PAYDA, 
                        @YERLESTIRMETARIHI, @GIRISCIKISTIPI, @TIPI, @SEZON, @EVRAKTIPI, @FABRIKAKODU, @FIRMANO, 
                        @DONEMNO, @TERMINALID, @SUBEKODU, @DEPOKODU, @GELENID, @FISNO, @ASILCARI, @ADRESCARI, 
                        @SILINDIMI, @ETIKETNUMARASI, @SIPARISNUMARASI, @BOLGEKODU, @KALITE, @URETIM, @VARDIYA, 
                        @PLAKA, @CESIT, @ISEMRITIPI, @SATILDI, @SELESAYISI, @SELEMIKTARI, @GGNLOTNO, @REWORK, 
                        @TURSAYISI, @VIRMANETIKET, @TAKIPNO, @TRACENUMBER, @LOTNO, @URETICI, @RENK, @AKTARILDI, 
                        @LOGICALREF, @ACIKLAMA, @LOGOFISNO, @ORJNET, @ORJBRUT, @TRANSPALET, @PALET, @NETAGIRLIK, 
                        @BRUTAGIRLIK, @AKTARILDI2, @LOGOFISNO2, @AKTARILDI3, @LOGOFISNO3
                    );
                    SELECT SCOPE_IDENTITY();";

                // The command's using sits inside the connection's, so the command is disposed
                // first. Parameters are bound by name, so the order of the AddWithValue calls
                // below does not matter; what matters is that every placeholder in the text has a
                // parameter with the same name.
                using (SqlCommand komut = new SqlCommand(sorgu, baglanti))
                {
                    // ADRESKODU and STOKKODU are the two values added without the DBNull fallback,
                    // so the caller must set them. With a null value the parameter counts as not
                    // supplied, and SqlClient fails the command with a SqlException. An empty
                    // string is sent as an empty string, not as NULL.
                    komut.Parameters.AddWithValue("@ADRESKODU", adresYerlesim.ADRESKODU);
                    komut.Parameters.AddWithValue("@STOKKODU", adresYerlesim.STOKKODU);
                    // From here each property follows one pattern: null becomes DBNull.Value,
                    // which goes to the server as SQL NULL. The (object) cast gives both sides of
                    // ?? a common type. A double? holding 12.5 is boxed as a plain double 12.5,
                    // and AddWithValue picks the SQL type from that runtime type: string as
                    // nvarchar, double as float, int as int, DateTime as datetime.
                    komut.Parameters.AddWithValue("@PARTINO", adresYerlesim.PARTINO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@URETIMTARIHI", adresYerlesim.URETIMTARIHI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@BIRIMKODU", adresYerlesim.BIRIMKODU ?? (object)DBNull.Value);
                    // MIKTAR, PAY and PAYDA go out as double values when set. Nothing in this
                    // method checks their sign or range, so zero or negative numbers reach the
                    // table as given.
                    komut.Parameters.AddWithValue("@MIKTAR", adresYerlesim.MIKTAR ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@PAY", adresYerlesim.PAY ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@PAYDA", adresYerlesim.PAYDA ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@YERLESTIRMETARIHI", adresYerlesim.YERLESTIRMETARIHI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@GIRISCIKISTIPI", adresYerlesim.GIRISCIKISTIPI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TIPI", adresYerlesim.TIPI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SEZON", adresYerlesim.SEZON ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@EVRAKTIPI", adresYerlesim.EVRAKTIPI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@FABRIKAKODU", adresYerlesim.FABRIKAKODU ?? (object)DBNull.Value);
                    // FIRMANO is an int? on the read side, while DONEMNO just below is a string.
                    // So they are sent as an int parameter and an nvarchar parameter, even though
                    // both can hold digits.
                    komut.Parameters.AddWithValue("@FIRMANO", adresYerlesim.FIRMANO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@DONEMNO", adresYerlesim.DONEMNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TERMINALID", adresYerlesim.TERMINALID ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SUBEKODU", adresYerlesim.SUBEKODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@DEPOKODU", adresYerlesim.DEPOKODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@GELENID", adresYerlesim.GELENID ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@FISNO", adresYerlesim.FISNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ASILCARI", adresYerlesim.ASILCARI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ADRESCARI", adresYerlesim.ADRESCARI ?? (object)DBNull.Value);
                    // SILINDIMI, SATILDI and AKTARILDI are int? on the read side, not bool.
                    // Whatever integer the caller sets is stored; nothing here limits it to 0 or
                    // 1.
                    komut.Parameters.AddWithValue("@SILINDIMI", adresYerlesim.SILINDIMI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ETIKETNUMARASI", adresYerlesim.ETIKETNUMARASI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SIPARISNUMARASI", adresYerlesim.SIPARISNUMARASI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@BOLGEKODU", adresYerlesim.BOLGEKODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@KALITE", adresYerlesim.KALITE ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@URETIM", adresYerlesim.URETIM ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@VARDIYA", adresYerlesim.VARDIYA ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@PLAKA", adresYerlesim.PLAKA ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@CESIT", adresYerlesim.CESIT ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ISEMRITIPI", adresYerlesim.ISEMRITIPI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SATILDI", adresYerlesim.SATILDI ?? (object)DBNull.Value);
                    // SELESAYISI is an int? on this type but a double? on ZZZ_TABLOURETIM. A value
                    // moved between the two objects needs an explicit conversion, and the two
                    // inserts send it with different SQL types.
                    komut.Parameters.AddWithValue("@SELESAYISI", adresYerlesim.SELESAYISI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SELEMIKTARI", adresYerlesim.SELEMIKTARI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@GGNLOTNO", adresYerlesim.GGNLOTNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@REWORK", adresYerlesim.REWORK ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TURSAYISI", adresYerlesim.TURSAYISI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@VIRMANETIKET", adresYerlesim.VIRMANETIKET ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TAKIPNO", adresYerlesim.TAKIPNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TRACENUMBER", adresYerlesim.TRACENUMBER ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOTNO", adresYerlesim.LOTNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@URETICI", adresYerlesim.URETICI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@RENK", adresYerlesim.RENK ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@AKTARILDI", adresYerlesim.AKTARILDI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGICALREF", adresYerlesim.LOGICALREF ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ACIKLAMA", adresYerlesim.ACIKLAMA ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGOFISNO", adresYerlesim.LOGOFISNO ?? (object)DBNull.Value);
                    // ORJNET, ORJBRUT, TRANSPALET, PALET, NETAGIRLIK and BRUTAGIRLIK are all
                    // double? when read back. Each is sent as a float parameter when set and as
                    // NULL when not.
                    komut.Parameters.AddWithValue("@ORJNET", adresYerlesim.ORJNET ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ORJBRUT", adresYerlesim.ORJBRUT ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TRANSPALET", adresYerlesim.TRANSPALET ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@PALET", adresYerlesim.PALET ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@NETAGIRLIK", adresYerlesim.NETAGIRLIK ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@BRUTAGIRLIK", adresYerlesim.BRUTAGIRLIK ?? (object)DBNull.Value);
                    // AKTARILDI2/LOGOFISNO2 and AKTARILDI3/LOGOFISNO3 repeat the
                    // AKTARILDI/LOGOFISNO pair with the same types, int? and string. Each value is
                    // bound on its own, so setting one member of a pair leaves the other as the
                    // object holds it.
                    komut.Parameters.AddWithValue("@AKTARILDI2", adresYerlesim.AKTARILDI2 ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGOFISNO2", adresYerlesim.LOGOFISNO2 ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@AKTARILDI3", adresYerlesim.AKTARILDI3 ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGOFISNO3", adresYerlesim.LOGOFISNO3 ?? (object)DBNull.Value);

                    // ExecuteScalar returns the first column of the first row of the first result
                    // set. The INSERT yields none, so that row is the SCOPE_IDENTITY value, a SQL
                    // numeric that arrives as a decimal. Convert.ToInt32 narrows it: decimal 57
                    // becomes 57, and 57 > 0 gives true. A value above Int32.MaxValue throws
                    // OverflowException instead of returning. A rejected INSERT throws
                    // SqlException before this comparison is reached.
                    return Convert.ToInt32(komut.ExecuteScalar()) > 0;
                }
            }
        }

        /// <summary>
        /// Follows the same flow as the ZZZ_ADRESYERLESIM insert: one connection, one INSERT plus
        /// SELECT SCOPE_IDENTITY() batch, and a positive identity counted as success. ID is again
        /// left out of the column list. STOK_KODU is the only value sent without the null fallback,
        /// so it has to be set before calling.
        /// </summary>
        public bool EkleZZZ_TABLOURETIM(ZZZ_TABLOURETIM tabloUretim)
        {
            // A new SqlConnection is created per call. ADO.NET pooling is keyed by connection
            // string and normally reuses the underlying physical connection, so opening one per
            // method does not mean a fresh network handshake each time.
            using (SqlConnection baglanti = new SqlConnection(_baglantiBilgileri.BaglantiStringOlustur()))
            {
                baglanti.Open();
                // 47 columns line up with 47 placeholders in the same order. If a column is added
                // to one list but not the other, SQL Server rejects the statement for the count
                // mismatch. If a placeholder has no matching AddWithValue, it fails as an
                // undeclared variable.
                string sorgu = @"
                    INSERT INTO ZZZ_TABLOURETIM 
                    (
                        SUBE_KODU, STOK_KODU, STOK_ADI, DEPO_KODU, CEVRIM, MIKTAR, TARIH, ACIKLAMA, 
                        BARKOD, FISNO, AKTARILDI, CSUBE_KODU, CDEPO_KODU, ISEMRINO, URETIMNOKTASI, 
                        PARTINO, BOLGEKODU, NETAGIRLIK, BRUTAGIRLIK, ETIKETNUMARASI, SIPARISNUMARASI, 
                        TIPI, SEZON, EVRAKTIPI, FABRIKAKODU, FIRMANO, DONEMNO, ETIKETYAZDIRILDIMI, 
                        HAMMADDEDOKUMUYAPILDIMI, HAMMADDEDOKUMZAMANI, GGNLOTNO, REWORK, TAKIPNO, 
                        LOGICALREF, SILINDIMI, VIRMANETIKET, LOGOFISNO, ORJNET, ORJBRUT, TRANSPALET, 
                        PALET, SELESAYISI, SELEMIKTARI, AKTARILDI2, LOGOFISNO2, AKTARILDI3, LOGOFISNO3
                    ) 
                    VALUES 
                    (
                        @SUBE_KODU, @STOK_KODU, @STOK_ADI, @DEPO_KODU, @CEVRIM, @MIKTAR, @TARIH, @ACIKLAMA, 
                        @BARKOD, @FISNO, @AKTARILDI, @CSUBE_KODU, @CDEPO_KODU, @ISEMRINO, @URETIMNOKTASI, 
                        @PARTINO, @BOLGEKODU, @NETAGIRLIK, @BRUTAGIRLIK, @ETIKETNUMARASI, @SIPARISNUMARASI, 
                        @TIPI, @SEZON, @EVRAKTIPI, @FABRIKAKODU, @FIRMANO, @DONEMNO, @ETIKETYAZDIRILDIMI, 
                        @HAMMADDEDOKUMUYAPILDIMI, @HAMMADDEDOKUMZAMANI, @GGNLOTNO, @REWORK, @TAKIPNO, 
                        @LOGICALREF, @SILINDIMI, @VIRMANETIKET, @LOGOFISNO, @ORJNET, @ORJBRUT, @TRANSPALET, 
                        @PALET, @SELESAYISI, @SELEMIKTARI, @AKTARILDI2, @LOGOFISNO2, @AKTARILDI3, @LOGOFISNO3
                    );
                    SELECT SCOPE_IDENTITY();";

                // Disposed before the connection. The order of the parameters below is free
                // because binding is by name.
                using (SqlCommand komut = new SqlCommand(sorgu, baglanti))
                {
                    // SUBE_KODU and DEPO_KODU are short? on the read side, so a set value goes out
                    // as a smallint parameter. CSUBE_KODU and CDEPO_KODU further down are int? and
                    // go out as int.
                    komut.Parameters.AddWithValue("@SUBE_KODU", tabloUretim.SUBE_KODU ?? (object)DBNull.Value);
                    // STOK_KODU has no DBNull fallback. A null here leaves the parameter
                    // unsupplied and execution throws SqlException, while every other property of
                    // this object may be null and is then stored as NULL.
                    komut.Parameters.AddWithValue("@STOK_KODU", tabloUretim.STOK_KODU);
                    komut.Parameters.AddWithValue("@STOK_ADI", tabloUretim.STOK_ADI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@DEPO_KODU", tabloUretim.DEPO_KODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@CEVRIM", tabloUretim.CEVRIM ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@MIKTAR", tabloUretim.MIKTAR ?? (object)DBNull.Value);
                    // TARIH, and HAMMADDEDOKUMZAMANI further down, are DateTime? values. When set
                    // they are bound as datetime; when null they are stored as NULL.
                    komut.Parameters.AddWithValue("@TARIH", tabloUretim.TARIH ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ACIKLAMA", tabloUretim.ACIKLAMA ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@BARKOD", tabloUretim.BARKOD ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@FISNO", tabloUretim.FISNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@AKTARILDI", tabloUretim.AKTARILDI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@CSUBE_KODU", tabloUretim.CSUBE_KODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@CDEPO_KODU", tabloUretim.CDEPO_KODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ISEMRINO", tabloUretim.ISEMRINO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@URETIMNOKTASI", tabloUretim.URETIMNOKTASI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@PARTINO", tabloUretim.PARTINO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@BOLGEKODU", tabloUretim.BOLGEKODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@NETAGIRLIK", tabloUretim.NETAGIRLIK ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@BRUTAGIRLIK", tabloUretim.BRUTAGIRLIK ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ETIKETNUMARASI", tabloUretim.ETIKETNUMARASI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SIPARISNUMARASI", tabloUretim.SIPARISNUMARASI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TIPI", tabloUretim.TIPI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SEZON", tabloUretim.SEZON ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@EVRAKTIPI", tabloUretim.EVRAKTIPI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@FABRIKAKODU", tabloUretim.FABRIKAKODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@FIRMANO", tabloUretim.FIRMANO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@DONEMNO", tabloUretim.DONEMNO ?? (object)DBNull.Value);
                    // ETIKETYAZDIRILDIMI is an int?, while HAMMADDEDOKUMUYAPILDIMI on the next
                    // line is a string. So these neighbouring values reach the server with
                    // different SQL types.
                    komut.Parameters.AddWithValue("@ETIKETYAZDIRILDIMI", tabloUretim.ETIKETYAZDIRILDIMI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@HAMMADDEDOKUMUYAPILDIMI", tabloUretim.HAMMADDEDOKUMUYAPILDIMI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@HAMMADDEDOKUMZAMANI", tabloUretim.HAMMADDEDOKUMZAMANI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@GGNLOTNO", tabloUretim.GGNLOTNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@REWORK", tabloUretim.REWORK ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TAKIPNO", tabloUretim.TAKIPNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGICALREF", tabloUretim.LOGICALREF ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SILINDIMI", tabloUretim.SILINDIMI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@VIRMANETIKET", tabloUretim.VIRMANETIKET ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGOFISNO", tabloUretim.LOGOFISNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ORJNET", tabloUretim.ORJNET ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ORJBRUT", tabloUretim.ORJBRUT ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TRANSPALET", tabloUretim.TRANSPALET ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@PALET", tabloUretim.PALET ?? (object)DBNull.Value);
                    // SELESAYISI is a double? here, so this table gets a float parameter. The
                    // ZZZ_ADRESYERLESIM insert sends its SELESAYISI as an int.
                    komut.Parameters.AddWithValue("@SELESAYISI", tabloUretim.SELESAYISI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SELEMIKTARI", tabloUretim.SELEMIKTARI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@AKTARILDI2", tabloUretim.AKTARILDI2 ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGOFISNO2", tabloUretim.LOGOFISNO2 ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@AKTARILDI3", tabloUretim.AKTARILDI3 ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGOFISNO3", tabloUretim.LOGOFISNO3 ?? (object)DBNull.Value);

                    // Uses the same success rule as the other insert: the decimal from
                    // SCOPE_IDENTITY is narrowed with Convert.ToInt32 and compared with zero, so
                    // 1204 gives true. Exceptions from Open, the INSERT or the narrowing reach the
                    // caller.
                    return Convert.ToInt32(komut.ExecuteScalar()) > 0;
                }
            }
        }

        //  Güncelleme 
        public bool GuncelleZZZ_ADRESYERLESIM(ZZZ_ADRESYERLESIM adresYerlesim)
        {
            // Overwrites every stored column of the ZZZ_ADRESYERLESIM row whose ID equals the
            // object's ID. This is a full replacement, not a patch: a property left null writes
            // NULL over whatever the row held. A caller changing one field should therefore start
            // from a record already read with TumKayitlariGetirZZZ_ADRESYERLESIM. Returns true
            // when at least one row was affected.
            using (SqlConnection baglanti = new SqlConnection(_baglantiBilgileri.BaglantiStringOlustur()))
            {
                // The connection must be open before ExecuteNonQuery, which throws
                // InvalidOperationException on a closed one.
                baglanti.Open();
                // The SET list names the same 59 columns as the insert, and ID appears only in the
                // WHERE clause, so the key itself is never rewritten. If no row has that ID, the
                // statement still succeeds, with zero rows affected and no error.
                string sorgu = @"
                    UPDATE ZZZ_ADRESYERLESIM 
                    SET 
                        ADRESKODU = @ADRESKODU,
                        STOKKODU = @STOKKODU,
                        PARTINO = @PARTINO,
                        URETIMTARIHI = @URETIMTARIHI,
                        BIRIMKODU = @BIRIMKODU,
                        MIKTAR = @MIKTAR,
                        PAY = @PAY,
                        PAYDA = @PAYDA,
                        YERLESTIRMETARIHI = @YERLESTIRMETARIHI,
                        GIRISCIKISTIPI = @GIRISCIKISTIPI,
                        TIPI = @TIPI,
                        SEZON = @SEZON,
                        EVRAKTIPI = @EVRAKTIPI,
                        FABRIKAKODU = @FABRIKAKODU,
                        FIRMANO = @FIRMANO,
                        DONEMNO = @DONEMNO,
                        TERMINALID = @TERMINALID,
                        SUBEKODU = @SUBEKODU,
                        DEPOKODU = @DEPOKODU,
                        GELENID = @GELENID,
                        FISNO = @FISNO,
                        ASILCARI = @ASILCARI,
                        ADRESCARI = @ADRESCARI,
                        SILINDIMI = @SILINDIMI,
                        ETIKETNUMARASI = @ETIKETNUMARASI,
                        SIPARISNUMARASI = @SIPARISNUMARASI,
                        BOLGEKODU = @BOLGEKODU,
                        KALITE = @KALITE,
                        URETIM = @URETIM,
                        VARDIYA = @VARDIYA,
                        PLAKA = @PLAKA,
                        CESIT = @CESIT,
                        ISEMRITIPI = @ISEMRITIPI,
                        SATILDI = @SATILDI,
                        SELESAYISI = @SELESAYISI,
                        SELEMIKTARI = @SELEMIKTARI,
                        GGNLOTNO = @GGNLOTNO,
                        REWORK = @REWORK,
                        TURSAYISI = @TURSAYISI,
                        VIRMANETIKET = @VIRMANETIKET,
                        TAKIPNO = @TAKIPNO,
                        TRACENUMBER = @TRACENUMBER,
                        LOTNO = @LOTNO,
                        URETICI = @URETICI,
                        RENK = @RENK,
                        AKTARILDI = @AKTARILDI,
                        LOGICALREF = @LOGICALREF,
                        ACIKLAMA = @ACIKLAMA,
                        LOGOFISNO = @LOGOFISNO,
                        ORJNET = @ORJNET,
                        ORJBRUT = @ORJBRUT,
                        TRANSPALET = @TRANSPALET,
                        PALET = @PALET,
                        NETAGIRLIK = @NETAGIRLIK,
                        BRUTAGIRLIK = @BRUTAGIRLIK,
                        AKTARILDI2 = @AKTARILDI2,
                        LOGOFISNO2 = @LOGOFISNO2,
                        AKTARILDI3 = @AKTARILDI3,
                        LOGOFISNO3 = @LOGOFISNO3
                    WHERE 
                        ID = @ID";

                // Because binding is by name, @ID can be added first even though it appears last
                // in the statement text.
                using (SqlCommand komut = new SqlCommand(sorgu, baglanti))
                {
                    // ID is passed as a plain value with no null fallback. An ID that matches no
                    // row, such as the default 0 of an object never read from the table when no
                    // row has ID 0, updates nothing and leads to false.
                    komut.Parameters.AddWithValue("@ID", adresYerlesim.ID);
                    // ADRESKODU and STOKKODU again lack the DBNull fallback, so the update needs
                    // both set. A null stops the command with SqlException before any row changes.
                    komut.Parameters.AddWithValue("@ADRESKODU", adresYerlesim.ADRESKODU);
                    komut.Parameters.AddWithValue("@STOKKODU", adresYerlesim.STOKKODU);
                    // From here each null property becomes DBNull.Value, and that is what clears a
                    // column. To keep a column's current value, the property must already hold it.
                    komut.Parameters.AddWithValue("@PARTINO", adresYerlesim.PARTINO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@URETIMTARIHI", adresYerlesim.URETIMTARIHI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@BIRIMKODU", adresYerlesim.BIRIMKODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@MIKTAR", adresYerlesim.MIKTAR ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@PAY", adresYerlesim.PAY ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@PAYDA", adresYerlesim.PAYDA ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@YERLESTIRMETARIHI", adresYerlesim.YERLESTIRMETARIHI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@GIRISCIKISTIPI", adresYerlesim.GIRISCIKISTIPI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TIPI", adresYerlesim.TIPI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SEZON", adresYerlesim.SEZON ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@EVRAKTIPI", adresYerlesim.EVRAKTIPI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@FABRIKAKODU", adresYerlesim.FABRIKAKODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@FIRMANO", adresYerlesim.FIRMANO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@DONEMNO", adresYerlesim.DONEMNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TERMINALID", adresYerlesim.TERMINALID ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SUBEKODU", adresYerlesim.SUBEKODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@DEPOKODU", adresYerlesim.DEPOKODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@GELENID", adresYerlesim.GELENID ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@FISNO", adresYerlesim.FISNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ASILCARI", adresYerlesim.ASILCARI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ADRESCARI", adresYerlesim.ADRESCARI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SILINDIMI", adresYerlesim.SILINDIMI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ETIKETNUMARASI", adresYerlesim.ETIKETNUMARASI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SIPARISNUMARASI", adresYerlesim.SIPARISNUMARASI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@BOLGEKODU", adresYerlesim.BOLGEKODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@KALITE", adresYerlesim.KALITE ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@URETIM", adresYerlesim.URETIM ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@VARDIYA", adresYerlesim.VARDIYA ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@PLAKA", adresYerlesim.PLAKA ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@CESIT", adresYerlesim.CESIT ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ISEMRITIPI", adresYerlesim.ISEMRITIPI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SATILDI", adresYerlesim.SATILDI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SELESAYISI", adresYerlesim.SELESAYISI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SELEMIKTARI", adresYerlesim.SELEMIKTARI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@GGNLOTNO", adresYerlesim.GGNLOTNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@REWORK", adresYerlesim.REWORK ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TURSAYISI", adresYerlesim.TURSAYISI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@VIRMANETIKET", adresYerlesim.VIRMANETIKET ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TAKIPNO", adresYerlesim.TAKIPNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TRACENUMBER", adresYerlesim.TRACENUMBER ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOTNO", adresYerlesim.LOTNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@URETICI", adresYerlesim.URETICI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@RENK", adresYerlesim.RENK ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@AKTARILDI", adresYerlesim.AKTARILDI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGICALREF", adresYerlesim.LOGICALREF ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ACIKLAMA", adresYerlesim.ACIKLAMA ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGOFISNO", adresYerlesim.LOGOFISNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ORJNET", adresYerlesim.ORJNET ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ORJBRUT", adresYerlesim.ORJBRUT ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TRANSPALET", adresYerlesim.TRANSPALET ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@PALET", adresYerlesim.PALET ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@NETAGIRLIK", adresYerlesim.NETAGIRLIK ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@BRUTAGIRLIK", adresYerlesim.BRUTAGIRLIK ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@AKTARILDI2", adresYerlesim.AKTARILDI2 ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGOFISNO2", adresYerlesim.LOGOFISNO2 ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@AKTARILDI3", adresYerlesim.AKTARILDI3 ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGOFISNO3", adresYerlesim.LOGOFISNO3 ?? (object)DBNull.Value);

                    // ExecuteNonQuery returns the number of rows the UPDATE affected. A matching
                    // ID gives 1 and true, and a missing ID gives 0 and false. SQL Server counts a
                    // matched row even when the new values equal the old ones, so rewriting
                    // identical data still returns true.
                    return komut.ExecuteNonQuery() > 0;
                }
            }
        }

        /// <summary>
        /// Replaces all 47 data columns of the ZZZ_TABLOURETIM row with the given ID, using the
        /// object's properties. It works the same full-overwrite way as GuncelleZZZ_ADRESYERLESIM:
        /// nulls become SQL NULL, and STOK_KODU must be non-null. True means at least one row was
        /// affected.
        /// </summary>
        public bool GuncelleZZZ_TABLOURETIM(ZZZ_TABLOURETIM tabloUretim)
        {
            using (SqlConnection baglanti = new SqlConnection(_baglantiBilgileri.BaglantiStringOlustur()))
            {
                baglanti.Open();
                // ID appears only in WHERE, and the SET list follows the insert's 47 columns in
                // the same order. SQL itself does not need the orders to match, but keeping
                // insert, update and read aligned makes a missing column easy to spot.
                string sorgu = @"
                    UPDATE ZZZ_TABLOURETIM 
                    SET 
                        SUBE_KODU = @SUBE_KODU,
                        STOK_KODU = @STOK_KODU,
                        STOK_ADI = @STOK_ADI,
                        DEPO_KODU = @DEPO_KODU,
                        CEVRIM = @CEVRIM,
                        MIKTAR = @MIKTAR,
                        TARIH = @TARIH,
                        ACIKLAMA = @ACIKLAMA,
                        BARKOD = @BARKOD,
                        FISNO = @FISNO,
                        AKTARILDI = @AKTARILDI,
                        CSUBE_KODU = @CSUBE_KODU,
                        CDEPO_KODU = @CDEPO_KODU,
                        ISEMRINO = @ISEMRINO,
                        URETIMNOKTASI = @URETIMNOKTASI,
                        PARTINO = @PARTINO,
                        BOLGEKODU = @BOLGEKODU,
                        NETAGIRLIK = @NETAGIRLIK,
                        BRUTAGIRLIK = @BRUTAGIRLIK,
                        ETIKETNUMARASI = @ETIKETNUMARASI,
                        SIPARISNUMARASI = @SIPARISNUMARASI,
                        TIPI = @TIPI,
                        SEZON = @SEZON,
                        EVRAKTIPI = @EVRAKTIPI,
                        FABRIKAKODU = @FABRIKAKODU,
                        FIRMANO = @FIRMANO,
                        DONEMNO = @DONEMNO,
                        ETIKETYAZDIRILDIMI = @ETIKETYAZDIRILDIMI,
                        HAMMADDEDOKUMUYAPILDIMI = @HAMMADDEDOKUMUYAPILDIMI,
                        HAMMADDEDOKUMZAMANI = @HAMMADDEDOKUMZAMANI,
                        GGNLOTNO = @GGNLOTNO,
                        REWORK = @REWORK,
                        TAKIPNO = @TAKIPNO,
                        LOGICALREF = @LOGICALREF,
                        SILINDIMI = @SILINDIMI,
                        VIRMANETIKET = @VIRMANETIKET,
                        LOGOFISNO = @LOGOFISNO,
                        ORJNET = @ORJNET,
                        ORJBRUT = @ORJBRUT,
                        TRANSPALET = @TRANSPALET,
                        PALET = @PALET,
                        SELESAYISI = @SELESAYISI,
                        SELEMIKTARI = @SELEMIKTARI,
                        AKTARILDI2 = @AKTARILDI2,
                        LOGOFISNO2 = @LOGOFISNO2,
                        AKTARILDI3 = @AKTARILDI3,
                        LOGOFISNO3 = @LOGOFISNO3
                    WHERE 
                        ID = @ID";

                using (SqlCommand komut = new SqlCommand(sorgu, baglanti))
                {
                    // The object's ID picks the row and is the only value not written back.
                    // Changing ID on the object therefore targets a different row; it does not
                    // renumber this one.
                    komut.Parameters.AddWithValue("@ID", tabloUretim.ID);
                    komut.Parameters.AddWithValue("@SUBE_KODU", tabloUretim.SUBE_KODU ?? (object)DBNull.Value);
                    // STOK_KODU again has no fallback. Every other property may be null and then
                    // clears its column.
                    komut.Parameters.AddWithValue("@STOK_KODU", tabloUretim.STOK_KODU);
                    komut.Parameters.AddWithValue("@STOK_ADI", tabloUretim.STOK_ADI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@DEPO_KODU", tabloUretim.DEPO_KODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@CEVRIM", tabloUretim.CEVRIM ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@MIKTAR", tabloUretim.MIKTAR ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TARIH", tabloUretim.TARIH ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ACIKLAMA", tabloUretim.ACIKLAMA ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@BARKOD", tabloUretim.BARKOD ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@FISNO", tabloUretim.FISNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@AKTARILDI", tabloUretim.AKTARILDI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@CSUBE_KODU", tabloUretim.CSUBE_KODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@CDEPO_KODU", tabloUretim.CDEPO_KODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ISEMRINO", tabloUretim.ISEMRINO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@URETIMNOKTASI", tabloUretim.URETIMNOKTASI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@PARTINO", tabloUretim.PARTINO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@BOLGEKODU", tabloUretim.BOLGEKODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@NETAGIRLIK", tabloUretim.NETAGIRLIK ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@BRUTAGIRLIK", tabloUretim.BRUTAGIRLIK ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ETIKETNUMARASI", tabloUretim.ETIKETNUMARASI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SIPARISNUMARASI", tabloUretim.SIPARISNUMARASI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TIPI", tabloUretim.TIPI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SEZON", tabloUretim.SEZON ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@EVRAKTIPI", tabloUretim.EVRAKTIPI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@FABRIKAKODU", tabloUretim.FABRIKAKODU ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@FIRMANO", tabloUretim.FIRMANO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@DONEMNO", tabloUretim.DONEMNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ETIKETYAZDIRILDIMI", tabloUretim.ETIKETYAZDIRILDIMI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@HAMMADDEDOKUMUYAPILDIMI", tabloUretim.HAMMADDEDOKUMUYAPILDIMI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@HAMMADDEDOKUMZAMANI", tabloUretim.HAMMADDEDOKUMZAMANI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@GGNLOTNO", tabloUretim.GGNLOTNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@REWORK", tabloUretim.REWORK ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TAKIPNO", tabloUretim.TAKIPNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGICALREF", tabloUretim.LOGICALREF ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SILINDIMI", tabloUretim.SILINDIMI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@VIRMANETIKET", tabloUretim.VIRMANETIKET ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGOFISNO", tabloUretim.LOGOFISNO ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ORJNET", tabloUretim.ORJNET ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@ORJBRUT", tabloUretim.ORJBRUT ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@TRANSPALET", tabloUretim.TRANSPALET ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@PALET", tabloUretim.PALET ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SELESAYISI", tabloUretim.SELESAYISI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@SELEMIKTARI", tabloUretim.SELEMIKTARI ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@AKTARILDI2", tabloUretim.AKTARILDI2 ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGOFISNO2", tabloUretim.LOGOFISNO2 ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@AKTARILDI3", tabloUretim.AKTARILDI3 ?? (object)DBNull.Value);
                    komut.Parameters.AddWithValue("@LOGOFISNO3", tabloUretim.LOGOFISNO3 ?? (object)DBNull.Value);

                    // The result depends on rows affected: 1 and true when the ID matched, 0 and
                    // false when no row carries it. SQL errors, such as a value the column type
                    // cannot hold, come back as SqlException rather than false.
                    return komut.ExecuteNonQuery() > 0;
                }
            }
        }

        //  Silme 
        public bool SilZZZ_ADRESYERLESIM(int id)
        {
            // Removes the ZZZ_ADRESYERLESIM row with the given ID and reports whether one was
            // removed. It is a real DELETE and does not touch SILINDIMI, so after success the row
            // is gone. Deleting the same ID twice returns true the first time and false the
            // second, with no exception.
            using (SqlConnection baglanti = new SqlConnection(_baglantiBilgileri.BaglantiStringOlustur()))
            {
                baglanti.Open();
                // The ID reaches the statement only through @ID and is never concatenated into the
                // text. The SQL stays fixed, and any int is handled as data.
                string sorgu = "DELETE FROM ZZZ_ADRESYERLESIM WHERE ID = @ID";
                using (SqlCommand komut = new SqlCommand(sorgu, baglanti))
                {
                    // id is an int, so AddWithValue binds an int parameter. With id 42, the row
                    // whose ID is 42 is deleted and true is returned; if no such row exists, false
                    // is returned.
                    komut.Parameters.AddWithValue("@ID", id);
                    // If the server refuses the delete, ExecuteNonQuery throws SqlException rather
                    // than returning 0. So false means the statement ran but reported no affected
                    // row.
                    return komut.ExecuteNonQuery() > 0;
                }
            }
        }

        /// <summary>
        /// Performs the same real delete for ZZZ_TABLOURETIM: one parameterized DELETE by ID on its
        /// own connection, returning true when the server reports at least one removed row. The
        /// statement names only ZZZ_TABLOURETIM.
        /// </summary>
        public bool SilZZZ_TABLOURETIM(int id)
        {
            using (SqlConnection baglanti = new SqlConnection(_baglantiBilgileri.BaglantiStringOlustur()))
            {
                baglanti.Open();
                // The statement text is fixed and the ID enters only through @ID. An id matching
                // no row is not an error; it simply affects zero rows.
                string sorgu = "DELETE FROM ZZZ_TABLOURETIM WHERE ID = @ID";
                using (SqlCommand komut = new SqlCommand(sorgu, baglanti))
                {
                    komut.Parameters.AddWithValue("@ID", id);
                    return komut.ExecuteNonQuery() > 0;
                }
            }
        }

        //  OKUMA 
        public List<ZZZ_ADRESYERLESIM> TumKayitlariGetirZZZ_ADRESYERLESIM()
        {
            // Loads every ZZZ_ADRESYERLESIM row into a new list, in whatever order the server
            // returns them, because the query has no ORDER BY. The list is created first, so an
            // empty table gives an empty list, never null. If any exception occurs, the partial
            // list is discarded and the exception reaches the caller. Every row is built into an
            // object before the connection closes, so the returned objects stay usable afterwards.
            List<ZZZ_ADRESYERLESIM> liste = new List<ZZZ_ADRESYERLESIM>();
            // The connection lives only for the read, while the list declared above outlives it.
            using (SqlConnection baglanti = new SqlConnection(_baglantiBilgileri.BaglantiStringOlustur()))
            {
                baglanti.Open();
                // Because of SELECT * and lookups by column name below, the table's column order
                // does not matter and extra columns are ignored. A renamed or dropped column makes
                // the reader's name indexer throw IndexOutOfRangeException on the first row.
                string sorgu = "SELECT * FROM ZZZ_ADRESYERLESIM";
                // The reader is disposed before the command and the connection, which closes it
                // while the connection is still open.
                using (SqlCommand komut = new SqlCommand(sorgu, baglanti))
                using (SqlDataReader okuyucu = komut.ExecuteReader())
                {
                    // Read moves forward one row per pass and returns false after the last row. So
                    // the body runs once per row, and not at all for an empty table.
                    while (okuyucu.Read())
                    {
                        // Each column is tested against DBNull.Value and becomes null, or else is
                        // converted with Convert to the property's type: MIKTAR 12.5 becomes 12.5
                        // as double?, and a NULL MIKTAR becomes null. ID, ADRESKODU and STOKKODU
                        // skip that test. A NULL ID makes Convert.ToInt32 throw
                        // InvalidCastException, and a NULL ADRESKODU or STOKKODU becomes an empty
                        // string, since DBNull.ToString() returns one. Casts such as (double?)
                        // give both branches of ?: a common type.
                        ZZZ_ADRESYERLESIM kayit = new ZZZ_ADRESYERLESIM
                        {
                            ID = Convert.ToInt32(okuyucu["ID"]),
                            ADRESKODU = okuyucu["ADRESKODU"].ToString(),
                            STOKKODU = okuyucu["STOKKODU"].ToString(),
                            PARTINO = okuyucu["PARTINO"] == DBNull.Value ? null : okuyucu["PARTINO"].ToString(),
                            URETIMTARIHI = okuyucu["URETIMTARIHI"] == DBNull.Value ? null : (DateTime?)Convert.ToDateTime(okuyucu["URETIMTARIHI"]),
                            BIRIMKODU = okuyucu["BIRIMKODU"] == DBNull.Value ? null : okuyucu["BIRIMKODU"].ToString(),
                            MIKTAR = okuyucu["MIKTAR"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["MIKTAR"]),
                            PAY = okuyucu["PAY"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["PAY"]),
                            PAYDA = okuyucu["PAYDA"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["PAYDA"]),
                            YERLESTIRMETARIHI = okuyucu["YERLESTIRMETARIHI"] == DBNull.Value ? null : (DateTime?)Convert.ToDateTime(okuyucu["YERLESTIRMETARIHI"]),
                            GIRISCIKISTIPI = okuyucu["GIRISCIKISTIPI"] == DBNull.Value ? null : okuyucu["GIRISCIKISTIPI"].ToString(),
                            TIPI = okuyucu["TIPI"] == DBNull.Value ? null : okuyucu["TIPI"].ToString(),
                            SEZON = okuyucu["SEZON"] == DBNull.Value ? null : okuyucu["SEZON"].ToString(),
                            EVRAKTIPI = okuyucu["EVRAKTIPI"] == DBNull.Value ? null : okuyucu["EVRAKTIPI"].ToString(),
                            FABRIKAKODU = okuyucu["FABRIKAKODU"] == DBNull.Value ? null : okuyucu["FABRIKAKODU"].ToString(),
                            FIRMANO = okuyucu["FIRMANO"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["FIRMANO"]),
                            DONEMNO = okuyucu["DONEMNO"] == DBNull.Value ? null : okuyucu["DONEMNO"].ToString(),
                            TERMINALID = okuyucu["TERMINALID"] == DBNull.Value ? null : okuyucu["TERMINALID"].ToString(),
                            SUBEKODU = okuyucu["SUBEKODU"] == DBNull.Value ? null : okuyucu["SUBEKODU"].ToString(),
                            DEPOKODU = okuyucu["DEPOKODU"] == DBNull.Value ? null : okuyucu["DEPOKODU"].ToString(),
                            GELENID = okuyucu["GELENID"] == DBNull.Value ? null : okuyucu["GELENID"].ToString(),
                            FISNO = okuyucu["FISNO"] == DBNull.Value ? null : okuyucu["FISNO"].ToString(),
                            ASILCARI = okuyucu["ASILCARI"] == DBNull.Value ? null : okuyucu["ASILCARI"].ToString(),
                            ADRESCARI = okuyucu["ADRESCARI"] == DBNull.Value ? null : okuyucu["ADRESCARI"].ToString(),
                            SILINDIMI = okuyucu["SILINDIMI"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["SILINDIMI"]),
                            ETIKETNUMARASI = okuyucu["ETIKETNUMARASI"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["ETIKETNUMARASI"]),
                            SIPARISNUMARASI = okuyucu["SIPARISNUMARASI"] == DBNull.Value ? null : okuyucu["SIPARISNUMARASI"].ToString(),
                            BOLGEKODU = okuyucu["BOLGEKODU"] == DBNull.Value ? null : okuyucu["BOLGEKODU"].ToString(),
                            KALITE = okuyucu["KALITE"] == DBNull.Value ? null : okuyucu["KALITE"].ToString(),
                            URETIM = okuyucu["URETIM"] == DBNull.Value ? null : okuyucu["URETIM"].ToString(),
                            VARDIYA = okuyucu["VARDIYA"] == DBNull.Value ? null : okuyucu["VARDIYA"].ToString(),
                            PLAKA = okuyucu["PLAKA"] == DBNull.Value ? null : okuyucu["PLAKA"].ToString(),
                            CESIT = okuyucu["CESIT"] == DBNull.Value ? null : okuyucu["CESIT"].ToString(),
                            ISEMRITIPI = okuyucu["ISEMRITIPI"] == DBNull.Value ? null : okuyucu["ISEMRITIPI"].ToString(),
                            SATILDI = okuyucu["SATILDI"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["SATILDI"]),
                            SELESAYISI = okuyucu["SELESAYISI"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["SELESAYISI"]),
                            SELEMIKTARI = okuyucu["SELEMIKTARI"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["SELEMIKTARI"]),
                            GGNLOTNO = okuyucu["GGNLOTNO"] == DBNull.Value ? null : okuyucu["GGNLOTNO"].ToString(),
                            REWORK = okuyucu["REWORK"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["REWORK"]),
                            TURSAYISI = okuyucu["TURSAYISI"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["TURSAYISI"]),
                            VIRMANETIKET = okuyucu["VIRMANETIKET"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["VIRMANETIKET"]),
                            TAKIPNO = okuyucu["TAKIPNO"] == DBNull.Value ? null : okuyucu["TAKIPNO"].ToString(),
                            TRACENUMBER = okuyucu["TRACENUMBER"] == DBNull.Value ? null : okuyucu["TRACENUMBER"].ToString(),
                            LOTNO = okuyucu["LOTNO"] == DBNull.Value ? null : okuyucu["LOTNO"].ToString(),
                            URETICI = okuyucu["URETICI"] == DBNull.Value ? null : okuyucu["URETICI"].ToString(),
                            RENK = okuyucu["RENK"] == DBNull.Value ? null : okuyucu["RENK"].ToString(),
                            AKTARILDI = okuyucu["AKTARILDI"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["AKTARILDI"]),
                            LOGICALREF = okuyucu["LOGICALREF"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["LOGICALREF"]),
                            ACIKLAMA = okuyucu["ACIKLAMA"] == DBNull.Value ? null : okuyucu["ACIKLAMA"].ToString(),
                            LOGOFISNO = okuyucu["LOGOFISNO"] == DBNull.Value ? null : okuyucu["LOGOFISNO"].ToString(),
                            ORJNET = okuyucu["ORJNET"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["ORJNET"]),
                            ORJBRUT = okuyucu["ORJBRUT"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["ORJBRUT"]),
                            TRANSPALET = okuyucu["TRANSPALET"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["TRANSPALET"]),
                            PALET = okuyucu["PALET"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["PALET"]),
                            NETAGIRLIK = okuyucu["NETAGIRLIK"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["NETAGIRLIK"]),
                            BRUTAGIRLIK = okuyucu["BRUTAGIRLIK"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["BRUTAGIRLIK"]),
                            AKTARILDI2 = okuyucu["AKTARILDI2"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["AKTARILDI2"]),
                            LOGOFISNO2 = okuyucu["LOGOFISNO2"] == DBNull.Value ? null : okuyucu["LOGOFISNO2"].ToString(),
                            AKTARILDI3 = okuyucu["AKTARILDI3"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["AKTARILDI3"]),
                            LOGOFISNO3 = okuyucu["LOGOFISNO3"] == DBNull.Value ? null : okuyucu["LOGOFISNO3"].ToString()
                        };
                        // A record is added only after every conversion for that row has
                        // succeeded. A conversion error on any column ends the loop by exception,
                        // and no list is returned at all, not even the rows read before it.
                        liste.Add(kayit);
                    }
                }
            }
            // Returned after both using blocks have closed the reader and the connection. The list
            // holds one new object per row, built inside the loop.
            return liste;
        }

        /// <summary>
        /// Reads every ZZZ_TABLOURETIM row the same way as TumKayitlariGetirZZZ_ADRESYERLESIM: one
        /// unordered SELECT *, one new object per row, null for each DBNull column, and an empty
        /// list for an empty table.
        /// </summary>
        public List<ZZZ_TABLOURETIM> TumKayitlariGetirZZZ_TABLOURETIM()
        {
            List<ZZZ_TABLOURETIM> liste = new List<ZZZ_TABLOURETIM>();
            using (SqlConnection baglanti = new SqlConnection(_baglantiBilgileri.BaglantiStringOlustur()))
            {
                baglanti.Open();
                // Columns are looked up by name, so the table's column order does not matter. Each
                // of the 48 names used below must be present in the result, or the indexer throws.
                string sorgu = "SELECT * FROM ZZZ_TABLOURETIM";
                using (SqlCommand komut = new SqlCommand(sorgu, baglanti))
                using (SqlDataReader okuyucu = komut.ExecuteReader())
                {
                    while (okuyucu.Read())
                    {
                        // SUBE_KODU and DEPO_KODU go through Convert.ToInt16, so a stored value
                        // outside −32768 to 32767 throws OverflowException and aborts the whole
                        // read; CSUBE_KODU and CDEPO_KODU use Convert.ToInt32. ID and STOK_KODU
                        // have no DBNull test, and a NULL STOK_KODU comes back as an empty string.
                        // If a source value has a fraction, Convert.ToInt16 and Convert.ToInt32
                        // round half to even: 2.5 becomes 2 and 3.5 becomes 4.
                        ZZZ_TABLOURETIM kayit = new ZZZ_TABLOURETIM
                        {
                            ID = Convert.ToInt32(okuyucu["ID"]),
                            SUBE_KODU = okuyucu["SUBE_KODU"] == DBNull.Value ? null : (short?)Convert.ToInt16(okuyucu["SUBE_KODU"]),
                            STOK_KODU = okuyucu["STOK_KODU"].ToString(),
                            STOK_ADI = okuyucu["STOK_ADI"] == DBNull.Value ? null : okuyucu["STOK_ADI"].ToString(),
                            DEPO_KODU = okuyucu["DEPO_KODU"] == DBNull.Value ? null : (short?)Convert.ToInt16(okuyucu["DEPO_KODU"]),
                            CEVRIM = okuyucu["CEVRIM"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["CEVRIM"]),
                            MIKTAR = okuyucu["MIKTAR"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["MIKTAR"]),
                            TARIH = okuyucu["TARIH"] == DBNull.Value ? null : (DateTime?)Convert.ToDateTime(okuyucu["TARIH"]),
                            ACIKLAMA = okuyucu["ACIKLAMA"] == DBNull.Value ? null : okuyucu["ACIKLAMA"].ToString(),
                            BARKOD = okuyucu["BARKOD"] == DBNull.Value ? null : okuyucu["BARKOD"].ToString(),
                            FISNO = okuyucu["FISNO"] == DBNull.Value ? null : okuyucu["FISNO"].ToString(),
                            AKTARILDI = okuyucu["AKTARILDI"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["AKTARILDI"]),
                            CSUBE_KODU = okuyucu["CSUBE_KODU"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["CSUBE_KODU"]),
                            CDEPO_KODU = okuyucu["CDEPO_KODU"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["CDEPO_KODU"]),
                            ISEMRINO = okuyucu["ISEMRINO"] == DBNull.Value ? null : okuyucu["ISEMRINO"].ToString(),
                            URETIMNOKTASI = okuyucu["URETIMNOKTASI"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["URETIMNOKTASI"]),
                            PARTINO = okuyucu["PARTINO"] == DBNull.Value ? null : okuyucu["PARTINO"].ToString(),
                            BOLGEKODU = okuyucu["BOLGEKODU"] == DBNull.Value ? null : okuyucu["BOLGEKODU"].ToString(),
                            NETAGIRLIK = okuyucu["NETAGIRLIK"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["NETAGIRLIK"]),
                            BRUTAGIRLIK = okuyucu["BRUTAGIRLIK"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["BRUTAGIRLIK"]),
                            ETIKETNUMARASI = okuyucu["ETIKETNUMARASI"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["ETIKETNUMARASI"]),
                            SIPARISNUMARASI = okuyucu["SIPARISNUMARASI"] == DBNull.Value ? null : okuyucu["SIPARISNUMARASI"].ToString(),
                            TIPI = okuyucu["TIPI"] == DBNull.Value ? null : okuyucu["TIPI"].ToString(),
                            SEZON = okuyucu["SEZON"] == DBNull.Value ? null : okuyucu["SEZON"].ToString(),
                            EVRAKTIPI = okuyucu["EVRAKTIPI"] == DBNull.Value ? null : okuyucu["EVRAKTIPI"].ToString(),
                            FABRIKAKODU = okuyucu["FABRIKAKODU"] == DBNull.Value ? null : okuyucu["FABRIKAKODU"].ToString(),
                            FIRMANO = okuyucu["FIRMANO"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["FIRMANO"]),
                            DONEMNO = okuyucu["DONEMNO"] == DBNull.Value ? null : okuyucu["DONEMNO"].ToString(),
                            ETIKETYAZDIRILDIMI = okuyucu["ETIKETYAZDIRILDIMI"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["ETIKETYAZDIRILDIMI"]),
                            HAMMADDEDOKUMUYAPILDIMI = okuyucu["HAMMADDEDOKUMUYAPILDIMI"] == DBNull.Value ? null : okuyucu["HAMMADDEDOKUMUYAPILDIMI"].ToString(),
                            HAMMADDEDOKUMZAMANI = okuyucu["HAMMADDEDOKUMZAMANI"] == DBNull.Value ? null : (DateTime?)Convert.ToDateTime(okuyucu["HAMMADDEDOKUMZAMANI"]),
                            GGNLOTNO = okuyucu["GGNLOTNO"] == DBNull.Value ? null : okuyucu["GGNLOTNO"].ToString(),
                            REWORK = okuyucu["REWORK"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["REWORK"]),
                            TAKIPNO = okuyucu["TAKIPNO"] == DBNull.Value ? null : okuyucu["TAKIPNO"].ToString(),
                            LOGICALREF = okuyucu["LOGICALREF"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["LOGICALREF"]),
                            SILINDIMI = okuyucu["SILINDIMI"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["SILINDIMI"]),
                            VIRMANETIKET = okuyucu["VIRMANETIKET"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["VIRMANETIKET"]),
                            LOGOFISNO = okuyucu["LOGOFISNO"] == DBNull.Value ? null : okuyucu["LOGOFISNO"].ToString(),
                            ORJNET = okuyucu["ORJNET"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["ORJNET"]),
                            ORJBRUT = okuyucu["ORJBRUT"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["ORJBRUT"]),
                            TRANSPALET = okuyucu["TRANSPALET"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["TRANSPALET"]),
                            PALET = okuyucu["PALET"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["PALET"]),
                            SELESAYISI = okuyucu["SELESAYISI"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["SELESAYISI"]),
                            SELEMIKTARI = okuyucu["SELEMIKTARI"] == DBNull.Value ? null : (double?)Convert.ToDouble(okuyucu["SELEMIKTARI"]),
                            AKTARILDI2 = okuyucu["AKTARILDI2"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["AKTARILDI2"]),
                            LOGOFISNO2 = okuyucu["LOGOFISNO2"] == DBNull.Value ? null : okuyucu["LOGOFISNO2"].ToString(),
                            AKTARILDI3 = okuyucu["AKTARILDI3"] == DBNull.Value ? null : (int?)Convert.ToInt32(okuyucu["AKTARILDI3"]),
                            LOGOFISNO3 = okuyucu["LOGOFISNO3"] == DBNull.Value ? null : okuyucu["LOGOFISNO3"].ToString()
                        };
                        // Added only after all 48 conversions succeed, so a returned list holds
                        // only fully mapped records.
                        liste.Add(kayit);
                    }
                }
            }
            // Empty when the table has no rows. The caller receives it after the reader and
            // connection have been disposed.
            return liste;
        }
    }
}

/*
 * Fills the production form's work-order list from SQL Server and keeps the filter combo box of
 * orders or customers up to date. It also provides small lookups for the last production fiche
 * number, the next label number and a work order's exit warehouse code. isEmirleriListele picks
 * one of several SELECT statements by the static isemriTipi string and narrows it by the combo's
 * current text. It then reads each row into lvDetay, adds up planned and produced totals, and
 * feeds every row back into cmbSipariler through the two siparisFiltresineEkle helpers. It shares
 * the form-level conn field with uretimFisNoAl, opening and closing it inside each call; the other
 * lookups open their own connection from frmGiris.connString. Every database method catches all
 * exceptions and only closes its connection, so callers see a default value instead of an error.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Xpo;
using LogoUretim.Module.BusinessObjects;
using LogoUretim.Module.BusinessObjects.Enums;
using System.Drawing;
using Font = System.Drawing.Font;
using System.Linq.Expressions;
using System.ComponentModel.Design;
using System.Linq;


namespace LogoUretim.Module
{
    public partial class frmUretim : Form
    {
        /// <summary>
        /// Mode string that selects which query isEmirleriListele runs and how each row is shown;
        /// values compared in this file are "PLANLI", "HALCIKIS", "HAMMADDE", "FIRE", "2.KALITE",
        /// "2.KALITEMARKET", "HALGIRIS" and "HALURETIM", and any other value falls to the final
        /// query. Being static, it is shared by every frmUretim instance.
        /// </summary>
        public static string isemriTipi = "";
        /// <summary>
        /// Read at the end of isEmirleriListele to decide whether tmListe is switched back on;
        /// static, so one value covers all instances of the form.
        /// </summary>
        private static bool uretimBasladimi = false;
        


        /// <summary>
        /// Rebuilds lvDetay for the current isemriTipi and combo text. The result is one list row
        /// per query row, the two totals shown in lblUretilecek and lblUretilen, and new entries in
        /// cmbSipariler. The timer is off for the whole rebuild and is switched on again only when
        /// uretimBasladimi is true, including after an error.
        /// </summary>
        private void isEmirleriListele()
        {
            // Switched off first so the timer stays idle while the connection is open and the list
            // is half built.
            tmListe.Enabled = false;
            // Both totals restart at zero because the loop below only adds to them.
            uretilecekToplamMiktar = 0;
            uretilenToplamMiktar = 0;

            try
            {
                // Uses the shared conn field, so it must be closed when this method is entered, or
                // Open throws and the catch block runs.
                conn.Open();

                // Holds the SQL text chosen further down by isemriTipi.
                string isemirligetir = "";
                // Extra condition appended to the chosen query; " AND 1=1" keeps the text well
                // formed when no filter applies.
                string where = "";
                // Value bound to @filtre; stays empty when the chosen branch adds no @filtre
                // condition.
                string filtre = "";
                
                // The branches are tried in order and the first match wins. PLANLI with text
                // filters on the document number. PLANLI without text, or an empty, "|" or "||"
                // text, or HAMMADDE mode, adds no filter. Anything else filters on the customer
                // code taken before the first '|'.
                if(cmbSipariler.Text!="" && isemriTipi=="PLANLI")
                {
                    where = " AND IE.BELGENUMARASI=@filtre";
                    // In PLANLI mode the combo holds bare document numbers, as added by
                    // siparisFiltresineEklePlanli, so the whole text is the filter value.
                    filtre = cmbSipariler.Text;
                    // The selected document number is also copied into txtBelgeNo.
                    txtBelgeNo.Text = cmbSipariler.Text;
                }
                else if (cmbSipariler.Text == "" && isemriTipi == "PLANLI")
                    where = " AND 1=1";
                else if (cmbSipariler.Text=="" || cmbSipariler.Text=="|" || cmbSipariler.Text=="||" && isemriTipi!="PLANLI")
                {
                    where = " AND 1=1";
                }
                else if(isemriTipi=="HAMMADDE")
                {
                    where = " AND 1=1";
                }
                else if (cmbSipariler.Text.Split('|')[0] != txtMusteriKodu.Text)
                {
                    where = " AND AY.ASILCARI=@filtre";
                    // Combo entries in the other modes have the form "code|stock|name|title", as
                    // built by siparisFiltresineEkle; for "C1|ITEM|N|T" the filter becomes "C1".
                    filtre = cmbSipariler.Text.Split('|')[0];
                }
                else
                {
                    where = " AND AY.ASILCARI=@filtre";
                    // Gives the same result as the branch above: the customer code before the
                    // first '|'.
                    filtre = cmbSipariler.Text.Split('|')[0];
                }
                // Season, company, period and factory conditions appended to most queries; all
                // four values come from frmGiris through the parameters bound below.
                string onek_sezon = " AND IE.SEZON=@sezon AND IE.FIRMANO=@firmaNo and IE.DONEMNO=@donemNo AND IE.FABRIKAKODU=@fabrikaKodu";
                // The same conditions without the season; only the HALCIKIS and HALGIRIS queries
                // use this one, and the HALURETIM query uses neither.
                string onek_sezon2 = " AND IE.FIRMANO=@firmaNo and IE.DONEMNO=@donemNo AND IE.FABRIKAKODU=@fabrikaKodu";

                // PLANLI reads ZZZ_ISEMIRLERI rows that are active and not yet fully produced,
                // newest ID first, and gives one list row per work order. The other modes group
                // today's ZZZ_TABLOURETIM rows, from 00:00:00 to 23:59:30 of the current date,
                // that have an empty ISEMRINO and SILINDIMI=0. Quantities are summed per stock,
                // lot, order and customer. Secondary amounts are MIKTAR*PAY_1/PAYDA_1; for
                // example, 10 with PAY_1=6 and PAYDA_1=1 gives 60. FIRE sums NETAGIRLIK instead of
                // MIKTAR. HALCIKIS and HALGIRIS take the document type from evrakTipi.
                if (isemriTipi == "PLANLI") 
                    isemirligetir = "SELECT IE.*,dbo.TRK(S.STOK_ADI) AS STOK_ADI,S.OLCU_BR1,OLCU_BR2,OLCU_BR3,OLCU_BR4,(IE.MIKTAR*S.PAY_1/S.PAYDA_1) AS MIKTAR2,(IE.URETILENMIKTAR*S.PAY_1/S.PAYDA_1) AS URETILENMIKTAR2,REWORKMIKTARI=(select count(*) FROM ZZZ_TABLOURETIM RU WHERE RU.ISEMRINO=IE.ISEMRINO AND RU.SIPARISNUMARASI=IE.SIPARISNUMARASI AND RU.ISEMRINO<>''  AND RU.TIPI<>'PLANLI' AND REWORK=1),UNVAN=(SELECT CARI_ISIM FROM TBLCASABIT M WHERE M.CARI_KOD=IE.MUSTERIKODU COLLATE TURKISH_CI_AS),ASILCARI=IE.MUSTERIKODU FROM ZZZ_ISEMIRLERI IE,TBLSTSABIT S WHERE S.STOK_KODU=IE.STOKKODU  collate TURKISH_CI_AS AND  IE.AKTIF=1  AND (IE.URETILENMIKTAR<IE.MIKTAR OR IE.URETILENMIKTAR=0) " + where + onek_sezon + " ORDER BY IE.ID DESC";
                else if (isemriTipi == "HALCIKIS")
                    isemirligetir = "SELECT " +
                                    " BELGENUMARASI='',AY.BIRIMKODU," +
                                    "IE.ISEMRINO," +
                                    "IE.SIPARISNUMARASI," +
                                    "IE.PARTINO," +
                                    "S.STOK_KODU AS STOKKODU," +
                                    "dbo.TRK(S.STOK_ADI) AS STOK_ADI," +
                                    "S.OLCU_BR1,OLCU_BR2,OLCU_BR3,OLCU_BR4," +
                                    "SUM((IE.MIKTAR)) AS MIKTAR," +
                                    "SUM((IE.MIKTAR*S.PAY_1/S.PAYDA_1)) AS MIKTAR2," +
                                    "SUM((IE.MIKTAR*S.PAY_1/S.PAYDA_1)) AS URETILENMIKTAR2," +
                                    "SUM((IE.MIKTAR)) AS URETILENMIKTAR," +
                                    "GETDATE() AS TARIH," +
                                    "REWORKMIKTARI=(select count(*) FROM ZZZ_TABLOURETIM RU WHERE RU.ISEMRINO=IE.ISEMRINO AND RU.SIPARISNUMARASI=IE.SIPARISNUMARASI AND RU.ISEMRINO<>''  AND RU.TIPI<>'2.KALITEMARKET' AND REWORK=1),UNVAN=(SELECT CARI_ISIM FROM TBLCASABIT M WHERE M.CARI_KOD=AY.ASILCARI COLLATE TURKISH_CI_AS),AY.ASILCARI " +
                                    " FROM ZZZ_TABLOURETIM IE,ZZZ_ADRESYERLESIM AY,TBLSTSABIT S WHERE " +
                                    " AY.TAKIPNO=IE.TAKIPNO AND" +
                                    " S.STOK_KODU=IE.STOK_KODU  collate TURKISH_CI_AS" +
                                    " AND IE.ISEMRINO='' AND IE.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Now) + "' AND '" + string.Format("{0:yyyy-MM-dd 23:59:30}", DateTime.Now) + "'" + onek_sezon2 + where +
                                    " AND IE.EVRAKTIPI='" + evrakTipi.ToString() + "'" +
                                    " AND IE.SILINDIMI=0 " +
                                    " GROUP BY S.STOK_ADI,S.OLCU_BR1,S.OLCU_BR2,S.OLCU_BR3,S.OLCU_BR4,S.MIKTAR,S.PAY_1,S.PAYDA_1,IE.ISEMRINO,S.STOK_KODU,IE.PARTINO,IE.SIPARISNUMARASI,AY.ASILCARI, AY.BIRIMKODU";
                else if(isemriTipi=="HAMMADDE")
                    isemirligetir = "SELECT " +
                                    "COUNT(S.STOK_KODU) AS SATIRSAYISI," +
                                    "BELGENUMARASI='',IE.ISEMRINO," +
                                    "IE.SIPARISNUMARASI," +
                                    "IE.PARTINO,S.STOK_KODU AS STOKKODU," +
                                    "dbo.TRK(S.STOK_ADI) AS STOK_ADI,S.OLCU_BR1,OLCU_BR2,OLCU_BR3,OLCU_BR4," +
                                    "SUM((IE.MIKTAR)) AS MIKTAR," +
                                    "SUM((IE.MIKTAR*S.PAY_1/S.PAYDA_1)) AS MIKTAR2," +
                                    "SUM((IE.MIKTAR*S.PAY_1/S.PAYDA_1)) AS URETILENMIKTAR2," +
                                    "SUM((IE.MIKTAR)) AS URETILENMIKTAR," +
                                    "GETDATE() AS TARIH," +
                                    "REWORKMIKTARI=(select count(*) FROM ZZZ_TABLOURETIM RU WHERE RU.ISEMRINO=IE.ISEMRINO AND RU.SIPARISNUMARASI=IE.SIPARISNUMARASI AND RU.ISEMRINO<>''  AND RU.TIPI<>'HAMMADDE' AND REWORK=1),UNVAN='' ,ASILCARI='' FROM ZZZ_TABLOURETIM IE,TBLSTSABIT S WHERE " +
                                    " S.STOK_KODU=IE.STOK_KODU  collate TURKISH_CI_AS" +
                                    " AND IE.ISEMRINO='' AND IE.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Now) + "' AND '" + string.Format("{0:yyyy-MM-dd 23:59:30}", DateTime.Now) + "'" +
                                    " AND S.STOK_KODU=@hammaddeStokKodu" + onek_sezon +where+
                                    " AND IE.SILINDIMI=0 " +
                                    " GROUP BY S.STOK_ADI,S.OLCU_BR1,S.OLCU_BR2,S.OLCU_BR3,S.OLCU_BR4,S.MIKTAR,S.PAY_1,S.PAYDA_1,IE.ISEMRINO,S.STOK_KODU,IE.PARTINO,IE.SIPARISNUMARASI";
                else if (isemriTipi == "FIRE")
                    isemirligetir = "SELECT " +
                                    "COUNT(S.STOK_KODU) AS SATIRSAYISI," +
                                    "BELGENUMARASI='',IE.ISEMRINO," +
                                    "IE.SIPARISNUMARASI," +
                                    "IE.PARTINO,S.STOK_KODU AS STOKKODU," +
                                    "dbo.TRK(S.STOK_ADI) AS STOK_ADI,S.OLCU_BR1,OLCU_BR2,OLCU_BR3,OLCU_BR4," +
                                    "SUM((IE.NETAGIRLIK)) AS MIKTAR," +
                                    "SUM((IE.NETAGIRLIK*S.PAY_1/S.PAYDA_1)) AS MIKTAR2," +
                                    "SUM((IE.NETAGIRLIK*S.PAY_1/S.PAYDA_1)) AS URETILENMIKTAR2," +
                                    "SUM((IE.NETAGIRLIK)) AS URETILENMIKTAR," +
                                    "GETDATE() AS TARIH," +
                                    "REWORKMIKTARI=(select count(*) FROM ZZZ_TABLOURETIM RU WHERE RU.ISEMRINO=IE.ISEMRINO AND RU.SIPARISNUMARASI=IE.SIPARISNUMARASI AND RU.ISEMRINO<>''  AND RU.TIPI<>'FIRE' AND REWORK=1),UNVAN='' ,ASILCARI='' FROM ZZZ_TABLOURETIM IE,TBLSTSABIT S WHERE " +
                                    " S.STOK_KODU=IE.STOK_KODU  collate TURKISH_CI_AS" +
                                    " AND IE.ISEMRINO='' AND IE.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Now) + "' AND '" + string.Format("{0:yyyy-MM-dd 23:59:30}", DateTime.Now) + "'" +
                                    " AND S.STOK_KODU=@stokKodu" + onek_sezon + where +
                                    " AND IE.SILINDIMI=0 " +
                                    " GROUP BY S.STOK_ADI,S.OLCU_BR1,S.OLCU_BR2,S.OLCU_BR3,S.OLCU_BR4,S.MIKTAR,S.PAY_1,S.PAYDA_1,IE.ISEMRINO,S.STOK_KODU,IE.PARTINO,IE.SIPARISNUMARASI";
                else if (isemriTipi == "2.KALITE")
                    isemirligetir = "SELECT " +
                                    "BELGENUMARASI='',IE.ISEMRINO,IE.SIPARISNUMARASI,IE.PARTINO,S.STOK_KODU AS STOKKODU,dbo.TRK(S.STOK_ADI) AS STOK_ADI,S.OLCU_BR1,OLCU_BR2,OLCU_BR3,OLCU_BR4," +
                                    "SUM((IE.MIKTAR)) AS MIKTAR," +
                                    "SUM((IE.MIKTAR*S.PAY_1/S.PAYDA_1)) AS MIKTAR2," +
                                    "SUM((IE.MIKTAR*S.PAY_1/S.PAYDA_1)) AS URETILENMIKTAR2," +
                                    "SUM((IE.MIKTAR)) AS URETILENMIKTAR," +
                                    "GETDATE() AS TARIH," +
                                    "REWORKMIKTARI=(select count(*) FROM ZZZ_TABLOURETIM RU WHERE RU.ISEMRINO=IE.ISEMRINO AND RU.SIPARISNUMARASI=IE.SIPARISNUMARASI AND RU.ISEMRINO<>''  AND RU.TIPI<>'2.KALITE' AND REWORK=1),UNVAN=(SELECT CARI_ISIM FROM TBLCASABIT M WHERE M.CARI_KOD=AY.ASILCARI COLLATE TURKISH_CI_AS),AY.ASILCARI" +
                                    " FROM ZZZ_TABLOURETIM IE,ZZZ_ADRESYERLESIM AY,TBLSTSABIT S WHERE " +
                                    " AY.TAKIPNO=IE.TAKIPNO AND " +
                                    " S.STOK_KODU=IE.STOK_KODU  collate TURKISH_CI_AS" +
                                    " AND IE.ISEMRINO='' AND IE.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Now) + "' AND '" + string.Format("{0:yyyy-MM-dd 23:59:30}", DateTime.Now) + "'" +
                                    " AND S.STOK_KODU IN (@kalite2,@kalite2Diger1,@kalite2Diger2,@kalite2Diger3) " + onek_sezon + where +
                                    " AND IE.SILINDIMI=0 " +
                                    " GROUP BY S.STOK_ADI,S.OLCU_BR1,S.OLCU_BR2,S.OLCU_BR3,S.OLCU_BR4,S.MIKTAR,S.PAY_1,S.PAYDA_1,IE.ISEMRINO,S.STOK_KODU,IE.PARTINO,IE.SIPARISNUMARASI,AY.ASILCARI";
                else if (isemriTipi == "2.KALITEMARKET")
                    isemirligetir = "SELECT " +
                                    "BELGENUMARASI='',IE.ISEMRINO,IE.SIPARISNUMARASI,IE.PARTINO,S.STOK_KODU AS STOKKODU,dbo.TRK(S.STOK_ADI) AS STOK_ADI,S.OLCU_BR1,OLCU_BR2,OLCU_BR3,OLCU_BR4," +
                                    "SUM((IE.MIKTAR)) AS MIKTAR," +
                                    "SUM((IE.MIKTAR*S.PAY_1/S.PAYDA_1)) AS MIKTAR2," +
                                    "SUM((IE.MIKTAR*S.PAY_1/S.PAYDA_1)) AS URETILENMIKTAR2," +
                                    "SUM((IE.MIKTAR)) AS URETILENMIKTAR," +
                                    "GETDATE() AS TARIH," +
                                    "REWORKMIKTARI=(select count(*) FROM ZZZ_TABLOURETIM RU WHERE RU.ISEMRINO=IE.ISEMRINO AND RU.SIPARISNUMARASI=IE.SIPARISNUMARASI AND RU.ISEMRINO<>''  AND RU.TIPI<>'2.KALITEMARKET' AND REWORK=1),UNVAN=(SELECT CARI_ISIM FROM TBLCASABIT M WHERE M.CARI_KOD=AY.ASILCARI COLLATE TURKISH_CI_AS),AY.ASILCARI " +
                                    " FROM ZZZ_TABLOURETIM IE,ZZZ_ADRESYERLESIM AY,TBLSTSABIT S WHERE " +
                                    " AY.TAKIPNO=IE.TAKIPNO AND" +
                                    " S.STOK_KODU=IE.STOK_KODU  collate TURKISH_CI_AS" +
                                    " AND IE.ISEMRINO='' AND IE.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Now) + "' AND '" + string.Format("{0:yyyy-MM-dd 23:59:30}", DateTime.Now) + "'" + onek_sezon + where +
                                    " AND IE.EVRAKTIPI='MarketUretim'" +
                                    " AND IE.SILINDIMI=0 " +
                                    " GROUP BY S.STOK_ADI,S.OLCU_BR1,S.OLCU_BR2,S.OLCU_BR3,S.OLCU_BR4,S.MIKTAR,S.PAY_1,S.PAYDA_1,IE.ISEMRINO,S.STOK_KODU,IE.PARTINO,IE.SIPARISNUMARASI,AY.ASILCARI";
                else if (isemriTipi == "HALGIRIS")
                    isemirligetir = "SELECT " +
                                    " BELGENUMARASI='',AY.BIRIMKODU,IE.ISEMRINO,IE.SIPARISNUMARASI,IE.PARTINO,S.STOK_KODU AS STOKKODU,dbo.TRK(S.STOK_ADI) AS STOK_ADI,S.OLCU_BR1,OLCU_BR2,OLCU_BR3,OLCU_BR4," +
                                    "SUM((IE.MIKTAR)) AS MIKTAR," +
                                    "SUM((IE.MIKTAR*S.PAY_1/S.PAYDA_1)) AS MIKTAR2," +
                                    "SUM((IE.MIKTAR*S.PAY_1/S.PAYDA_1)) AS URETILENMIKTAR2," +
                                    "SUM((IE.MIKTAR)) AS URETILENMIKTAR," +
                                    "GETDATE() AS TARIH," +
                                    "REWORKMIKTARI=(select count(*) FROM ZZZ_TABLOURETIM RU WHERE RU.ISEMRINO=IE.ISEMRINO AND RU.SIPARISNUMARASI=IE.SIPARISNUMARASI AND RU.ISEMRINO<>''  AND RU.TIPI<>'2.KALITEMARKET' AND REWORK=1),UNVAN=(SELECT CARI_ISIM FROM TBLCASABIT M WHERE M.CARI_KOD=AY.ASILCARI COLLATE TURKISH_CI_AS),AY.ASILCARI " +
                                    " FROM ZZZ_TABLOURETIM IE,ZZZ_ADRESYERLESIM AY,TBLSTSABIT S WHERE " +
                                    " AY.TAKIPNO=IE.TAKIPNO AND" +
                                    " S.STOK_KODU=IE.STOK_KODU  collate TURKISH_CI_AS" +
                                    " AND IE.ISEMRINO='' AND IE.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Now) + "' AND '" + string.Format("{0:yyyy-MM-dd 23:59:30}", DateTime.Now) + "'" + onek_sezon2 + where +
                                    " AND IE.EVRAKTIPI='"+evrakTipi.ToString() +"'" +
                                    " AND IE.SILINDIMI=0 " +
                                    "GROUP BY S.STOK_ADI,S.OLCU_BR1,S.OLCU_BR2,S.OLCU_BR3,S.OLCU_BR4,S.MIKTAR,S.PAY_1,S.PAYDA_1,IE.ISEMRINO,S.STOK_KODU,IE.PARTINO,IE.SIPARISNUMARASI,AY.ASILCARI, AY.BIRIMKODU";
                else if (isemriTipi == "HALURETIM")
                    isemirligetir = "SELECT " +
                                    "BELGENUMARASI='',IE.ISEMRINO,IE.SIPARISNUMARASI,IE.PARTINO,S.STOK_KODU AS STOKKODU,dbo.TRK(S.STOK_ADI) AS STOK_ADI,S.OLCU_BR1,OLCU_BR2,OLCU_BR3,OLCU_BR4," +
                                    "SUM((IE.MIKTAR)) AS MIKTAR," +
                                    "SUM((IE.MIKTAR*S.PAY_1/S.PAYDA_1)) AS MIKTAR2," +
                                    "SUM((IE.MIKTAR*S.PAY_1/S.PAYDA_1)) AS URETILENMIKTAR2," +
                                    "SUM((IE.MIKTAR)) AS URETILENMIKTAR," +
                                    "GETDATE() AS TARIH," +
                                    "REWORKMIKTARI=(select count(*) FROM ZZZ_TABLOURETIM RU WHERE RU.ISEMRINO=IE.ISEMRINO AND RU.SIPARISNUMARASI=IE.SIPARISNUMARASI AND RU.ISEMRINO<>''  AND RU.TIPI<>'2.KALITEMARKET' AND REWORK=1),UNVAN=(SELECT CARI_ISIM FROM TBLCASABIT M WHERE M.CARI_KOD=AY.ASILCARI COLLATE TURKISH_CI_AS),AY.ASILCARI " +
                                    " FROM ZZZ_TABLOURETIM IE,ZZZ_ADRESYERLESIM AY,TBLSTSABIT S WHERE " +
                                    " AY.TAKIPNO=IE.TAKIPNO AND " +
                                    " S.STOK_KODU=IE.STOK_KODU  collate TURKISH_CI_AS" +
                                    " AND IE.ISEMRINO='' AND IE.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Now) + "' AND '" + string.Format("{0:yyyy-MM-dd 23:59:30}", DateTime.Now) + "'" + where +
                                    " AND IE.EVRAKTIPI='HalUretim'" +
                                    " AND IE.SILINDIMI=0 " +
                                    "GROUP BY S.STOK_ADI,S.OLCU_BR1,S.OLCU_BR2,S.OLCU_BR3,S.OLCU_BR4,S.MIKTAR,S.PAY_1,S.PAYDA_1,IE.ISEMRINO,S.STOK_KODU,IE.PARTINO,IE.SIPARISNUMARASI,AY.ASILCARI";
                else
                    isemirligetir = "SELECT " +
                                    "BELGENUMARASI='',IE.ISEMRINO,IE.SIPARISNUMARASI,IE.PARTINO,S.STOK_KODU AS STOKKODU,dbo.TRK(S.STOK_ADI) AS STOK_ADI,S.OLCU_BR1,OLCU_BR2,OLCU_BR3,OLCU_BR4," +
                                    "SUM((IE.MIKTAR)) AS MIKTAR," +
                                    "SUM((IE.MIKTAR*S.PAY_1/S.PAYDA_1)) AS MIKTAR2," +
                                    "SUM((IE.MIKTAR*S.PAY_1/S.PAYDA_1)) AS URETILENMIKTAR2," +
                                    "SUM((IE.MIKTAR)) AS URETILENMIKTAR," +
                                    "GETDATE() AS TARIH," +
                                    "REWORKMIKTARI=(select count(*) FROM ZZZ_TABLOURETIM RU WHERE RU.ISEMRINO=IE.ISEMRINO AND RU.SIPARISNUMARASI=IE.SIPARISNUMARASI AND RU.ISEMRINO<>''  /*AND RU.TIPI<>'HAMMADDE'*/ AND REWORK=1) ,UNVAN=(SELECT CARI_ISIM FROM TBLCASABIT M WHERE M.CARI_KOD=AY.ASILCARI COLLATE TURKISH_CI_AS),AY.ASILCARI " +
                                    "FROM ZZZ_TABLOURETIM IE,ZZZ_ADRESYERLESIM AY,TBLSTSABIT S WHERE " + 
                                    " AY.TAKIPNO=IE.TAKIPNO AND " +
                                    " S.STOK_KODU=IE.STOK_KODU  collate TURKISH_CI_AS" +
                                    " AND IE.ISEMRINO='' AND IE.TARIH BETWEEN '" + string.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Now) + "' AND '" + string.Format("{0:yyyy-MM-dd 23:59:30}", DateTime.Now) + "'" + onek_sezon + where+
                                    "   AND IE.TIPI='SERBEST' " +
                                    " AND IE.SILINDIMI=0 GROUP BY S.STOK_ADI,S.OLCU_BR1,S.OLCU_BR2,S.OLCU_BR3,S.OLCU_BR4,S.MIKTAR,S.PAY_1,S.PAYDA_1,IE.ISEMRINO,S.STOK_KODU,IE.PARTINO,IE.SIPARISNUMARASI,AY.ASILCARI";

                #region OKU IE
                

                // Every parameter is bound on each call, although each query text names only some
                // of them. Null settings from frmGiris are sent as empty strings, and @stokKodu is
                // always the text of txtStokKodu.
                SqlCommand cmd = new SqlCommand(isemirligetir, conn);
                cmd.Parameters.AddWithValue("@filtre", filtre);
                cmd.Parameters.AddWithValue("@sezon", frmGiris.parametreAktifSezon ?? "");
                cmd.Parameters.AddWithValue("@firmaNo", frmGiris.firmaNo.ToString());
                cmd.Parameters.AddWithValue("@donemNo", frmGiris.donemNo ?? "");
                cmd.Parameters.AddWithValue("@fabrikaKodu", frmGiris.fabrikaKodu ?? "");
                cmd.Parameters.AddWithValue("@hammaddeStokKodu", frmGiris.parametreAktifStokKoduHammadde ?? "");
                cmd.Parameters.AddWithValue("@stokKodu", txtStokKodu.Text);
                cmd.Parameters.AddWithValue("@kalite2", frmGiris.parametreAktifStokKoduKalite2 ?? "");
                cmd.Parameters.AddWithValue("@kalite2Diger1", frmGiris.parametreAktifStokKoduKalite2Diger1 ?? "");
                cmd.Parameters.AddWithValue("@kalite2Diger2", frmGiris.parametreAktifStokKoduKalite2Diger2 ?? "");
                cmd.Parameters.AddWithValue("@kalite2Diger3", frmGiris.parametreAktifStokKoduKalite2Diger3 ?? "");
                // The list is cleared only after ExecuteReader succeeds. If the query itself
                // throws, the old rows stay on screen.
                SqlDataReader oku = cmd.ExecuteReader();
                lvDetay.Items.Clear();
                while (oku.Read())
                {
                    // One list row per reader row. The sub-items are added in a fixed order: key,
                    // work order, stock code, stock name, quantity, produced quantity or row
                    // count, unit, date, active flag, lot, order number, document number, rework
                    // count, title and customer code. Code that reads sub-items by index depends
                    // on this order.
                    ListViewItem lst;

                    // Secondary-unit planned and produced amounts, used only for the row colour at
                    // the end of the loop. float.Parse follows the current culture, and a value it
                    // cannot parse throws into the catch block.
                    float miktar = float.Parse(oku["MIKTAR2"].ToString());
                    float miktar1 = float.Parse(oku["URETILENMIKTAR2"].ToString());

                    if (isemriTipi == "PLANLI")
                    {
                        // Only PLANLI rows carry the database ID as the item text; the other modes
                        // are grouped, have no single ID, and show "0".
                        lst = lvDetay.Items.Add(oku["ID"].ToString());

                        // Called once per PLANLI row with that row's order number, while the
                        // reader is still open on the shared connection.
                        mob.LogoSiparisMasterAciklamalariGuncelle(oku["SIPARISNUMARASI"].ToString());
                    }
                    else
                    {
                        lst = lvDetay.Items.Add("0");
                    }
                    
                    if(isemriTipi=="HAMMADDE")
                        lst.SubItems.Add(oku["ISEMRINO"].ToString());
                    else
                    {
                        // The work order number is added in every mode, so both branches produce
                        // the same column.
                        lst.SubItems.Add(oku["ISEMRINO"].ToString());

                        if (isemriTipi == "PLANLI")
                        {
                            // Also called once per PLANLI row, with the row's work order number,
                            // before the rest of the row is filled.
                            mob.IsEmriMiktarGuncelle(oku["ISEMRINO"].ToString());
                        }
                    }

                    lst.SubItems.Add(oku["STOKKODU"].ToString());
                    lst.SubItems.Add(oku["STOK_ADI"].ToString());
                    
                    // Shown with no decimals, so 12.6 appears as 13, while the totals below add
                    // the unrounded values.
                    string miktarstr = string.Format("{0:0}", oku["MIKTAR"]);
                    string miktarstr1 = string.Format("{0:0}", oku["URETILENMIKTAR"]);
                    
                        if (isemriTipi.Contains("HAL"))
                        {
                            lst.SubItems.Add(miktarstr);
                        }
                        else
                        {
                            lst.SubItems.Add(miktarstr);
                        }

                        // Adds the raw MIKTAR value. In FIRE mode this column holds the summed net
                        // weight, so that is what is added up.
                        uretilecekToplamMiktar += float.Parse(oku["MIKTAR"].ToString());

                        // HAMMADDE shows how many source rows were grouped into this line instead
                        // of the produced quantity.
                        if (isemriTipi == "HAMMADDE")
                            lst.SubItems.Add(oku["SATIRSAYISI"].ToString());
                        else
                        {
                            lst.SubItems.Add(miktarstr1);
                        }
                        // The produced total uses URETILENMIKTAR even when the column shows
                        // SATIRSAYISI, as it does in HAMMADDE mode.
                        uretilenToplamMiktar += float.Parse(oku["URETILENMIKTAR"].ToString());

                        // Unit column: the unit code comes from ZZZ_ADRESYERLESIM for HALCIKIS and
                        // HALGIRIS, HAMMADDE shows the fixed text "PALET", and all other modes use
                        // the stock card's unit column.
                        if (isemriTipi == "HALCIKIS" || isemriTipi=="HALGIRIS")
                        {
                            lst.SubItems.Add(oku["BIRIMKODU"].ToString());
                        }
                        else if (isemriTipi == "HAMMADDE")
                        {
                            lst.SubItems.Add("PALET");
                        }
                        else
                        {
                            // The column name is built from the unit number; 2 reads OLCU_BR2.
                            lst.SubItems.Add(oku["OLCU_BR" + frmGiris.kullanilanBirimNo].ToString());
                        }

                        // Day.month.year. For the grouped modes this is the database server's
                        // GETDATE(), not a stored row date.
                        lst.SubItems.Add(string.Format("{0:dd.MM.yyyy}", oku["TARIH"]));

                        // The active flag comes from the database only for PLANLI; the grouped
                        // modes always show "1".
                        if (isemriTipi == "PLANLI")
                            lst.SubItems.Add(oku["AKTIF"].ToString());
                        else
                            lst.SubItems.Add("1");
                        
                        lst.SubItems.Add(oku["PARTINO"].ToString());
                        lst.SubItems.Add(oku["SIPARISNUMARASI"].ToString());
                        // Empty for every mode except PLANLI, because the grouped queries select
                        // BELGENUMARASI='' as a constant.
                        lst.SubItems.Add(oku["BELGENUMARASI"].ToString());

                        lst.SubItems.Add(oku["REWORKMIKTARI"].ToString());
                        lst.SubItems.Add(oku["UNVAN"].ToString());
                        lst.SubItems.Add(oku["ASILCARI"].ToString());



                        // Every row offers its key to the combo box: the document number in PLANLI
                        // mode, otherwise a composed "customer|stock|name|title" entry. Existing
                        // entries are not cleared here, so the combo grows across calls with no
                        // duplicates.
                        if (isemriTipi=="PLANLI")
                        {
                            siparisFiltresineEklePlanli(oku["BELGENUMARASI"].ToString());
                        }
                        else
                            siparisFiltresineEkle(oku["ASILCARI"].ToString(),mob.musteriAdiBul(oku["ASILCARI"].ToString()), oku["STOK_ADI"].ToString(),oku["UNVAN"].ToString());

                        // Runs once per row, with the row's stock code and the unit number from
                        // frmGiris.
                        birimKontrolIslemleri(oku["STOKKODU"].ToString(), frmGiris.kullanilanBirimNo);

                        // Colours by the secondary amounts read at the top of the loop. For
                        // example, planned 100 and produced 40 turns the row yellow, and 120
                        // against 100 turns it light green. In the grouped queries both columns
                        // come from the same sum, so those rows come out white.
                        if (miktar1 > miktar)
                        {
                            lst.BackColor = Color.LightGreen;
                        }
                        else if (miktar1 < miktar)
                        {
                            lst.BackColor = Color.Yellow;
                        }
                        else
                            lst.BackColor = Color.White;
                }
                
                // Reaching this point means every row was read without an exception; the reader is
                // closed before the shared connection.
                oku.Close();
                conn.Close();

                // The labels are written only after a full read. After an error they keep the
                // values from the previous successful call.
                lblUretilecek.Text = uretilecekToplamMiktar.ToString();
                lblUretilen.Text = uretilenToplamMiktar.ToString();


                // When exactly one entry exists, it is selected automatically.
                if (cmbSipariler.Items.Count == 1)
                {
                    cmbSipariler.SelectedIndex = 0;
                }

                #endregion
            }
            catch 
            {
                // Any failure in building, running or reading the query ends here. Closing the
                // connection also releases an open reader, and the rows added so far stay in the
                // list.
                conn.Close();
            }
            
            // Runs after both success and failure. The timer resumes only while uretimBasladimi is
            // set.
            if(uretimBasladimi)
                tmListe.Enabled = true;
            else
                tmListe.Enabled = false;
        }

        private void birimKontrolIslemleri(string stok_kodu, int kullanilanBirimNo)
        {
            string birimKontrol = "DECLARE @STOK_KODU NVARCHAR(50)\r\n                           DECLARE @BIRIMNO INT " +
                                                 "SET @STOK_KODU='" + stok_kodu + "'\r\n" +
                                                 "SET @BIRIMNO = "+ kullanilanBirimNo.ToString() + "\r\n" +
                                                 "DECLARE @BARKOD3VARMI INT\r\n" +
                                                 "SELECT @BARKOD3VARMI=COUNT(*) FROM TBLSTOKBAR WITH(NOLOCK) WHERE I_YEDEK1 = @BIRIMNO AND STOK_KODU = @STOK_KODU\r\nIF @BARKOD3VARMI = 0\r\n" +
                                                 "BEGIN\r\n" +
                                                 "DECLARE @YENIBARKOD NVARCHAR(50)\r\n" +
                                                 "SELECT @YENIBARKOD = ISNULL(dbo.fn_nvarcharToInt(max(BARKOD)), 'B-' +@STOK_KODU) from TBLSTOKBAR WITH(NOLOCK)WHERE STOK_KODU LIKE SUBSTRING(@STOK_KODU, 0, 4)+ '%'\r\n" +
                                                 "INSERT INTO TBLSTOKBAR(STOK_KODU, BARKOD, BARTIP, BARTARIH, I_YEDEK1) VALUES(@STOK_KODU, @YENIBARKOD, 'K', CONVERT(SMALLDATETIME, GETDATE(), 104), @BIRIMNO)\r\n" +
                                                 "END ";
        }
        /// <summary>
        /// Adds an entry of the form "a|b|c|d" unless the identical text is already present. The
        /// callers pass the customer code first, so isEmirleriListele can split it back out. Stock
        /// name and title are passed through mob.soldanOkuSolaDayali with 50 and 30, then trimmed.
        /// </summary>
        private void siparisFiltresineEkle(string siparisNumarasi,string belgeNumarasi, string stokAdi,string unvan)
        {
            // Set by the scan below. The loop does not stop at a match, so it always walks every
            // entry.
            bool varmi = false;
            for (int i = 0; i < cmbSipariler.Items.Count; i++)
            {
                // The comparison builds the key exactly as the Add call below does. Both lines
                // must stay in step, or duplicates appear.
                if (cmbSipariler.Items[i].ToString() == siparisNumarasi + "|" + mob.soldanOkuSolaDayali(stokAdi, 50).Trim() + "|" + belgeNumarasi + "|" + mob.soldanOkuSolaDayali(unvan, 30).Trim() + "")
                    varmi = true;
            }
            if (!varmi)
                cmbSipariler.Items.Add(siparisNumarasi+"|" + mob.soldanOkuSolaDayali(stokAdi, 50).Trim()+"|" + belgeNumarasi+"|" + mob.soldanOkuSolaDayali(unvan,30).Trim() + "");
        }
        /// <summary>
        /// PLANLI entries are bare document numbers. Each one is added once, and an empty document
        /// number is added like any other value.
        /// </summary>
        private void siparisFiltresineEklePlanli(string belgeNumarasi)
        {
            bool varmi = false;
            for (int i = 0; i < cmbSipariler.Items.Count; i++)
            {

                // Exact, case-sensitive string match against the entry's text.
                if (cmbSipariler.Items[i].ToString() == belgeNumarasi)
                    varmi = true;

            }
            if (!varmi)
                cmbSipariler.Items.Add(belgeNumarasi);
        }
        
        /// <summary>
        /// Asks for confirmation before closing. Cancel is the default button, so pressing Enter in
        /// the dialog keeps the form open.
        /// </summary>
        private void btnCikis_Click(object sender, EventArgs e)
        {
            

            if (MessageBox.Show("Üretim ekranından Çıkıyorsunuz eminmisiniz?", "dikkat", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                this.Close();
            }
            else
                txtBarkod.Focus();
        }
        /// <summary>
        /// Returns CIKIS_DEPO_KODU from TBLISEMRI for the given work order. The first matching row
        /// wins. No row or any exception gives "", and a null order number is sent as "".
        /// </summary>
        private string isEmrineBagliDepoCikisNumarasi(string isEmriNo)
        {
            string sonuc="";
            // A local connection that hides the shared conn field, so this lookup does not depend
            // on whether that field is open.
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT CIKIS_DEPO_KODU AS SONUC FROM TBLISEMRI WHERE ISEMRINO=@isEmriNo", conn);
                cmd.Parameters.AddWithValue("@isEmriNo", isEmriNo ?? "");

                SqlDataReader oku = cmd.ExecuteReader();

                if (oku.Read())
                {
                    sonuc = oku["SONUC"].ToString();
                }
                oku.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return sonuc;
        }
        /// <summary>
        /// Returns the highest FISNO among TBLSTHAR rows with STHAR_BGTIP 'U', as text; it does not
        /// add one. MAX without GROUP BY always returns one row, so an empty table yields NULL and
        /// the method returns "". The 15-character default is returned only when the query throws.
        /// </summary>
        private string uretimFisNoAl()
        {
            string fisNo = "000000000000001";

            try
            {
                // Uses the shared conn field, like isEmirleriListele, so the two must not run
                // while the other holds it open.
                conn.Open();
                // Each FISNO's next number keeps its prefix and width, so MAX ranks them as numbers.
                SqlCommand cmd = new SqlCommand("SELECT MAX(DBO.fn_nvarcharToInt(FISNO)) AS SONUC FROM TBLSTHAR WHERE STHAR_BGTIP='U'", conn);

                SqlDataReader oku = cmd.ExecuteReader();
                if (oku.Read())
                {
                    fisNo = oku["SONUC"].ToString();
                }
                oku.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return fisNo;
        }
        /// <summary>
        /// Returns the next label number as one more than the largest ETIKETNUMARASI in
        /// ZZZ_TABLOURETIM: 57 gives 58, and an empty table gives 1 through ISNULL. On any
        /// exception it returns 0. NOLOCK lets the read see rows other sessions have not committed.
        /// </summary>
        private int sonKaldigiSira()
        {
            int sonuc = 0;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("SELECT (ISNULL(MAX(ETIKETNUMARASI),0)+1) AS SONUC FROM ZZZ_TABLOURETIM WITH (NOLOCK)", conn);

                SqlDataReader oku = cmd.ExecuteReader();

                if (oku.Read())
                {
                    // int.Parse can throw if the value exceeds the int range; that also ends in
                    // the catch block and returns 0.
                    sonuc = int.Parse(oku["SONUC"].ToString());
                }
                oku.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
            return sonuc;
        }

        /// <summary>
        /// Enter in the barcode box is passed to Ekle.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // The original sender is passed on with a fresh KeyEventArgs for Enter. Other keys get
            // no handling here.
            if (e.KeyCode == Keys.Enter)
                Ekle(sender,new KeyEventArgs(Keys.Enter));
        }
    }
}

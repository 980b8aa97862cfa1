using SkiaSharp;
using LogoUretim.Module;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.ExpressApp;
using BarcodeStandard;
using TYPE = BarcodeStandard.Type;
using System.IO.Ports;
using System.Drawing.Printing;
using LogoUretim.Module.BusinessObjects.GRP;


namespace LogoUretim.Module
{
    public partial class frmUretim : Form
    {
        public static string isemriTipi = "";
        /// <summary>
        /// This holds SQL expression text rather than a date value, so the default asks the
        /// database for its own current time.
        /// </summary>
        public static string isemriEtiketUretimTarihi = "GETDATE()";
        /// <summary>
        /// This holds the SQL keyword NULL as text, not a C# null.
        /// </summary>
        public static string virmanEtiket = "NULL";
        public static bool isemriTipiReworkIslemimi = false;
        public static string isemriTipiReworkTipi = "";
        public static bool otomatikUretimGerceklessin = false;
        public static string etiketNumarasi = "";
        /// <summary>
        /// This is read from the login screen once, when this class is first used. Later changes to
        /// frmGiris.connString are not picked up here.
        /// </summary>
        public static string conString = frmGiris.connString;
        public static string rework = "0";
        public static string ilkBarkod = "";
        public static string ikinciBarkod = "";
        public static string secilenDepoNo = "0";
        public static string kareKodBarkod = "";
        public static string secilenSiparisNumarasiNedir = "";
        public static double terazidenOkunanBrutToplam = 0;
        public static double terazidenHesaplananNetToplam = 0;
        public static bool tartimBasarilimi = false;
        private static bool uretimBasladimi = false;
    }
}

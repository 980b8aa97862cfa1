/*
 * Checks the database setup against SQL Server, which is reached through the login screen's static
 * connection string. Each test starts after the program's own updater has run, then reads the
 * tables back with parameterized scalar queries. One test changes seeded rows and runs the updater
 * again to see which changes survive. The other asks the module's table and column probes about
 * the schema.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using LogoUretim.Module;
using LogoUretim.Module.BusinessObjects.Definitions;
using LogoUretim.Module.BusinessObjects.Enums;
using LogoUretim.Module.BusinessObjects.Model;
using Xunit;

namespace LogoUretim.Tests
{
    /// <summary>The jobs that run against the SQL Server stand-in, started the way the program starts them.</summary>
    [Collection("Veritabani")]
    public class VeritabaniTestleri
    {
        readonly SqlSunucusu sunucu;

        /// <summary>
        /// xUnit builds a new instance for each test, so the updater runs before every test on the
        /// shared database.
        /// </summary>
        public VeritabaniTestleri(SqlSunucusu sunucu)
        {
            this.sunucu = sunucu;
            Program.VeritabaniniGuncelle();
        }

        static object Sorgu(string sql, params object[] degerler)
        {
            return TestYardimcilari.Sorgu(frmGiris.connString, sql, degerler);
        }

        [Fact]
        public void UpdaterVarsayilanKayitlariBirKezEkler()
        {
            Sorgu("UPDATE PermissionPolicyRole SET IsAdministrative=0 WHERE Name=@p0", "Administrators");
            Sorgu("UPDATE PermissionPolicyUser SET StoredPassword=@p0 WHERE UserName=@p1", "yonetici-sifresi", "Admin");
            // This second run comes after the edits: the test expects the changed password to be
            // kept, the role flag to be set back to true, and no seed row to be duplicated.
            Program.VeritabaniniGuncelle();
            Assert.Equal("yonetici-sifresi", Sorgu("SELECT StoredPassword FROM PermissionPolicyUser WHERE UserName=@p0", "Admin"));
            Assert.True(Convert.ToBoolean(Sorgu("SELECT IsAdministrative FROM PermissionPolicyRole WHERE Name=@p0", "Administrators")));
            Assert.Equal(1, (int)Sorgu("SELECT COUNT(*) FROM ZZZ_SEZON WHERE SEZON=@p0", "KIRAZ"));
            Assert.Equal(1, (int)Sorgu("SELECT COUNT(*) FROM ZZZ_SEZON WHERE SEZON=@p0", "INCIR"));
            Assert.Equal(3, (int)Sorgu("SELECT COUNT(*) FROM ZZZ_VARDIYALAR"));
            Assert.Equal(1, (int)Sorgu("SELECT COUNT(*) FROM PermissionPolicyUser WHERE UserName=@p0", "Admin"));
            Assert.Equal(3, (int)Sorgu("SELECT BIRIMNUMARASI FROM ZZZ_SEZON WHERE SEZON=@p0", "KIRAZ"));
        }

        [Fact]
        public void TablolarVeRaporlamaTablosuKurulur()
        {
            var islemler = new NorveliaIslemleri();
            Assert.True(islemler.tabloVarmi("ZZZ_ADRESYERLESIM"));
            Assert.True(islemler.tabloVarmi("ZZZ_MESAISAATLERI"));
            Assert.True(islemler.kolonVarmi("ZZZ_ISEMIRLERI", "SIPARISNUMARASI"));
            // A table that does not exist must give false, not an error.
            Assert.False(islemler.tabloVarmi("ZZZ_OLMAYAN"));
        }
    }
}

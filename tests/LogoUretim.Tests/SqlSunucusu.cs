/*
 * Starts SqlServer.dll from stubs/SqlServer as a child process on a free loopback port with its
 * own temporary data folder, waits for it to report that it is listening, and points frmGiris,
 * frmUretim and the XPO default data layer at it. xUnit builds one instance for the Veritabani
 * collection and disposes it after the last test, which kills the process and removes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using LogoUretim.Module;
using Xunit;

namespace LogoUretim.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer) on a free loopback port with empty
    /// databases, and points the program's connection settings at it, as App.config does for a run.
    /// </summary>
    public class SqlSunucusu : IDisposable
    {
        readonly Process sunucu;
        /// <summary>
        /// A new GUID per fixture keeps the data of separate runs apart.
        /// </summary>
        public readonly string VeriKlasoru = Path.Combine(Path.GetTempPath(), "logouretim-test-" + Guid.NewGuid().ToString("N"));
        public readonly int Port;

        public SqlSunucusu()
        {
            // Port 0 lets the system choose a free port; the listener is stopped at once so the
            // child process can bind it.
            var dinleyici = new TcpListener(IPAddress.Loopback, 0);
            dinleyici.Start();
            Port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
            dinleyici.Stop();

            string testKlasoru = Path.GetDirectoryName(new Uri(typeof(SqlSunucusu).Assembly.CodeBase).LocalPath);
            // The test folder's parent names the build configuration, e.g. bin/Debug/<framework>
            // gives Debug, so the server is taken from the matching build.
            string yapilandirma = new DirectoryInfo(testKlasoru).Parent.Name;
            // Walks up from the test folder until a folder containing stubs/SqlServer is found.
            string kok = testKlasoru;
            while (!Directory.Exists(Path.Combine(kok, "stubs", "SqlServer"))) kok = Path.GetDirectoryName(kok);
            string dll = Path.Combine(kok, "stubs", "SqlServer", "bin", yapilandirma, "net10.0", "SqlServer.dll");
            sunucu = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --port " + Port + " --data \"" + VeriKlasoru + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            // Blocks until the first output line; end of output, or a line without "listening",
            // aborts the fixture with the server's error output.
            string satir = sunucu.StandardOutput.ReadLine();
            if (satir == null || !satir.Contains("listening")) throw new InvalidOperationException("SQL Server stand-in did not start: " + sunucu.StandardError.ReadToEnd());

            frmGiris.connString = Baglanti("LOGOURETIM");
            frmGiris.connStringLogo = Baglanti("TIGER3");
            frmUretim.conString = frmGiris.connString;
            // AutoCreateOption.DatabaseAndSchema lets XPO create the database and its tables on
            // first use.
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(frmGiris.connString, AutoCreateOption.DatabaseAndSchema);
        }

        public string Baglanti(string veritabani)
        {
            return "Data Source=127.0.0.1," + Port + ";Initial Catalog=" + veritabani + ";User ID=kiosk;Password=kiosk;Encrypt=false";
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException if the process has already exited; WaitForExit
            // gives up after five seconds.
            try { sunucu.Kill(); sunucu.WaitForExit(5000); } catch (InvalidOperationException) { }
            // A folder still in use is left behind rather than failing the run.
            try { Directory.Delete(VeriKlasoru, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Every test class marked [Collection("Veritabani")] shares this one SqlSunucusu.
    /// </summary>
    [CollectionDefinition("Veritabani")]
    public class VeritabaniKoleksiyonu : ICollectionFixture<SqlSunucusu> { }
}

/*
 * Holds the server, database and login settings for a SQL Server connection and turns them into a
 * connection string. The settings come either from the parameterless constructor's preset values
 * or from the five-argument constructor. BaglantiStringOlustur reads the current property values
 * each time it is called, so changes made after construction are picked up.
 */
namespace LogoUretim
{
    public class VeritabaniBaglantiBilgileri
    {

        public string Sunucu { get; set; }
        public string Veritabani { get; set; }
        public string KullaniciAdi { get; set; }
        public string Sifre { get; set; }
        public bool WindowsAuthentication { get; set; }

        /// <summary>
        /// Presets SQL login values and turns Windows authentication off, so the built string uses
        /// KullaniciAdi and Sifre unless a property is changed.
        /// </summary>
        public VeritabaniBaglantiBilgileri()
        {
            Sunucu = "192.168.16.18"; // Yeni Sunucu IP Adresi
            Veritabani = "LOGOURETIMTEST"; // Veritabanı Adı
            KullaniciAdi = "dbuser"; // Cift tırnaklar arasına Kullanici Adinizi Yaziniz!
            Sifre = "YOUR_PASSWORD"; // Cift tırnaklar arasına Kullanici Adinizin Şifrenizi Yaziniz!
            WindowsAuthentication = false;
        }

        public VeritabaniBaglantiBilgileri(string sunucu, string veritabani, string kullaniciAdi, string sifre, bool windowsAuthentication)
        {
            Sunucu = sunucu;
            Veritabani = veritabani;
            KullaniciAdi = kullaniciAdi;
            Sifre = sifre;
            WindowsAuthentication = windowsAuthentication;
        }

        public string BaglantiStringOlustur()
        {
            var baglanti = new System.Data.SqlClient.SqlConnectionStringBuilder();
            baglanti.DataSource = Sunucu;
            baglanti.InitialCatalog = Veritabani;

            // With integrated security, no UserID or Password is written to the string, so
            // KullaniciAdi and Sifre are ignored even when set.
            if (WindowsAuthentication)
            {
                baglanti.IntegratedSecurity = true;
            }
            else
            {
                baglanti.UserID = KullaniciAdi;
                baglanti.Password = Sifre;
            }

            // Allows one open connection to have more than one command with a pending reader at a
            // time.
            baglanti.MultipleActiveResultSets = true;

            return baglanti.ConnectionString;
        }

    }
}

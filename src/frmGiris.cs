/*
 * Checks a user code and password against the database and fills static session fields that other
 * screens read. On success it hides itself until the season pick closes. The static initializers
 * run on first use of the class. Missing connection strings become null, and missing settings take
 * the shown defaults.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using LogoUretim.Module.BusinessObjects.Model;

namespace LogoUretim.Module
{
    /// <summary>
    /// Kiosk login. The user code and password are checked against ZZZ_KULLANICILAR; a right entry
    /// fills the session's static fields, which every kiosk screen reads, and opens the season pick.
    /// </summary>
    public class frmGiris : DevExpress.XtraEditors.XtraForm
    {
        //Oturum bilgileri: App.config'den ve giriş yapan kullanıcının kayıtlarından dolar
        public static string connString = ConfigurationManager.ConnectionStrings["LOGOURETIM"]?.ConnectionString;
        public static string connStringLogo = ConfigurationManager.ConnectionStrings["LOGO"]?.ConnectionString;
        public static string istasyonNo = ConfigurationManager.AppSettings["IstasyonNo"] ?? "1";
        public static string mode = ConfigurationManager.AppSettings["Mode"] ?? "CALISMA";
        public static string yazdirmaAcikmi = ConfigurationManager.AppSettings["YazdirmaAcikmi"] ?? "EVET";
        /// <summary>
        /// A non-numeric BeklemeSuresi or SubeKodu makes int.Parse throw inside the type
        /// initializer, so the first use of frmGiris fails.
        /// </summary>
        public static int beklemeSuresi = int.Parse(ConfigurationManager.AppSettings["BeklemeSuresi"] ?? "5");
        public static int subeKodu = int.Parse(ConfigurationManager.AppSettings["SubeKodu"] ?? "0");
        public static int sube_kodu { get { return subeKodu; } }
        public static string teraziPortNumarasi = "";
        public static string girisYapanKullanici = "";
        public static string fabrikaKodu = "";
        /// <summary>
        /// Stays 0 until a login finds an active ZZZ_SIRKET row.
        /// </summary>
        public static int firmaNo;
        public static string donemNo = "";
        public static string depoNumarasi = "";
        public static string parametreAktifSezon = "";
        /// <summary>
        /// Set by the menus just before they open the production screen.
        /// </summary>
        public static int kullanilanBirimNo;
        public static string parametreAktifStokKoduHammadde = "";
        public static string parametreAktifStokKoduKalite2 = "";
        public static string parametreAktifStokKoduKalite2Diger1 = "";
        public static string parametreAktifStokKoduKalite2Diger2 = "";
        public static string parametreAktifStokKoduKalite2Diger3 = "";
        public static string parametreAktifVarsayilanCariKoduKalite2 = "";
        public static SezonAktif secilenSezonunParametreleri;

        private TextBox txtKullaniciKodu;
        private TextBox txtSifre;
        private DevExpress.XtraEditors.SimpleButton btnGiris;

        public frmGiris()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the code and password of an active user. On success it fills the session fields:
        /// the user's factory and the active company's number and period (ZZZ_SIRKET).
        /// </summary>
        public static bool GirisYap(string kullaniciKodu, string sifre)
        {
            // Rejected before any database call. The caller trims the user code but not the
            // password.
            if (string.IsNullOrEmpty(kullaniciKodu) || string.IsNullOrEmpty(sifre)) return false;
            using (SqlConnection bag = new SqlConnection(connString))
            {
                // Opened explicitly because ExecuteReader needs an open connection.
                bag.Open();
                SqlCommand comm = new SqlCommand("SELECT KULLANICIKODU, FABRIKAKODU FROM ZZZ_KULLANICILAR WHERE KULLANICIKODU=@kod AND SIFRE=@sifre AND AKTIF=1", bag);
                comm.Parameters.AddWithValue("@kod", kullaniciKodu);
                comm.Parameters.AddWithValue("@sifre", sifre);
                using (SqlDataReader dr = comm.ExecuteReader())
                {
                    // The using block closes this reader before the second command runs on the
                    // same connection.
                    if (!dr.Read()) return false;
                    // Keeps the code as stored in the database, not as typed.
                    girisYapanKullanici = dr["KULLANICIKODU"].ToString();
                    fabrikaKodu = dr["FABRIKAKODU"].ToString();
                }
                // If several companies are active, the first row read wins. If none is active,
                // firmaNo and donemNo keep their earlier values and the login still succeeds.
                comm = new SqlCommand("SELECT FIRMANO, DONEMNO FROM ZZZ_SIRKET WHERE AKTIF=1", bag);
                using (SqlDataReader dr = comm.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // A non-numeric FIRMANO throws, and the caller reports it as a connection
                        // failure.
                        firmaNo = int.Parse(dr["FIRMANO"].ToString());
                        donemNo = dr["DONEMNO"].ToString();
                    }
                }
            }
            return true;
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            bool girisBasarili;
            try
            {
                girisBasarili = GirisYap(txtKullaniciKodu.Text.Trim(), txtSifre.Text);
            }
            catch (Exception ex)
            {
                // Every exception, including a parse failure, shows the connection message and
                // leaves the form as it was.
                MessageBox.Show("Veritabanına bağlanılamadı: " + ex.Message);
                return;
            }
            if (!girisBasarili)
            {
                MessageBox.Show("Kullanıcı kodu veya şifre hatalı!!!");
                txtSifre.Text = "";
                return;
            }
            txtSifre.Text = "";
            // ShowDialog blocks while the season pick is open, and the login form comes back
            // afterwards. The session fields stay set until the next login overwrites them.
            Hide();
            using (frmAnaMenuSezonSecLogo frm = new frmAnaMenuSezonSecLogo())
                frm.ShowDialog();
            Show();
        }

        /// <summary>
        /// Building the form also wires the click, and AcceptButton lets Enter log in.
        /// </summary>
        private void InitializeComponent()
        {
            Label lblKullanici = new Label { Text = "Kullanıcı Kodu :", Location = new Point(20, 30), AutoSize = true };
            Label lblSifre = new Label { Text = "Şifre :", Location = new Point(20, 80), AutoSize = true };
            txtKullaniciKodu = new TextBox { Name = "txtKullaniciKodu", Location = new Point(200, 26), Size = new Size(220, 30) };
            txtSifre = new TextBox { Name = "txtSifre", Location = new Point(200, 76), Size = new Size(220, 30), UseSystemPasswordChar = true };
            btnGiris = new DevExpress.XtraEditors.SimpleButton { Name = "btnGiris", Text = "Giriş", Location = new Point(200, 130), Size = new Size(220, 50) };
            btnGiris.Click += btnGiris_Click;
            Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            ClientSize = new Size(460, 210);
            Controls.AddRange(new Control[] { lblKullanici, txtKullaniciKodu, lblSifre, txtSifre, btnGiris });
            AcceptButton = btnGiris;
            Name = "frmGiris";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "KIOSK Girişi";
        }
    }
}

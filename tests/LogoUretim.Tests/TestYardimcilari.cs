using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LogoUretim.Module;
using Xunit;

namespace LogoUretim.Tests
{
    /// <summary>What the tests do as a user would: run SQL, reach a screen's controls and handlers, close its message boxes.</summary>
    static class TestYardimcilari
    {
        public static object Sorgu(string baglanti, string sql, params object[] degerler)
        {
            using (var baglantim = new SqlConnection(baglanti))
            {
                baglantim.Open();
                var komut = new SqlCommand(sql, baglantim);
                for (int i = 0; i < degerler.Length; i++) komut.Parameters.AddWithValue("@p" + i, degerler[i]);
                return komut.ExecuteScalar();
            }
        }

        public static T Alan<T>(object nesne, string ad)
        {
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(nesne);
        }

        public static void Cagir(object nesne, string yontem, params object[] degerler)
        {
            nesne.GetType().GetMethod(yontem, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(nesne, degerler);
        }

        /// <summary>Clicks the menu entry and returns the screen it opened.</summary>
        public static T MenudenAc<T>(frmAnaMenu menu, string baslik, Func<Form, bool> cevapla = null) where T : Form
        {
            var onceki = Application.OpenForms.OfType<T>().ToList();
            Assert.Empty(Calistir(() => Alan<FlowLayoutPanel>(menu, "panel1").Controls.Cast<Button>().Single(b => b.Text == baslik).PerformClick(), cevapla));
            T ekran = Application.OpenForms.OfType<T>().Except(onceki).Single();
            Application.DoEvents();
            return ekran;
        }

        /// <summary>Answers a save dialog as a user would: the path as the file name, then Save.</summary>
        public static Func<Form, bool> FarkliKaydet(string yol)
        {
            return kutu =>
            {
                Button kaydet = kutu.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save");
                if (kaydet == null) return false;
                kutu.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = yol;
                kaydet.PerformClick();
                return true;
            };
        }

        /// <summary>
        /// Runs a screen's action; the message boxes it raises are closed and their texts returned,
        /// and an exception the screen's message loop reports is thrown. A modal window that
        /// cevapla answers (returns true for) is left to it, as a user at a look-up list.
        /// </summary>
        public static List<string> Calistir(Action islem, Func<Form, bool> cevapla = null)
        {
            var mesajlar = new List<string>();
            Exception hata = null;
            ThreadExceptionEventHandler yakala = (s, e) => hata = hata ?? e.Exception;
            var bekci = new System.Windows.Forms.Timer { Interval = 200 };
            bekci.Tick += (s, e) =>
            {
                foreach (Form kutu in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (cevapla != null && cevapla(kutu)) continue;
                    mesajlar.Add(Convert.ToString(kutu.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(kutu) ?? kutu.Text));
                    kutu.Close();
                }
            };
            Application.ThreadException += yakala;
            bekci.Start();
            try { islem(); Application.DoEvents(); }
            finally
            {
                bekci.Stop();
                Application.ThreadException -= yakala;
            }
            if (hata != null) throw new InvalidOperationException("The screen failed: " + hata.Message, hata);
            return mesajlar;
        }
    }
}

using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using LogoUretim.Module.BusinessObjects.Siparis;
using LogoUretim.Module.Controllers;

namespace LogoUretim.Module
{
    /// <summary>
    /// The XAF host's part, kept short: connect, update the schema of the module's business
    /// objects, run the module's updaters and the kiosk's own table set-up, then offer the module's
    /// controller actions in a plain host window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(ConfigurationManager.ConnectionStrings["LOGOURETIM"].ConnectionString, AutoCreateOption.DatabaseAndSchema);
            VeritabaniniGuncelle();
            Application.EnableVisualStyles();
            Application.Run(AnaPencere());
        }

        /// <summary>The module's persistent classes, and the host's security classes the updater fills.</summary>
        public static Type[] IsNesneleri()
        {
            return typeof(LogoUretimModule).Assembly.GetTypes()
                .Where(t => typeof(XPBaseObject).IsAssignableFrom(t) && !t.IsAbstract && !t.IsDefined(typeof(NonPersistentAttribute), false))
                .Concat(new[] { typeof(DevExpress.Persistent.BaseImpl.PermissionPolicy.PermissionPolicyUser), typeof(DevExpress.Persistent.BaseImpl.PermissionPolicy.PermissionPolicyRole),
                    typeof(DevExpress.Persistent.BaseImpl.ModelDifference), typeof(DevExpress.Persistent.BaseImpl.ModelDifferenceAspect), typeof(DevExpress.Persistent.BaseImpl.User) })
                .ToArray();
        }

        public static void VeritabaniniGuncelle()
        {
            XPObjectSpace objectSpace = new XPObjectSpace(new UnitOfWork(XpoDefault.DataLayer));
            ModuleUpdater[] updaters = new LogoUretimModule().GetModuleUpdaters(objectSpace, new Version(1, 0)).ToArray();
            foreach (ModuleUpdater updater in updaters) updater.UpdateDatabaseBeforeUpdateSchema();
            objectSpace.Session.UpdateSchema(IsNesneleri());
            foreach (ModuleUpdater updater in updaters) updater.UpdateDatabaseAfterUpdateSchema();
            NorveliaIslemleri kiosk = new NorveliaIslemleri();
            kiosk.TablolariOlustur();
            KayitTablolariniTamamla(kiosk, typeof(ZZZ_TABLOURETIM), typeof(ZZZ_ADRESYERLESIM), typeof(ZZZ_TABLOSIPARIS), typeof(ZZZ_TABLOSIPARISUST));
            KolonlariTamamla(kiosk, "ZZZ_ISEMIRLERI", IsEmriKolonlari);
            kiosk.TriggerOlustur();
            new Raporlamalar().raporlamaSisteminiKur();
        }

        /// <summary>
        /// The work-order columns the screens and NorveliaIslemleri.IsEmriDetay read and write
        /// besides those the kiosk's CREATE TABLE of ZZZ_ISEMIRLERI has.
        /// </summary>
        static readonly string[] IsEmriKolonlari =
        {
            "DEPO_KODU INT", "ORDERLOGICALREF INT", "ISEMRITIPI INT", "NORMALMIKTAR FLOAT", "BIRIMKODU NVARCHAR(50)", "FIRMANO NVARCHAR(10)", "DONEMNO NVARCHAR(10)",
            "SEVKIYATONAY INT", "BEYANNAMEONAY INT", "YUKLEMETAMAMLANDIMI INT", "SILINDIMI INT", "BELGENUMARASI NVARCHAR(50)", "EVRAKTIPI NVARCHAR(50)", "TAKIPNO NVARCHAR(50)", "TIPI NVARCHAR(50)",
        };

        static void KolonlariTamamla(NorveliaIslemleri kiosk, string tablo, params string[] kolonlar)
        {
            using (SqlConnection baglanti = new SqlConnection(frmGiris.connString))
            {
                baglanti.Open();
                foreach (string kolon in kolonlar.Where(k => !kiosk.kolonVarmi(tablo, k.Split(' ')[0])))
                    new SqlCommand("ALTER TABLE [" + tablo + "] ADD " + kolon + " NULL", baglanti).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The kiosk's record classes name every column their screens read and write; a column
        /// that the kiosk's own CREATE TABLE left out is added to its table.
        /// </summary>
        static void KayitTablolariniTamamla(NorveliaIslemleri kiosk, params Type[] kayitSiniflari)
        {
            foreach (Type sinif in kayitSiniflari)
                KolonlariTamamla(kiosk, sinif.Name, sinif.GetProperties().Select(alan =>
                {
                    Type tip = Nullable.GetUnderlyingType(alan.PropertyType) ?? alan.PropertyType;
                    return alan.Name + " " + (tip == typeof(string) ? "NVARCHAR(255)" : tip == typeof(int) ? "INT" : tip == typeof(short) ? "SMALLINT" : tip == typeof(DateTime) ? "DATETIME"
                        : tip == typeof(decimal) ? "DECIMAL(18,4)" : tip == typeof(bool) ? "BIT" : "FLOAT");
                }).ToArray());
        }

        /// <summary>
        /// The host window: pick a business class to get its list view; the module's controllers
        /// work on it, and their actions are the window's buttons.
        /// </summary>
        static Form AnaPencere()
        {
            XafApplication application = new XafApplication(() => new XPObjectSpace(new UnitOfWork(XpoDefault.DataLayer)));
            Form form = new Form { Text = "LogoUretim", ClientSize = new Size(640, 420), StartPosition = FormStartPosition.CenterScreen };
            ComboBox siniflar = new ComboBox { Location = new Point(12, 12), Width = 300, DropDownStyle = ComboBoxStyle.DropDownList };
            FlowLayoutPanel eylemler = new FlowLayoutPanel { Location = new Point(12, 50), Size = new Size(616, 360) };
            Type[] modulSiniflari = IsNesneleri().Where(t => t.Namespace.StartsWith("LogoUretim")).OrderBy(t => t.Name).ToArray();
            siniflar.Items.AddRange(modulSiniflari.Select(t => (object)t.Name).ToArray());
            siniflar.SelectedIndexChanged += (s, e) =>
            {
                Type tip = modulSiniflari[siniflar.SelectedIndex];
                Frame frame = new Frame(application.CreateListView(application.CreateObjectSpace(), tip, true),
                    new CloneObjectViewController(), new MyCloneObjectController(), new ShowWindowControllerKiosk());
                eylemler.Controls.Clear();
                foreach (Controller controller in frame.Controllers)
                {
                    controller.Application = application;
                    controller.Activate();
                }
                foreach (Controller controller in frame.Controllers)
                {
                    foreach (ActionBase action in controller.Actions)
                    {
                        Button button = new Button { Text = action.Caption, AutoSize = true, Height = 40 };
                        if (action is SimpleAction) button.Click += (b, a) => ((SimpleAction)action).DoExecute();
                        else if (action is SingleChoiceAction) button.Text += ": " + string.Join(", ", ((SingleChoiceAction)action).Items.Select(i => i.Caption));
                        eylemler.Controls.Add(button);
                    }
                }
            };
            form.Controls.Add(siniflar);
            form.Controls.Add(eylemler);
            siniflar.SelectedIndex = siniflar.Items.IndexOf("Kullanicilar");
            return form;
        }
    }
}

/*
 * Builds the XPO data layer from the LOGOURETIM connection string, updates the database, then runs
 * a window that lists persistent objects and exposes controller actions as buttons. Database
 * set-up runs in a fixed order: the updaters' before-schema step, the XPO schema update, the
 * updaters' after-schema step, then the kiosk's raw-SQL tables, columns, triggers and reporting
 * set-up. The window holds one list view at a time; picking a class builds a fresh view, object
 * space and frame, and rebuilds the buttons from that frame's controllers. Column top-ups use
 * frmGiris.connString rather than the XPO data layer.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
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
            // DatabaseAndSchema lets XPO create the database and tables when missing; the data
            // layer must exist before VeritabaniniGuncelle, which reads XpoDefault.DataLayer.
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(ConfigurationManager.ConnectionStrings["LOGOURETIM"].ConnectionString, AutoCreateOption.DatabaseAndSchema);
            VeritabaniniGuncelle();
            Application.EnableVisualStyles();
            Application.Run(AnaPencere());
        }

        /// <summary>The module's persistent classes, and the host's security classes the updater fills.</summary>
        public static Type[] IsNesneleri()
        {
            // Takes every concrete XPBaseObject subclass in the module assembly not marked
            // NonPersistent, then appends five security and model-difference classes so
            // UpdateSchema creates their tables too.
            return typeof(LogoUretimModule).Assembly.GetTypes()
                .Where(t => typeof(XPBaseObject).IsAssignableFrom(t) && !t.IsAbstract && !t.IsDefined(typeof(NonPersistentAttribute), false))
                .Concat(new[] { typeof(DevExpress.Persistent.BaseImpl.PermissionPolicy.PermissionPolicyUser), typeof(DevExpress.Persistent.BaseImpl.PermissionPolicy.PermissionPolicyRole),
                    typeof(DevExpress.Persistent.BaseImpl.ModelDifference), typeof(DevExpress.Persistent.BaseImpl.ModelDifferenceAspect), typeof(DevExpress.Persistent.BaseImpl.User) })
                .ToArray();
        }

        public static void VeritabaniniGuncelle()
        {
            XPObjectSpace objectSpace = new XPObjectSpace(new UnitOfWork(XpoDefault.DataLayer));
            // The version passed is fixed at 1.0, not read from the database.
            ModuleUpdater[] updaters = new LogoUretimModule().GetModuleUpdaters(objectSpace, new Version(1, 0)).ToArray();
            foreach (ModuleUpdater updater in updaters) updater.UpdateDatabaseBeforeUpdateSchema();
            // Runs between the two updater passes so after-schema code finds the tables already
            // created or altered.
            objectSpace.Session.UpdateSchema(IsNesneleri());
            foreach (ModuleUpdater updater in updaters) updater.UpdateDatabaseAfterUpdateSchema();
            NorveliaIslemleri kiosk = new NorveliaIslemleri();
            // Must run before the KolonlariTamamla calls below, because ALTER TABLE needs the
            // table to exist.
            kiosk.TablolariOlustur();
            KolonlariTamamla(kiosk, "ZZZ_TABLOURETIM", "SILINDIMI INT DEFAULT 0");
            // Table names come from the class names, so each record class's name must match its
            // table.
            KayitTablolariniTamamla(kiosk, typeof(ZZZ_TABLOURETIM), typeof(ZZZ_ADRESYERLESIM), typeof(ZZZ_TABLOSIPARIS), typeof(ZZZ_TABLOSIPARISUST));
            KolonlariTamamla(kiosk, "ZZZ_ISEMIRLERI", IsEmriKolonlari);
            KolonlariTamamla(kiosk, "ZZZ_TABLOSIPARIS", "BIRIMKODU NVARCHAR(50)");
            KolonlariTamamla(kiosk, "ZZZ_ADRESYERLESIM", "MANUELKAYIT INT");
            kiosk.TriggerOlustur();
            // Reporting set-up runs last, after tables, columns and triggers exist.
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
                // The column name is the text before the first space, e.g. "SILINDIMI INT DEFAULT
                // 0" checks SILINDIMI and, if it is absent, runs ALTER TABLE [ZZZ_TABLOURETIM] ADD
                // SILINDIMI INT DEFAULT 0 NULL; existing columns are never altered.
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
                    // Unwraps nullable properties, so int? maps to INT just as int does.
                    Type tip = Nullable.GetUnderlyingType(alan.PropertyType) ?? alan.PropertyType;
                    // Any type not listed, such as double or long, falls back to FLOAT; every
                    // public property becomes a column, read-only ones included.
                    return alan.Name + " " + (tip == typeof(string) ? "NVARCHAR(255)" : tip == typeof(int) ? "INT" : tip == typeof(short) ? "SMALLINT" : tip == typeof(DateTime) ? "DATETIME"
                        : tip == typeof(decimal) ? "DECIMAL(18,4)" : tip == typeof(bool) ? "BIT" : "FLOAT");
                }).ToArray());
        }

        /// <summary>
        /// The host window: pick a business class to get its list view (its objects, one to
        /// select); the module's controllers work on it, and their actions are the window's buttons.
        /// </summary>
        static Form AnaPencere()
        {
            XafApplication application = new XafApplication(() => new XPObjectSpace(new UnitOfWork(XpoDefault.DataLayer)));
            Form form = new Form { Text = "LogoUretim", ClientSize = new Size(640, 420), StartPosition = FormStartPosition.CenterScreen };
            ComboBox siniflar = new ComboBox { Location = new Point(12, 12), Width = 300, DropDownStyle = ComboBoxStyle.DropDownList };
            ListBox nesneler = new ListBox { Name = "nesneler", Location = new Point(12, 44), Size = new Size(616, 220), FormattingEnabled = true };
            FlowLayoutPanel eylemler = new FlowLayoutPanel { Location = new Point(12, 270), Size = new Size(616, 140) };
            // Keeps only the module's own classes, leaving out the DevExpress security classes
            // that IsNesneleri appends.
            Type[] modulSiniflari = IsNesneleri().Where(t => t.Namespace.StartsWith("LogoUretim")).OrderBy(t => t.Name).ToArray();
            siniflar.Items.AddRange(modulSiniflari.Select(t => (object)t.Name).ToArray());
            // A member XAF shows as a password (ModelDefault IsPassword) is left out, as XAF masks it.
            nesneler.Format += (s, e) => e.Value = string.Join(" | ", XPClassInfo.Get(e.ListItem.GetType()).PersistentMembers
                .Where(m => e.ListItem.GetType().GetProperty(m.Name)?.GetCustomAttributes<ModelDefaultAttribute>().Any(a => a.PropertyName == "IsPassword" && a.PropertyValue == "True") != true).Select(m => m.GetValue(e.ListItem)).Where(d => d != null && d.ToString() != "" && !(d is DateTime)));
            // Null until a class is picked; listele and the list's selection handler both
            // dereference it.
            DevExpress.ExpressApp.ListView view = null;
            Action listele = () =>
            {
                nesneler.Items.Clear();
                // Null criteria returns every object of the class from the current view's session.
                nesneler.Items.AddRange(((XPObjectSpace)view.ObjectSpace).Session.GetObjects(XPClassInfo.Get(view.ObjectTypeInfo.Type), null).Cast<object>().ToArray());
            };
            nesneler.SelectedIndexChanged += (s, e) =>
            {
                // Keeps the view's selection in step with the list box, so actions act on at most
                // one object.
                view.SelectedObjects.Clear();
                if (nesneler.SelectedItem != null) view.SelectedObjects.Add(nesneler.SelectedItem);
            };
            siniflar.SelectedIndexChanged += (s, e) =>
            {
                Type tip = modulSiniflari[siniflar.SelectedIndex];
                // Each class pick gets a new object space, so objects of the previous view are not
                // reused.
                view = application.CreateListView(application.CreateObjectSpace(), tip, true);
                CloneObjectViewController klonlama = new CloneObjectViewController();
                klonlama.ObjectCreated += YeniAnahtarSor;
                Frame frame = new Frame(view, klonlama, new MyCloneObjectController(), new ShowWindowControllerKiosk());
                listele();
                eylemler.Controls.Clear();
                foreach (Controller controller in frame.Controllers)
                {
                    controller.Application = application;
                    // Controllers are activated before their actions are read, so the buttons
                    // reflect the activated controllers.
                    controller.Activate();
                }
                foreach (Controller controller in frame.Controllers)
                {
                    foreach (ActionBase action in controller.Actions)
                    {
                        if (action is SimpleAction)
                        {
                            Button button = new Button { Text = action.Caption, AutoSize = true, Height = 40 };
                            // Runs the action directly; no error is caught here and the list is
                            // not reloaded afterwards.
                            button.Click += (b, a) => ((SimpleAction)action).DoExecute();
                            eylemler.Controls.Add(button);
                        }
                        else if (action is SingleChoiceAction)
                            foreach (ChoiceActionItem item in ((SingleChoiceAction)action).Items)
                            {
                                // Each choice item gets its own button, e.g. an action with three
                                // items yields three buttons captioned "Action: Item".
                                Button button = new Button { Text = action.Caption + ": " + item.Caption, AutoSize = true, Height = 40 };
                                button.Click += (b, a) =>
                                {
                                    try { ((SingleChoiceAction)action).DoExecute(item); }
                                    catch (Exception ex)
                                    {
                                        // Reloads the object space before reporting the error, so
                                        // the list shows stored data rather than a half-applied
                                        // change.
                                        view.ObjectSpace.Refresh();
                                        MessageBox.Show(ex.Message);
                                    }
                                    // Reloads the list after success or failure alike.
                                    listele();
                                };
                                eylemler.Controls.Add(button);
                            }
                    }
                }
            };
            form.Controls.Add(siniflar);
            form.Controls.Add(nesneler);
            form.Controls.Add(eylemler);
            // Placed after the handlers are attached so this selection builds the first view; if
            // no class has that name, IndexOf gives -1 and nothing is selected.
            siniflar.SelectedIndex = siniflar.Items.IndexOf("Kullanicilar");
            return form;
        }

        /// <summary>
        /// XAF shows a copy in its detail view, where the user types a key the database does not
        /// number (a shift's name); the host window asks for it.
        /// </summary>
        static void YeniAnahtarSor(object sender, CloneObjectEventArgs e)
        {
            XPMemberInfo anahtar = XPClassInfo.Get(e.TargetObject.GetType()).KeyProperty;
            // Identity keys are numbered by the database and non-string keys are not asked for, so
            // only string keys reach the dialog.
            if (anahtar.IsIdentity || anahtar.MemberType != typeof(string)) return;
            using (Form soru = new Form { Text = "Yeni " + anahtar.Name, ClientSize = new Size(320, 84), StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                TextBox kutu = new TextBox { Name = "kutu", Location = new Point(12, 12), Width = 296 };
                Button tamam = new Button { Text = "Tamam", Location = new Point(208, 44), Size = new Size(100, 30), DialogResult = DialogResult.OK };
                soru.Controls.AddRange(new Control[] { kutu, tamam });
                soru.AcceptButton = tamam;
                // Closing the dialog any other way leaves the copy's key untouched; an empty box
                // still sets an empty key.
                if (soru.ShowDialog() == DialogResult.OK) anahtar.SetValue(e.TargetObject, kutu.Text);
            }
        }
    }
}

/*
 * Records stock movements for items whose stock code has KOD_5 = 'KASA' as rows in
 * ZZZ_ADRESYERLESIM, grouped under a slip number (FISNO). The static kasaHareketIslemTipi, set
 * before the form opens, picks the mode: a single in or out row, or a transfer that writes an out
 * row for the source region and an in row for the target region. Load ensures the view exists,
 * fills the combo boxes, proposes a slip number and lists that slip's rows. Save validates the
 * inputs, inserts through KasaHareketKaydet on one shared connection, then reloads the list with
 * Listele, which also runs on every slip-number change. Delete removes rows by the tracking number
 * shown in the list's eighth column.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using LogoUretim.Module.BusinessObjects.Enums;

namespace LogoUretim.Module
{
    public partial class frmKasaHareket : Form
    {
        /// <summary>
        /// Helper used here to check whether a table exists, run ad hoc SQL and test whether the
        /// amount is numeric.
        /// </summary>
        NorveliaIslemleri clsGuncelle = new NorveliaIslemleri();
        /// <summary>
        /// Static, so its value carries over between form instances. Load and Listele only test for
        /// "TRANSFER", while save takes the single-row path only for "NORMAL".
        /// </summary>
        public static string kasaHareketIslemTipi = "NORMAL";
        public static NorveliaVeLogoEvrakTipi evrakTipi;

        /// <summary>
        /// Replaced with a new GUID on every save, so both rows of one transfer share a single
        /// tracking number.
        /// </summary>
        public static string TakipNo = Guid.NewGuid().ToString();
        public frmKasaHareket()
        {
            InitializeComponent();
        }

        private void frmKasaHareket_Load(object sender, EventArgs e)
        {
            // Creates the view on first use; KasaStokKodlari reads from it, so it must exist
            // before that call.
            if (!clsGuncelle.tabloVarmi("ZZZ_KASASTOKKODLARI"))
            {
                clsGuncelle.SQLCalistir("CREATE VIEW ZZZ_KASASTOKKODLARI AS SELECT STOK_KODU,STOK_ADI=dbo.TRK(STOK_ADI) FROM TBLSTSABIT WHERE KOD_5='KASA'", 0);
            }
            // In transfer mode the direction combo only shows "TRANSFER". The save path ignores it
            // and writes "C" and "G" itself.
            if (kasaHareketIslemTipi == "TRANSFER")
            {
                lblHedefBolge.Visible = true;
                cmbHedefBolge.Visible = true;
                cmbGirisCikis.Items.Clear();
                cmbGirisCikis.Items.Add("TRANSFER");
                cmbGirisCikis.SelectedIndex = 0;

            }
            else
            {
                lblHedefBolge.Visible = false;
                cmbHedefBolge.Visible = false;
                cmbGirisCikis.Items.Clear();
                // These codes are written unchanged to GIRISCIKISTIPI, and "C" is preselected.
                cmbGirisCikis.Items.Add("C");
                cmbGirisCikis.Items.Add("G");
                cmbGirisCikis.SelectedIndex = 0;
            }
            Bolgeler();
            KasaStokKodlari();
            // Setting the text fires txtFisNo_TextChanged, which already calls Listele, so the
            // list is loaded once here and again on the next line.
            txtFisNo.Text = fisNoBulKasaHareket();
            Listele();
            txtFisNo.Focus();
        }

        /// <summary>
        /// Fills both region combos from ZZZ_BOLGELER for the active season, each starting with a
        /// blank item so an empty choice is possible and caught by save validation. Any exception
        /// is swallowed, which can leave the combos empty or partly filled.
        /// </summary>
        void Bolgeler()
        {
            SqlConnection CONNECTION = new SqlConnection(frmGiris.connString);
            try
            {
                CONNECTION.Open();
                SqlCommand KOMUT = new SqlCommand("SELECT * FROM ZZZ_BOLGELER WHERE  SEZON='" + frmGiris.parametreAktifSezon + "' ORDER BY BOLGEKODU ASC", CONNECTION);
                SqlDataReader R = KOMUT.ExecuteReader();


                cmbBolgeKodu.Items.Clear();
                cmbBolgeKodu.Items.Add("");
                cmbHedefBolge.Items.Clear();
                cmbHedefBolge.Items.Add("");
                while (R.Read())
                {
                    cmbBolgeKodu.Items.Add(R["BOLGEKODU"].ToString());
                    cmbHedefBolge.Items.Add(R["BOLGEKODU"].ToString());
                }

                R.Close();
                CONNECTION.Close();

            }
            catch (Exception)
            {
                CONNECTION.Close();
            }
        }
        /// <summary>
        /// Each item is "code;name". The save path keeps the text before the first ';', so
        /// "K01;BOX" gives "K01". No blank item is added.
        /// </summary>
        void KasaStokKodlari()
        {
            SqlConnection CONNECTION = new SqlConnection(frmGiris.connString);
            try
            {
                CONNECTION.Open();
                SqlCommand KOMUT = new SqlCommand("SELECT * FROM ZZZ_KASASTOKKODLARI ORDER BY STOK_KODU ASC", CONNECTION);
                SqlDataReader R = KOMUT.ExecuteReader();


                cmbKasaKodu.Items.Clear();


                while (R.Read())
                {
                    cmbKasaKodu.Items.Add(R["STOK_KODU"].ToString() + ";" + R["STOK_ADI"].ToString());

                }

                R.Close();
                CONNECTION.Close();

            }
            catch (Exception)
            {
                CONNECTION.Close();
            }
        }
        /// <summary>
        /// Prefixes fifteen zeros to the typed slip number, passes it to the helper with width 15,
        /// and turns any '*' in the result into a space.
        /// </summary>
        private void FisNumarasiVer()
        {
            string FIXEDMKODU = txtFisNo.Text;
            string MikroKodu2 = "000000000000000" + FIXEDMKODU;
            txtFisNo.Text = NorveliaIslemleri.sagdanOkuSagaDayali(MikroKodu2, 15).Replace("*", " ");
        }
        /// <summary>
        /// Returns the largest numeric FISNO among non-deleted HAMMADDE and KASAHAREKET rows, as
        /// text and without incrementing it. With no rows, MAX gives NULL, which reads as "" and
        /// falls back to "KASA00000000001". A database error returns "HATA00000000001" instead.
        /// </summary>
        public string fisNoBulKasaHareket()
        {
            string YENINUMARA = "";
            SqlConnection cnn = new SqlConnection(frmGiris.connString);
            string SORGU = "SELECT MAX(dbo.fn_nvarcharToInt(FISNO)) AS YENINUMARA FROM ZZZ_ADRESYERLESIM WHERE ISEMRITIPI IN ('HAMMADDE','KASAHAREKET') AND SILINDIMI=0";
            try
            {

                cnn.Open();
                SqlCommand cmd = new SqlCommand(SORGU, cnn);
                SqlDataReader R = cmd.ExecuteReader();
                if (R.Read())
                {
                    YENINUMARA = R["YENINUMARA"].ToString();
                }

                R.Close();
                cnn.Close();
                if (YENINUMARA == "")
                {
                    YENINUMARA = "KASA" + "00000000001";
                }
            }
            catch
            {
                cnn.Close();
                return "HATA" + "00000000001";
            }
            if (YENINUMARA == "")
            {
                YENINUMARA = "KASA" + "00000000001";
            }


            return YENINUMARA;
        }

        /// <summary>
        /// Normalising the number changes the text, so the list reloads for the padded value.
        /// </summary>
        private void txtFisNo_Leave(object sender, EventArgs e)
        {
            FisNumarasiVer();
        }



        /// <summary>
        /// Checks run in this order, and the first failure focuses the offending control and
        /// returns without any message.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (txtFisNo.Text == "")
            {
                txtFisNo.Focus();
                return;
            }
            if (cmbKasaKodu.Text == "")
            {
                cmbKasaKodu.Focus();
                return;
            }
            if (cmbBolgeKodu.Text == "")
            {
                cmbBolgeKodu.Focus();
                return;
            }
            if (cmbHedefBolge.Text == "" && kasaHareketIslemTipi == "TRANSFER")
            {
                cmbHedefBolge.Focus();
                return;
            }
            // The customer code is only required in "NORMAL" mode, so transfer rows are stored
            // with an empty ASILCARI.
            if (txtCariKodu.Text == "" && kasaHareketIslemTipi == "NORMAL")
            {
                txtCariKodu.Focus();
                return;
            }
            if (txtPlaka.Text == "")
            {
                txtPlaka.Focus();
                return;
            }
            if (txtMiktar.Text == "")
            {
                txtMiktar.Focus();
                return;
            }
            // The amount must also pass the numeric check. A transfer additionally needs a target
            // region different from the source.
            if (!clsGuncelle.sayimi(txtMiktar.Text))
            {
                txtMiktar.Focus();
                return;
            }
            if (kasaHareketIslemTipi == "TRANSFER" && cmbHedefBolge.Text == cmbBolgeKodu.Text)
            {
                cmbHedefBolge.Focus();
                return;
            }
            string kasakodu = cmbKasaKodu.Text.Split(Convert.ToChar(";"))[0];
            string bolge = cmbBolgeKodu.Text;
            string hedefBolge = cmbHedefBolge.Text;
            string fisNo = txtFisNo.Text;
            string cariKodu = txtCariKodu.Text;
            string plaka = txtPlaka.Text;
            // Decimal commas become dots, so "12,5" is sent as "12.5".
            string miktar = txtMiktar.Text.Replace(",", ".");
            // The time part is forced to midnight, and the date goes to the query as a string.
            string puClient = string.Format("{0:yyyy-MM-dd 00:00:00}", dtpTarih.Value);
            TakipNo = Guid.NewGuid().ToString();
            SqlConnection CONNECTION = new SqlConnection(frmGiris.connString);
            try
            {
                CONNECTION.Open();
                string ORTAK = "BOLGEKODU,KALITE,URETIM,VARDIYA,SELESAYISI,SELEMIKTARI,PLAKA,CESIT,ISEMRITIPI,SATILDI";
                string ORTAKVALUES = "@BOLGEKODU,'','','',@MIKTAR,'0',@PLAKA,'','KASAHAREKET',0";
                // The same INSERT text is used for every row. ADRESKODU '100', unit 'ADET',
                // PAY/PAYDA 1 and ISEMRITIPI 'KASAHAREKET' are fixed. @FISNO fills both FISNO and
                // SIPARISNUMARASI, and @MIKTAR fills both MIKTAR and SELESAYISI, the column the
                // list shows.
                string SORGU = "INSERT INTO ZZZ_ADRESYERLESIM (ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,MIKTAR,PAY,PAYDA,YERLESTIRMETARIHI,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU,GELENID,FISNO,ASILCARI,ADRESCARI,SILINDIMI,ETIKETNUMARASI,SIPARISNUMARASI," + ORTAK + ",REWORK,TURSAYISI,VIRMANETIKET,GGNLOTNO,TAKIPNO,TRACENUMBER,LOTNO,URETICI) VALUES ('100',@STOKKODU,'',@TARIH,'ADET',@MIKTAR,'1','1',@TARIH,@GIRISCIKISTIPI,'KASAHAREKET',@TERMINALID,@SUBEKODU,'0',0,@FISNO,@ASILCARI,'',0,'0',@FISNO," + ORTAKVALUES + ",0,'0','','',@TAKIPNO,'','','')";
                // A transfer reuses the same connection and tracking number for its out row from
                // the source region and its in row into the target region.
                if (kasaHareketIslemTipi == "NORMAL")
                {
                    KasaHareketKaydet(CONNECTION, SORGU, cmbGirisCikis.Text, bolge, kasakodu, puClient, miktar, plaka, fisNo, cariKodu);
                }
                else
                {
                    //bolgeden cıkıs
                    KasaHareketKaydet(CONNECTION, SORGU, "C", bolge, kasakodu, puClient, miktar, plaka, fisNo, cariKodu);
                    //hedef bolgeye giris
                    KasaHareketKaydet(CONNECTION, SORGU, "G", hedefBolge, kasakodu, puClient, miktar, plaka, fisNo, cariKodu);
                }



                CONNECTION.Close();
                Listele();
            }
            catch (Exception ex)
            {
                CONNECTION.Close();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Builds a fresh command for each row with the same parameter names, taking the terminal
        /// and branch from frmGiris statics. After each insert it logs the SQL text with the
        /// current slip number.
        /// </summary>
        private void KasaHareketKaydet(SqlConnection CONNECTION, string SORGU, string girisCikis, string bolgeKodu, string kasakodu, string tarih, string miktar, string plaka, string fisNo, string cariKodu)
        {
            SqlCommand cmd = new SqlCommand(SORGU, CONNECTION);
            cmd.Parameters.AddWithValue("@STOKKODU", kasakodu);
            cmd.Parameters.AddWithValue("@TARIH", tarih);
            cmd.Parameters.AddWithValue("@MIKTAR", miktar);
            cmd.Parameters.AddWithValue("@GIRISCIKISTIPI", girisCikis);
            cmd.Parameters.AddWithValue("@TERMINALID", frmGiris.istasyonNo);
            cmd.Parameters.AddWithValue("@SUBEKODU", frmGiris.sube_kodu);
            cmd.Parameters.AddWithValue("@FISNO", fisNo);
            cmd.Parameters.AddWithValue("@ASILCARI", cariKodu);
            cmd.Parameters.AddWithValue("@BOLGEKODU", bolgeKodu);
            cmd.Parameters.AddWithValue("@PLAKA", plaka);
            cmd.Parameters.AddWithValue("@TAKIPNO", TakipNo);
            cmd.ExecuteNonQuery();
            NorveliaIslemleri.Logologkaydet("ZZZ_ADRESYERLESIM", SORGU, DateTime.Now.ToString(), txtFisNo.Text);
        }
        /// <summary>
        /// Lists the current slip's rows. In normal mode an inner join to the customer table drops
        /// rows whose ASILCARI has no match. Transfer mode skips that join and labels every row
        /// 'KASA TRANSFER'. Errors are swallowed, leaving the list cleared or stale.
        /// </summary>
        void Listele()
        {
            SqlConnection CONNECTION = new SqlConnection(frmGiris.connString);
            try
            {
                CONNECTION.Open();
                string SORGU = "SELECT AY.*,STOKADI=dbo.TRK(S.STOK_ADI),UNVAN=dbo.TRK(M.CARI_ISIM) from ZZZ_ADRESYERLESIM AY,TBLSTSABIT S,TBLCASABIT M WHERE M.CARI_KOD=AY.ASILCARI COLLATE TURKISH_CI_AS AND AY.STOKKODU=S.STOK_KODU AND  AY.FISNO=@FISNO AND AY.ISEMRITIPI='KASAHAREKET'";
                if (kasaHareketIslemTipi == "TRANSFER")
                {
                    SORGU = "SELECT AY.*,STOKADI=dbo.TRK(S.STOK_ADI),UNVAN='KASA TRANSFER' from ZZZ_ADRESYERLESIM AY,TBLSTSABIT S WHERE AY.STOKKODU=S.STOK_KODU AND  AY.FISNO=@FISNO AND AY.ISEMRITIPI='KASAHAREKET'";
                }
                SqlCommand KOMUT = new SqlCommand(SORGU, CONNECTION);
                KOMUT.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                SqlDataReader R = KOMUT.ExecuteReader();

                lvDetay.Items.Clear();
                while (R.Read())
                {
                    // Column order matters: the delete handler reads the tracking number from
                    // sub-item index 7.
                    ListViewItem itm = lvDetay.Items.Add(R["STOKKODU"].ToString());
                    itm.SubItems.Add(R["STOKADI"].ToString());
                    itm.SubItems.Add(R["SELESAYISI"].ToString());
                    itm.SubItems.Add(R["ASILCARI"].ToString());
                    itm.SubItems.Add(R["UNVAN"].ToString());
                    itm.SubItems.Add(R["BOLGEKODU"].ToString());
                    itm.SubItems.Add(R["PLAKA"].ToString());
                    itm.SubItems.Add(R["TAKIPNO"].ToString());
                }
                R.Close();
                CONNECTION.Close();

            }
            catch (Exception)
            {
                CONNECTION.Close();
            }
        }

        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 opens the customer picker without restrictions for the active season, targeting
            // txtCariKodu.
            if (e.KeyCode == Keys.F10)
            {
                frmRehberMusteriler.kisitKullan = false;
                frmRehberMusteriler KOD = new frmRehberMusteriler(this, txtCariKodu, frmGiris.parametreAktifSezon);
                KOD.Show();
            }
        }

        private void txtFisNo_TextChanged(object sender, EventArgs e)
        {
            // Runs a query on every keystroke in the slip-number box.
            Listele();
        }

        /// <summary>
        /// Deletes by TAKIPNO rather than by row, so every row sharing that GUID goes, including
        /// both halves of a transfer.
        /// </summary>
        private void silToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lvDetay.Items.Count; i++)
            {
                if (lvDetay.Items[i].Selected)
                {
                    string TAKIPNO=lvDetay.Items[i].SubItems[7].Text;
                    clsGuncelle.SQLCalistir("DELETE FROM ZZZ_ADRESYERLESIM WHERE TAKIPNO='"+TAKIPNO+"'",0);
                    Listele();
                }
            }
        }
    }
}

/*
 * Loads form settings from the ZZZ_ lookup tables into the production form's controls.
 * EkranAyarlarlamari reads one row for the active season, work-order type and rework flag, and
 * sets which inputs are enabled and visible. AlanZorunlumu reads a single column of that same row
 * to tell whether a field is required. The list loaders fill combo boxes from their tables,
 * filtered by AKTIF and mostly by season and the form's isemriTipi field, and preselect the row
 * whose SECILI flag is set. Each loader opens a connection, reads, closes it and catches every
 * exception, so a failed query leaves its control empty, partly filled or unchanged. BirimDegistir
 * switches the shared active unit number between two unit numbers.
 */
using System;
using LogoUretim.Module.BusinessObjects.Model;
using System.Windows.Forms;
using DevExpress.ExpressApp.DC;
using System.Reflection;
using DevExpress.Xpo;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using LogoUretim.Module.BusinessObjects;
using DevExpress.ExpressApp.ConditionalAppearance;
using static LogoUretim.Module.frmGiris;
using LogoUretim.Module.BusinessObjects.Enums;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Printing.Core.PropertyGridInternal;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraEditors.Controls;
using DevExpress.ExpressApp.Objects;

namespace LogoUretim.Module
{
    public partial class frmUretim : System.Windows.Forms.Form
    {
        /// <summary>
        /// Applies the screen layout for one work-order type: each field usually has an "Aktif"
        /// column driving Enabled and a "Gorunsun" column driving Visible for the input and its
        /// label. The parameters pick the settings row, but the label-number block at the end tests
        /// the form fields isemriTipiReworkIslemimi and evrakTipi instead. If the query fails or
        /// returns no row, the database part changes nothing and only that final block runs.
        /// </summary>
        private void EkranAyarlarlamari(string isemriTipi,bool islemReworkMu)
        {
            // Turns the flag into the 0 or 1 that the REWORK column is compared with. Only these
            // two digits can come out of it, so they are joined into the SQL text while season and
            // type go in as parameters.
            int reworkMu = 0; if(islemReworkMu) { reworkMu = 1;  }
            // The rework message is only switched on here, never hidden, so once shown it stays
            // visible across later calls that pass false.
            if (islemReworkMu)
            {
                lblReworkMesaj.Visible = true;
            }
            // Uses its own connection built from the login form's connection string rather than
            // the shared conn field used by depolar, plakalar and seleler.
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("SELECT * FROM ZZZ_ZORUNLUALANLAR WHERE AKTIF=1 AND SEZON=@sezon AND ISEMRITIPI=@isemriTipi AND REWORK="+reworkMu.ToString(), myConnection);
                myCommand.Parameters.AddWithValue("@sezon", parametreAktifSezon);
                myCommand.Parameters.AddWithValue("@isemriTipi", isemriTipi);
                SqlDataReader myReader = myCommand.ExecuteReader();
                // Only the first row read is applied. With several active rows for the same
                // season, type and rework value, the query has no ORDER BY, so which row wins
                // depends on the database.
                if (myReader.Read())
                {
                    //TransPalet
                    cmbTranspalet.Enabled = bool.Parse(myReader["TransPaletAktif"].ToString());
                    // Bit columns read through ToString give "True" or "False", which bool.Parse
                    // accepts. A NULL value gives text that bool.Parse rejects, and the exception
                    // jumps to the catch, so every control after that point keeps its previous
                    // state.
                    cmbTranspalet.Visible = bool.Parse(myReader["TransPaletGorunsun"].ToString());
                    // Labels only follow the "Gorunsun" column; their Enabled state is never set.
                    lblTransPalet.Visible = bool.Parse(myReader["TransPaletGorunsun"].ToString());
                    //Sele
                    cmbSeleDarasi.Enabled = bool.Parse(myReader["SeleAktif"].ToString());
                    cmbSeleDarasi.Visible = bool.Parse(myReader["SeleGorunsun"].ToString());
                    lblSele.Visible = bool.Parse(myReader["SeleGorunsun"].ToString());
                    //Sele Miktari
                    txtSeleKutuMiktari.Enabled = bool.Parse(myReader["SeleMiktariAktif"].ToString());
                    txtSeleKutuMiktari.Visible = bool.Parse(myReader["SeleMiktariGorunsun"].ToString());
                    // This second assignment to lblSele runs after the one above, so the
                    // SeleMiktariGorunsun column decides the label's final visibility.
                    lblSele.Visible = bool.Parse(myReader["SeleMiktariGorunsun"].ToString());
                    //Palet
                    cmbPalet.Enabled = bool.Parse(myReader["PaletAktif"].ToString());
                    cmbPalet.Visible = bool.Parse(myReader["PaletGorunsun"].ToString());
                    lblPalet.Visible = bool.Parse(myReader["PaletGorunsun"].ToString());
                    //Depo
                    cmbDepo.Enabled = bool.Parse(myReader["DepoAktif"].ToString());
                    cmbDepo.Visible = bool.Parse(myReader["DepoGorunsun"].ToString());
                    lblDepo.Visible = bool.Parse(myReader["DepoGorunsun"].ToString());
                    //BolgeKodu
                    cmbBolgeKodu.Enabled = bool.Parse(myReader["BolgeKoduAktif"].ToString());
                    cmbBolgeKodu.Visible = bool.Parse(myReader["BolgeKoduGorunsun"].ToString());
                    lblBolgeKodu.Visible = bool.Parse(myReader["BolgeKoduGorunsun"].ToString());
                    //Kalite
                    cmbKalite.Enabled = bool.Parse(myReader["KaliteAktif"].ToString());
                    cmbKalite.Visible = bool.Parse(myReader["KaliteGorunsun"].ToString());
                    lblKalite.Visible = bool.Parse(myReader["KaliteGorunsun"].ToString());
                    //Uretim
                    cmbUretim.Enabled = bool.Parse(myReader["UretimAktif"].ToString());
                    cmbUretim.Visible = bool.Parse(myReader["UretimGorunsun"].ToString());
                    lblUretim.Visible = bool.Parse(myReader["UretimGorunsun"].ToString());
                    //Vardiya
                    cmbVardiya.Enabled = bool.Parse(myReader["VardiyaAktif"].ToString());
                    cmbVardiya.Visible = bool.Parse(myReader["VardiyaGorunsun"].ToString());
                    lblVardiya.Visible = bool.Parse(myReader["VardiyaGorunsun"].ToString());
                    //Plaka
                    cmbPlaka.Enabled = bool.Parse(myReader["PlakaAktif"].ToString());
                    cmbPlaka.Visible = bool.Parse(myReader["PlakaGorunsun"].ToString());
                    lblPlaka.Visible = bool.Parse(myReader["PlakaGorunsun"].ToString());
                    // The save-plate button has its own pair of columns, so it can be hidden or
                    // disabled while the plate combo stays usable.
                    btnPlakaKaydet.Enabled = bool.Parse(myReader["PlakaKaydetAktif"].ToString());
                    btnPlakaKaydet.Visible = bool.Parse(myReader["PlakaKaydetGorunsun"].ToString());
                    //Cesit
                    cmbCesit.Enabled = bool.Parse(myReader["CesitAktif"].ToString());
                    cmbCesit.Visible = bool.Parse(myReader["CesitGorunsun"].ToString());
                    lblCesit.Visible = bool.Parse(myReader["CesitGorunsun"].ToString());
                    //GGNNo
                    txtGGNNo.Enabled = bool.Parse(myReader["GgnLotNoAktif"].ToString());
                    txtGGNNo.Visible = bool.Parse(myReader["GgnLotNoGorunsun"].ToString());
                    lblGGNLotno.Visible = bool.Parse(myReader["GgnLotNoGorunsun"].ToString());
                    //KamyonTurSayisi
                    cmbKamyonTurSayisi.Enabled = bool.Parse(myReader["KamyonTurSayisiAktif"].ToString());
                    cmbKamyonTurSayisi.Visible = bool.Parse(myReader["KamyonTurSayisiGorunsun"].ToString());
                    lblKamyonTurSayisi.Visible = bool.Parse(myReader["KamyonTurSayisiGorunsun"].ToString());
                    //Kasa
                    groupBoxKasa.Visible = bool.Parse(myReader["KasaSayisiGorunsun"].ToString());
                    //Musteri Kodu
                    txtMusteriKodu.Enabled = bool.Parse(myReader["MusteriKoduAktif"].ToString());
                    txtMusteriKodu.Visible = bool.Parse(myReader["MusteriKoduGorunsun"].ToString());
                    lblMusteriKodu.Visible = bool.Parse(myReader["MusteriKoduGorunsun"].ToString());
                    // The title label and text box have no columns of their own and follow the
                    // customer-code visibility flag.
                    lblUnvan.Visible = bool.Parse(myReader["MusteriKoduGorunsun"].ToString());
                    txtUnvan.Visible = bool.Parse(myReader["MusteriKoduGorunsun"].ToString());
                    // The customer picker button is driven by separate MusteriSec columns,
                    // independent of the customer code box.
                    btnMusteriSec.Enabled = bool.Parse(myReader["MusteriSecAktif"].ToString());
                    btnMusteriSec.Visible = bool.Parse(myReader["MusteriSecGorunsun"].ToString());
                    //Etiket Numarasi
                    txtSecilenEtiketNumarasi.Enabled = bool.Parse(myReader["EtiketNumarasiAktif"].ToString());
                    // These label-number settings are overwritten by the block after the
                    // try/catch, so for this pair the table values never stay in effect.
                    txtSecilenEtiketNumarasi.Visible = bool.Parse(myReader["EtiketNumarasiGorunsun"].ToString());
                    btnEtiketSec.Enabled = bool.Parse(myReader["EtiketSecAktif"].ToString());
                    btnEtiketSec.Visible = bool.Parse(myReader["EtiketSecGorunsun"].ToString());
                    //Stok Kodu
                    txtStokKodu.Enabled = bool.Parse(myReader["StokKoduAktif"].ToString());
                    txtStokKodu.Visible = bool.Parse(myReader["StokKoduGorunsun"].ToString());
                    lblStokKodu.Visible = bool.Parse(myReader["StokKoduGorunsun"].ToString());
                    // The stock picker button reuses the stock-code columns, so it is always
                    // enabled and visible together with txtStokKodu.
                    btnStokSec.Enabled = bool.Parse(myReader["StokKoduAktif"].ToString());
                    btnStokSec.Visible = bool.Parse(myReader["StokKoduGorunsun"].ToString());
                    //Uretici
                    txtUretici.Enabled = bool.Parse(myReader["UreticiAktif"].ToString());
                    txtUretici.Visible = bool.Parse(myReader["UreticiGorunsun"].ToString());
                    lblUretici.Visible = bool.Parse(myReader["UreticiGorunsun"].ToString());
                    // The producer picker has its own UreticiSec columns, unlike the stock picker.
                    btnRehberUreticiSec.Enabled = bool.Parse(myReader["UreticiSecAktif"].ToString());
                    btnRehberUreticiSec.Visible = bool.Parse(myReader["UreticiSecGorunsun"].ToString());
                    //Renk
                    cmbRenk.Enabled = bool.Parse(myReader["RenkAktif"].ToString());
                    cmbRenk.Visible = bool.Parse(myReader["RenkGorunsun"].ToString());
                    lblRenk.Visible = bool.Parse(myReader["RenkGorunsun"].ToString());
                    //Tracebility
                    txtTraceNumber.Enabled = bool.Parse(myReader["TracebilityAktif"].ToString());
                    txtTraceNumber.Visible = bool.Parse(myReader["TracebilityGorunsun"].ToString());
                    lblTraceNumber.Visible = bool.Parse(myReader["TracebilityGorunsun"].ToString());
                    //LotNo
                    txtLotNoTraceNumber.Enabled = bool.Parse(myReader["LotNoAktif"].ToString());
                    txtLotNoTraceNumber.Visible = bool.Parse(myReader["LotNoGorunsun"].ToString());
                    lblLotNo.Visible = bool.Parse(myReader["LotNoGorunsun"].ToString());
                    //AdresKodu
                    txtAdresKodu.Enabled = bool.Parse(myReader["AdresKoduAktif"].ToString());
                    txtAdresKodu.Visible = bool.Parse(myReader["AdresKoduGorunsun"].ToString());
                    lblAdresKodu.Visible = bool.Parse(myReader["AdresKoduGorunsun"].ToString());
                    //SiparisNo
                    txtSiparisNo.Visible = true;
                    btnSiparisSec.Visible = true;
                    
                    btnSiparisSec.Visible = bool.Parse(myReader["SiparisNoGorunsun"].ToString());
                    // Only the button's Enabled state is read from the table; txtSiparisNo's
                    // Enabled is not set in this method.
                    btnSiparisSec.Enabled = bool.Parse(myReader["SiparisNoAktif"].ToString());
                    txtSiparisNo.Visible = bool.Parse(myReader["SiparisNoGorunsun"].ToString());

                    // A required order selection overrides SiparisNoGorunsun: the text box and
                    // button are shown even when the row says hidden, though the button's Enabled
                    // value from SiparisNoAktif is left as it is.
                    if (bool.Parse(myReader["SiparisNoSecimiZorunlu"].ToString()))
                    {
                        txtSiparisNo.Visible = true;
                        btnSiparisSec.Visible = true;
                    }
                }
                // Closing the reader before the connection releases the result set; any exception
                // before this point goes to the catch, which only closes the connection.
                myReader.Close();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
            // Runs after the try/catch whatever the query did. Only a non-rework PaletBozma
            // document gets the label-number box and picker shown and enabled; in every other case
            // both are hidden and their Enabled state is left as it was.
            if (!isemriTipiReworkIslemimi && evrakTipi == NorveliaVeLogoEvrakTipi.PaletBozma)
            {
                txtSecilenEtiketNumarasi.Visible = true;
                btnEtiketSec.Visible = true;
                txtSecilenEtiketNumarasi.Enabled = true;
                btnEtiketSec.Enabled = true;
            }
            else
            {
                txtSecilenEtiketNumarasi.Visible = false;
                btnEtiketSec.Visible = false;
            }
        }
        /// <summary>
        /// Returns whether the column named AlanAdi is true in the active ZZZ_ZORUNLUALANLAR row
        /// for this season, type and rework flag. It returns false when no row matches, when the
        /// column does not exist (the query throws), and when the value is NULL or not
        /// "True"/"False" text.
        /// </summary>
        private bool AlanZorunlumu(string isemriTipi, string AlanAdi,bool islemReworkMu)
        {
            bool Sonuc = false;
            int reworkMu = 0; if (islemReworkMu) { reworkMu = 1; }
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                // The column name cannot be a parameter, so it is written inside square brackets,
                // and any closing bracket in it is doubled to keep it one identifier. For example
                // "DepoAktif" becomes SELECT Sonuc=[DepoAktif], and "a]b" becomes [a]]b]. The
                // value is aliased as Sonuc so it is read by a fixed name.
                SqlCommand myCommand = new SqlCommand("SELECT Sonuc=[" + AlanAdi.Replace("]", "]]") + "] FROM ZZZ_ZORUNLUALANLAR WHERE AKTIF=1 AND SEZON=@sezon AND ISEMRITIPI=@isemriTipi AND REWORK="+reworkMu.ToString(), myConnection);
                myCommand.Parameters.AddWithValue("@sezon", parametreAktifSezon);
                myCommand.Parameters.AddWithValue("@isemriTipi", isemriTipi);
                SqlDataReader myReader = myCommand.ExecuteReader();
                // Like the layout method, only the first matching row counts.
                if (myReader.Read())
                {
                    Sonuc = bool.Parse(myReader["Sonuc"].ToString());
                }
                myReader.Close();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
                // Any failure, including a missing column or a bad value, is treated as "not
                // required".
                Sonuc = false;
            }
            return Sonuc;
        }
        /// <summary>
        /// Fills the tare combo with crate weights for the fixed HAMMADDE type, ignoring the form's
        /// isemriTipi field. The order is whatever the database returns, since the query has no
        /// ORDER BY.
        /// </summary>
        private void seleHammaddeler()
        {
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("SELECT * FROM ZZZ_SELELER WHERE AKTIF=1 AND SEZON=@sezon AND ISEMRITIPI='HAMMADDE'", myConnection);
                myCommand.Parameters.AddWithValue("@sezon", parametreAktifSezon);
                SqlDataReader myReader = myCommand.ExecuteReader();
                // The list is cleared only after the query ran, so a failed Open or ExecuteReader
                // leaves the previous items in place.
                cmbSeleDarasi.Items.Clear();
                string seciliVarmi = "";
                while (myReader.Read())
                {
                    cmbSeleDarasi.Items.Add(myReader["SeleAgirlik"].ToString());
                    // Accepts both "1" and "True" because SECILI may come back as an int or as a
                    // bit. If several rows are marked, the last one read wins.
                    if (myReader["SECILI"].ToString() == "1" || myReader["SECILI"].ToString() == "True")
                    {
                        seciliVarmi = myReader["SeleAgirlik"].ToString();
                    }
                }
                myReader.Close();
                myConnection.Close();
                if (cmbSeleDarasi.Items.Count > 0)
                {
                    // Selects the first item whose text equals the marked weight, so with
                    // duplicate weights the earliest one is picked. The search runs after the
                    // connection is closed and uses only the combo's own items.
                    for (int i = 0; i < cmbSeleDarasi.Items.Count; i++)
                    {
                        if (cmbSeleDarasi.Items[i].ToString() == seciliVarmi)
                        {
                            cmbSeleDarasi.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Same as seleHammaddeler but for the fixed 2.KALITE type. It writes into the same
        /// cmbSeleDarasi combo, so whichever of these loaders runs last sets the list.
        /// </summary>
        private void seleKalite2()
        {
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("SELECT * FROM ZZZ_SELELER WHERE AKTIF=1 AND SEZON=@sezon AND ISEMRITIPI='2.KALITE'", myConnection);
                myCommand.Parameters.AddWithValue("@sezon", parametreAktifSezon);
                SqlDataReader myReader = myCommand.ExecuteReader();
                cmbSeleDarasi.Items.Clear();
                string seciliVarmi = "";
                while (myReader.Read())
                {
                    cmbSeleDarasi.Items.Add(myReader["SeleAgirlik"].ToString());
                    // Last marked row wins, as in the other loaders.
                    if (myReader["SECILI"].ToString() == "1" || myReader["SECILI"].ToString() == "True")
                    {
                        seciliVarmi = myReader["SeleAgirlik"].ToString();
                    }
                }
                myReader.Close();
                myConnection.Close();
                if (cmbSeleDarasi.Items.Count > 0)
                {
                    for (int i = 0; i < cmbSeleDarasi.Items.Count; i++)
                    {
                        if (cmbSeleDarasi.Items[i].ToString() == seciliVarmi)
                        {
                            cmbSeleDarasi.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Same pattern for the fixed SERBEST type, again writing into cmbSeleDarasi.
        /// </summary>
        private void seleSerbest()
        {
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("SELECT * FROM ZZZ_SELELER WHERE AKTIF=1 AND SEZON=@sezon AND ISEMRITIPI='SERBEST'", myConnection);
                myCommand.Parameters.AddWithValue("@sezon", parametreAktifSezon);
                SqlDataReader myReader = myCommand.ExecuteReader();
                cmbSeleDarasi.Items.Clear();
                string seciliVarmi = "";
                while (myReader.Read())
                {
                    cmbSeleDarasi.Items.Add(myReader["SeleAgirlik"].ToString());
                    if (myReader["SECILI"].ToString() == "1" || myReader["SECILI"].ToString() == "True")
                    {
                        seciliVarmi = myReader["SeleAgirlik"].ToString();
                    }
                }
                myReader.Close();
                myConnection.Close();
                if (cmbSeleDarasi.Items.Count > 0)
                {
                    // If no item equals the marked weight, the selected index is not changed;
                    // since the list was just cleared, the combo then has no selection.
                    for(int i=0; i < cmbSeleDarasi.Items.Count; i++)
                    {
                        if(cmbSeleDarasi.Items[i].ToString()== seciliVarmi)
                        {
                            cmbSeleDarasi.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Lists region names for the current season and the form's isemriTipi field, sorted by
        /// name, and preselects the marked region.
        /// </summary>
        private void Bolgeler()
        {
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("SELECT * FROM ZZZ_BOLGELER WHERE AKTIF=1 AND SEZON=@sezon AND ISEMRITIPI=@isemriTipi ORDER BY BOLGEADI ASC", myConnection);
                myCommand.Parameters.AddWithValue("@sezon", parametreAktifSezon);
                myCommand.Parameters.AddWithValue("@isemriTipi", isemriTipi);
                SqlDataReader myReader = myCommand.ExecuteReader();
                cmbBolgeKodu.Items.Clear();
                string seciliVarmi = "";
                while (myReader.Read())
                {
                    cmbBolgeKodu.Items.Add(myReader["BOLGEADI"].ToString());
                    // With several marked regions, the alphabetically last marked one is selected,
                    // because rows arrive sorted by name and later rows overwrite seciliVarmi.
                    if (myReader["SECILI"].ToString() == "1"|| myReader["SECILI"].ToString() == "True")
                    {
                        seciliVarmi = myReader["BOLGEADI"].ToString();
                    }
                 }
                myReader.Close();
                myConnection.Close();
                if (cmbBolgeKodu.Items.Count > 0)
                {
                    for (int i = 0; i < cmbBolgeKodu.Items.Count; i++)
                    {
                        if (cmbBolgeKodu.Items[i].ToString() == seciliVarmi)
                        {
                            cmbBolgeKodu.SelectedIndex = i;
                            break;
                        }
                    }
                }
                
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Lists regions for the current season across all work-order types. GROUP BY leaves one
        /// entry per name, and MAX over SECILI cast to int marks a name if any of its rows is
        /// marked. For example rows (A,0), (A,1), (B,0) give A with 1 and B with 0, so A is
        /// selected.
        /// </summary>
        private void BolgelerSezonaGore()
        {
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("SELECT BOLGEADI, MAX(CAST(SECILI AS INT)) AS SECILI FROM ZZZ_BOLGELER WHERE AKTIF=1 AND SEZON=@sezon GROUP BY BOLGEADI ORDER BY BOLGEADI ASC", myConnection);
                myCommand.Parameters.AddWithValue("@sezon", parametreAktifSezon);
                SqlDataReader myReader = myCommand.ExecuteReader();
                cmbBolgeKodu.Items.Clear();
                string seciliVarmi = "";
                while (myReader.Read())
                {
                    cmbBolgeKodu.Items.Add(myReader["BOLGEADI"].ToString());
                    // The cast makes SECILI an int here, so the "1" check is the one that matches.
                    if (myReader["SECILI"].ToString() == "1" || myReader["SECILI"].ToString() == "True")
                    {
                        seciliVarmi = myReader["BOLGEADI"].ToString();
                    }
                }
                myReader.Close();
                myConnection.Close();
                if (cmbBolgeKodu.Items.Count > 0)
                {
                    for (int i = 0; i < cmbBolgeKodu.Items.Count; i++)
                    {
                        if (cmbBolgeKodu.Items[i].ToString() == seciliVarmi)
                        {
                            cmbBolgeKodu.SelectedIndex = i;
                            break;
                        }
                    }
                }

            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Fills the color combo for the form's isemriTipi field and season, sorted by color, and
        /// preselects the marked color.
        /// </summary>
        private void renkler()
        {
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("SELECT * FROM ZZZ_RENKLER WHERE AKTIF=1 AND ISEMRITIPI=@isemriTipi AND SEZON=@sezon ORDER BY RENK ASC", myConnection);
                myCommand.Parameters.AddWithValue("@isemriTipi", isemriTipi);
                myCommand.Parameters.AddWithValue("@sezon", parametreAktifSezon);
                SqlDataReader myReader = myCommand.ExecuteReader();
                cmbRenk.Items.Clear();
                string seciliVarmi = "";
                while (myReader.Read())
                {
                    cmbRenk.Items.Add(myReader["RENK"].ToString());
                    if (myReader["SECILI"].ToString() == "1" || myReader["SECILI"].ToString() == "True")
                    {
                        seciliVarmi = myReader["RENK"].ToString();
                    }
                }
                myReader.Close();
                myConnection.Close();
                if (cmbRenk.Items.Count > 0)
                {
                    for (int i = 0; i < cmbRenk.Items.Count; i++)
                    {
                        if (cmbRenk.Items[i].ToString() == seciliVarmi)
                        {
                            cmbRenk.SelectedIndex = i;
                            break;
                        }
                    }
                }

            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Fills the variety combo with CESITKODU values for the season and isemriTipi. The query
        /// has no ORDER BY, so items keep the database order.
        /// </summary>
        private void cesitler()
        {
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("SELECT * FROM ZZZ_CESITLER WHERE AKTIF=1 AND SEZON=@sezon AND ISEMRITIPI=@isemriTipi", myConnection);
                myCommand.Parameters.AddWithValue("@sezon", parametreAktifSezon);
                myCommand.Parameters.AddWithValue("@isemriTipi", isemriTipi);
                SqlDataReader myReader = myCommand.ExecuteReader();
                cmbCesit.Items.Clear();
                string seciliVarmi = "";
                while (myReader.Read())
                {
                    cmbCesit.Items.Add(myReader["CESITKODU"].ToString());
                    if (myReader["SECILI"].ToString() == "1" || myReader["SECILI"].ToString() == "True")
                    {
                        seciliVarmi = myReader["CESITKODU"].ToString();
                    }
                }
                myReader.Close();
                myConnection.Close();
                if (cmbCesit.Items.Count > 0)
                {
                    for (int i = 0; i < cmbCesit.Items.Count; i++)
                    {
                        if (cmbCesit.Items[i].ToString() == seciliVarmi)
                        {
                            cmbCesit.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Fills the pallet combo with weights for isemriTipi only; unlike most loaders it has no
        /// season filter. Items are sorted by weight, in the column's own order before conversion
        /// to text.
        /// </summary>
        private void paletler()
        {
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("SELECT * FROM ZZZ_PALETLER WHERE AKTIF=1 AND ISEMRITIPI=@isemriTipi Order By PaletAgirlik ASC", myConnection);
                myCommand.Parameters.AddWithValue("@isemriTipi", isemriTipi);
                SqlDataReader myReader = myCommand.ExecuteReader();
                cmbPalet.Items.Clear();
                string seciliVarmi = "";
                while (myReader.Read())
                {
                    cmbPalet.Items.Add(myReader["PaletAgirlik"].ToString());
                    if (myReader["SECILI"].ToString() == "1" || myReader["SECILI"].ToString() == "True")
                    {
                        seciliVarmi = myReader["PaletAgirlik"].ToString();
                    }
                }
                myReader.Close();
                myConnection.Close();
                if (cmbPalet.Items.Count > 0)
                {
                    for (int i = 0; i < cmbPalet.Items.Count; i++)
                    {
                        if (cmbPalet.Items[i].ToString() == seciliVarmi)
                        {
                            cmbPalet.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Same as paletler for the hand-pallet weights: no season filter, sorted by
        /// TranspaletAgirlik, and the marked weight is preselected.
        /// </summary>
        private void transpaletler()
        {
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("SELECT * FROM ZZZ_TRANSPALETLER Where AKTIF=1 AND ISEMRITIPI=@isemriTipi ORDER BY TranspaletAgirlik ASC", myConnection);
                myCommand.Parameters.AddWithValue("@isemriTipi", isemriTipi);
                SqlDataReader myReader = myCommand.ExecuteReader();
                cmbTranspalet.Items.Clear();
                string seciliVarmi = "";
                while (myReader.Read())
                {
                    cmbTranspalet.Items.Add(myReader["TranspaletAgirlik"].ToString());
                    if (myReader["SECILI"].ToString() == "1"|| myReader["SECILI"].ToString() == "True")
                    {
                        seciliVarmi = myReader["TranspaletAgirlik"].ToString();
                    }
                }
                myReader.Close();
                myConnection.Close();
                if (cmbTranspalet.Items.Count > 0)
                {
                    for (int i = 0; i < cmbTranspalet.Items.Count; i++)
                    {
                        if (cmbTranspalet.Items[i].ToString() == seciliVarmi)
                        {
                            cmbTranspalet.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Fills the quality combo with quality codes for isemriTipi and season, sorted by code,
        /// and preselects the marked code.
        /// </summary>
        private void kaliteler()
        {
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("SELECT * FROM ZZZ_KALITEKODLARI Where AKTIF=1 AND ISEMRITIPI=@isemriTipi AND SEZON=@sezon ORDER BY KALITEKODU ASC", myConnection);
                myCommand.Parameters.AddWithValue("@isemriTipi", isemriTipi);
                myCommand.Parameters.AddWithValue("@sezon", parametreAktifSezon);
                SqlDataReader myReader = myCommand.ExecuteReader();
                cmbKalite.Items.Clear();
                string seciliVarmi = "";
                while (myReader.Read())
                {
                    cmbKalite.Items.Add(myReader["KALITEKODU"].ToString());
                    if (myReader["SECILI"].ToString() == "1" || myReader["SECILI"].ToString() == "True")
                    {
                        seciliVarmi = myReader["KALITEKODU"].ToString();
                    }
                }
                myReader.Close();
                myConnection.Close();
                if (cmbKalite.Items.Count > 0)
                {
                    for (int i = 0; i < cmbKalite.Items.Count; i++)
                    {
                        if (cmbKalite.Items[i].ToString() == seciliVarmi)
                        {
                            cmbKalite.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Fills the production combo with machine codes for isemriTipi and season, sorted by code,
        /// and preselects the marked machine.
        /// </summary>
        private void makineler()
        {
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("SELECT * FROM ZZZ_MAKINELER Where AKTIF=1 AND ISEMRITIPI=@isemriTipi AND SEZON=@sezon ORDER BY MAKINEKODU ASC", myConnection);
                myCommand.Parameters.AddWithValue("@isemriTipi", isemriTipi);
                myCommand.Parameters.AddWithValue("@sezon", parametreAktifSezon);
                SqlDataReader myReader = myCommand.ExecuteReader();
                cmbUretim.Items.Clear();
                string seciliVarmi = "";
                while (myReader.Read())
                {
                    cmbUretim.Items.Add(myReader["MAKINEKODU"].ToString());
                    if (myReader["SECILI"].ToString() == "1" || myReader["SECILI"].ToString() == "True")
                    {
                        seciliVarmi = myReader["MAKINEKODU"].ToString();
                    }
                }
                myReader.Close();
                myConnection.Close();
                if (cmbUretim.Items.Count > 0)
                {
                    for (int i = 0; i < cmbUretim.Items.Count; i++)
                    {
                        if (cmbUretim.Items[i].ToString() == seciliVarmi)
                        {
                            cmbUretim.SelectedIndex = i;
                            break;
                        }
                    }
                }
                if (cmbUretim.SelectedIndex != 0 && cmbUretim.Items.Count == 0)
                {
                    cmbUretim.SelectedIndex = 0;
                }
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Fills the shift combo with every active shift name, sorted by name. No season or type
        /// filter applies, and no shift is preselected.
        /// </summary>
        private void vardiyalar()
        {
            SqlConnection myConnection = new SqlConnection(frmGiris.connString);
            try
            {
                myConnection.Open();
                SqlCommand myCommand = new SqlCommand("SELECT * FROM ZZZ_VARDIYALAR Where AKTIF=1 ORDER BY VardiyaAdi ASC", myConnection);
                SqlDataReader myReader = myCommand.ExecuteReader();
                cmbVardiya.Items.Clear();
                while (myReader.Read())
                {
                    cmbVardiya.Items.Add(myReader["VardiyaAdi"].ToString());
                }
                myReader.Close();
                myConnection.Close();
            }
            catch
            {
                myConnection.Close();
            }
        }
        /// <summary>
        /// Switches frmGiris.kullanilanBirimNo between the two units and labels the button with the
        /// unit that is now active. For example with real unit 5, main unit 1 and 5 active, the
        /// call makes 1 active and the text reads "Aktif Birim (1)". If the active number is
        /// neither of the two, it moves to the real unit.
        /// </summary>
        private void BirimDegistir()
        {
            if(frmGiris.kullanilanBirimNo== gercekBirimNumarasi)
            {
                btnBirimDegistir.Text = "Aktif Birim (" + anaBirimNumarasi.ToString() + ")";
                frmGiris.kullanilanBirimNo = anaBirimNumarasi;
            }
            else
            {
                btnBirimDegistir.Text = "Aktif Birim (" + gercekBirimNumarasi.ToString() + ")";
                frmGiris.kullanilanBirimNo = gercekBirimNumarasi;
            }
        }
        /// <summary>
        /// Loads the depots of the login form's factory for the form's isemriTipi field into
        /// cmbDepo as Depolarimiz objects, not as plain strings. It uses the shared conn field, so
        /// conn must be closed when this is called; an already open connection makes Open throw and
        /// the catch closes it.
        /// </summary>
        private void depolar()
        {
            try
            {
                conn.Open();
                string cumleDepoTipi = "";

                // Maps the work-order type to a depot type ID: PLANLI to 5, HALCIKIS, HALGIRIS,
                // HALURETIM, FIRE and SERBEST to 1, 2.KALITE to 2, 2.KALITEMARKET to 3 and
                // HAMMADDE to 0. Every query also requires GIRISCIKISTIPI to be '0' and the
                // factory code to match.
                if (isemriTipi == "PLANLI") 
                    { cumleDepoTipi = "SELECT * FROM ZZZ_DEPOLAR WHERE DepoTipiID = 5 and FABRIKAKODU=@fabrikaKodu and GIRISCIKISTIPI='0'"; }
                else if (isemriTipi == "HALCIKIS" || isemriTipi == "HALGIRIS" || isemriTipi == "HALURETIM" || isemriTipi == "FIRE") 
                    { cumleDepoTipi = "SELECT * FROM ZZZ_DEPOLAR WHERE DepoTipiID = 1 and FABRIKAKODU=@fabrikaKodu and GIRISCIKISTIPI='0'"; }
                else if (isemriTipi == "2.KALITE") 
                    { cumleDepoTipi = "SELECT * FROM ZZZ_DEPOLAR WHERE DepoTipiID = 2 and FABRIKAKODU=@fabrikaKodu and GIRISCIKISTIPI='0'"; }
                else if (isemriTipi == "2.KALITEMARKET") 
                    { cumleDepoTipi = "SELECT * FROM ZZZ_DEPOLAR WHERE DepoTipiID = 3 and FABRIKAKODU=@fabrikaKodu and GIRISCIKISTIPI='0'"; }
                else if (isemriTipi == "SERBEST") 
                    { cumleDepoTipi = "SELECT * FROM ZZZ_DEPOLAR WHERE DepoTipiID = 1 and FABRIKAKODU=@fabrikaKodu and GIRISCIKISTIPI='0'"; }
                else if (isemriTipi == "HAMMADDE") 
                    { cumleDepoTipi = "SELECT * FROM ZZZ_DEPOLAR WHERE DepoTipiID = 0 and FABRIKAKODU=@fabrikaKodu and GIRISCIKISTIPI='0'"; }

                SqlCommand cmDepoTipi = new SqlCommand(cumleDepoTipi, conn);
                cmDepoTipi.Parameters.AddWithValue("@fabrikaKodu", frmGiris.fabrikaKodu);
                SqlDataReader myReader = cmDepoTipi.ExecuteReader();
                cmbDepo.Items.Clear();
                while (myReader.Read())
                {
                    Depolarimiz yeniDepo = new Depolarimiz();
                    // Each column is converted through its text form, so a NULL or non-numeric
                    // value throws. The catch then stops the loop, leaving only the depots added
                    // so far in the combo.
                    yeniDepo.LOGICALREF = Convert.ToInt32(myReader["LOGICALREF"].ToString());
                    yeniDepo.DepoKodu = Convert.ToInt32(myReader["DepoKodu"].ToString());
                    yeniDepo.DepoAdi = (myReader["DepoAdi"].ToString());
                    yeniDepo.FABRIKAKODU = Convert.ToInt32(myReader["FABRIKAKODU"].ToString());
                    yeniDepo.DepoTipiID= Convert.ToInt32(myReader["DepoTipiID"].ToString());
                    yeniDepo.GIRISCIKISTIPI = Convert.ToInt32(myReader["GIRISCIKISTIPI"].ToString());
                    cmbDepo.Items.Add(yeniDepo);
                }
                myReader.Close();
                conn.Close();
                // Every type except PLANLI gets the first depot preselected; PLANLI gets a
                // preselection only when the list holds exactly one depot, through the next check.
                if (isemriTipi!="PLANLI")
                {
                    cmbDepo.SelectedIndex = 0;
                }
                if(cmbDepo.Items.Count==1)
                {
                    cmbDepo.SelectedIndex = 0;
                }
            }
            catch
            {
                conn.Close();
            }

        }
        /// <summary>
        /// Fills the plate combo with every plate from ZZZ_PLAKALAR, sorted, with no active flag
        /// and no preselection. Like depolar it uses the shared conn field, so that connection must
        /// be closed beforehand.
        /// </summary>
        private void plakalar()
        {
            try
            {
                conn.Open();
                SqlCommand myCommand = new SqlCommand("SELECT * from ZZZ_PLAKALAR ORDER BY PLAKA ASC", conn);
                SqlDataReader myReader = myCommand.ExecuteReader();
                cmbPlaka.Items.Clear(); // combobox temizle
                while (myReader.Read())
                {
                    cmbPlaka.Items.Add(myReader["PLAKA"].ToString());
                }
                myReader.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Fills the tare combo with crate weights for the season and the form's isemriTipi field,
        /// sorted by weight, using the shared conn field. It writes into the same cmbSeleDarasi
        /// combo as the fixed-type sele loaders, so the last loader called decides the list.
        /// </summary>
        private void seleler()
        {
            try
            {
                conn.Open();
                SqlCommand myCommand = new SqlCommand("SELECT * from ZZZ_SELELER where AKTIF=1 AND SEZON=@sezon AND ISEMRITIPI=@isemriTipi ORDER BY SeleAgirlik ASC", conn);
                myCommand.Parameters.AddWithValue("@sezon", frmGiris.parametreAktifSezon);
                myCommand.Parameters.AddWithValue("@isemriTipi", isemriTipi);
                SqlDataReader myReader = myCommand.ExecuteReader();
                cmbSeleDarasi.Items.Clear(); // combobox temizleme
                string SeciliVarmi = "";
                while (myReader.Read())
                {
                    cmbSeleDarasi.Items.Add(myReader["SeleAgirlik"].ToString());
                    // As in the other loaders, a SECILI of "1" or "True" marks a row and the last
                    // marked row read decides the preselected weight.
                    if (myReader["SECILI"].ToString() == "1" || myReader["SECILI"].ToString() == "True")
                    {
                        SeciliVarmi = myReader["SeleAgirlik"].ToString();
                    }
                }
                myReader.Close();
                conn.Close();
                if (cmbSeleDarasi.Items.Count > 0)
                {
                    for (int i = 0; i < cmbSeleDarasi.Items.Count; i++)
                    {
                        if (cmbSeleDarasi.Items[i].ToString() == SeciliVarmi)
                        {
                            cmbSeleDarasi.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            catch
            {
                conn.Close();
            }

        }
    }
}

/*
 * Handles the scale and labelling steps of the production form. A timer tick reads one line from a
 * serial scale, or uses a fixed line in test or scale-off mode, and parses the gross weight from
 * it. It then subtracts crate, pallet and trolley tares according to the job type and season, and
 * writes gross, net and a semicolon-separated QR payload back to the form. State is shared through
 * form fields (isemriTipi, the rework flags, terazidenOkunanBrutToplam, kareKodBarkod) and through
 * static settings on frmGiris (mode, connection strings, firm number, unit number, season).
 * Looking up a label by number reloads a stored production row and rebuilds the same QR payload,
 * and the print button hands the values to frmBarcode through its static members.
 */
using System;
using LogoUretim.Module.BusinessObjects.Model;
using System.IO.Ports;
using System.Windows.Forms;
using LogoUretim.Module;
using System.Data.SqlClient;
using MessagingToolkit.QRCode.Codec;
using MessagingToolkit.QRCode.Codec.Data;
using System.Text;
using DevExpress.ExpressApp;
using System.Drawing;

namespace LogoUretim.Module
{
    public partial class frmUretim : System.Windows.Forms.Form
    {
        /// <summary>
        /// Timer handler that performs one weighing attempt per tick. A failed attempt leaves the
        /// timer running, so the scale is polled again on the next tick. A successful one stops the
        /// timer, enables btnBarkodOlustur and fills the weight and QR fields.
        /// </summary>
        void timerTerazi_Tick(object sender, EventArgs e)
        {
            btnTerazidenOku.Text = "Tartım Başladı";
            lblTeraziMesaj.Text = "Tartım Başladı";
            // Default used when no branch below sets a line. It splits into the single field "0",
            // which fails the "ST" check and disables the barcode button. This happens, for
            // example, in a mode other than CALISMA or TEST.
            String sonGelenVeri = "0";

            // Datanın geldiği teraziye ulaşıyoruz burada terai acık mı kontrol edilecek
            SerialPort port = new SerialPort();
            try
            {
                // Only CALISMA mode with the scale enabled reads real hardware. Every other
                // combination substitutes a fixed line so the rest of the parsing runs unchanged.
                if (frmGiris.mode == "CALISMA" && teraziKullanimiAktifmi == true)
                {
                    // Port settings must match the scale's output. The port name comes from the
                    // login form's settings.
                    port.PortName = frmGiris.teraziPortNumarasi;
                    port.Encoding = Encoding.ASCII;
                    port.BaudRate = 9600;
                    port.DataBits = 8;
                    port.StopBits = StopBits.One;
                    port.Parity = Parity.None;
                    port.ReadBufferSize = 4096;
                    port.Handshake = Handshake.None;
                    port.ReceivedBytesThreshold = 100000;

                    try
                    {
                        // Eğer COM portu kapalı ise aç
                        if (port.IsOpen == false)
                        { port.Open(); }
                        else
                        {
                            lblDepoMesaj.Text = "Port Zaten Açık";
                        }
                        // ReadLine waits for a newline. If none arrives within the 500 ms timeout
                        // it throws, and control passes to the catch below.
                        port.ReadTimeout = 500;
                        sonGelenVeri = port.ReadLine();
                        if (port.IsOpen == true)
                        {
                            port.Close();
                        }
                    }
                    catch
                    {
                        // On a read failure an open port is closed. Otherwise, for a REWORK2 job,
                        // a line in the scale's format is built from the net weight already on the
                        // form, so a rework can continue without a reading.
                        if (port.IsOpen == true)
                        {
                            port.Close();
                        }
                        else if (isemriTipiReworkIslemimi == true && isemriTipiReworkTipi == "REWORK2")
                        {
                            sonGelenVeri = "ST,GS,-,     " + txtNetAgirlik.Text + "  kg,0";
                        }
                        else
                        {
                            lblTeraziMesaj.Text = "Hata. Port Açık Kaldı";
                        }
                    }
                }
                else
                {
                    // With the scale turned off in CALISMA mode, a fixed line with a zero weight
                    // is used. It parses to 0 and is stopped by the zero-weight check further
                    // down.
                    if (frmGiris.mode == "CALISMA" && teraziKullanimiAktifmi == false)
                    {
                        sonGelenVeri = "ST,GS,-\u007f,     0  kg,0";
                    }
                    else
                    {
                        // TEST mode uses a fixed line so the whole flow can be exercised without a
                        // scale. The line differs for the PaletBozma document type.
                        if (frmGiris.mode == "TEST")
                        {
                            if (evrakTipi == LogoUretim.Module.BusinessObjects.Enums.NorveliaVeLogoEvrakTipi.PaletBozma)
                            {
                                sonGelenVeri = "ST,GS,-\u007f,     402  kg,0";
                            }
                            else
                            {
                                sonGelenVeri = "ST,GS,-,     402  kg,0";
                            }
                        }
                    }
                }
                // The raw line is shown with ",0" appended, except for REWORK2, where the text box
                // is left as it was.
                if (isemriTipiReworkTipi != "REWORK2")
                {
                    txtTerazidenOkunanDeger.Text = sonGelenVeri + ",0";
                }

                // The weight field is located by field count. Five or four fields take the fourth
                // field and three fields take the third. For example, "ST,GS,+,  12.5 kg,0" has
                // five fields, so "  12.5 kg" is trimmed to "12.5".
                String[] gelenVeriAyirilmis = sonGelenVeri.Split(',');
                string gelenBrutAgirligi;
                try
                {
                    if (gelenVeriAyirilmis.Length==5)
                    {
                        gelenBrutAgirligi = gelenVeriAyirilmis[3].Trim().Replace("kg", "").Replace("KG", "").Trim();
                    }
                    else if(gelenVeriAyirilmis.Length == 4)
                    {
                        gelenBrutAgirligi = gelenVeriAyirilmis[3].Trim().Replace("kg", "").Replace("KG", "").Trim();
                    }
                    else if (gelenVeriAyirilmis.Length == 3)
                    {
                        gelenBrutAgirligi = gelenVeriAyirilmis[2].Trim().Replace("kg", "").Replace("KG", "").Trim();
                    }
                    else
                    {
                        // Any other field count, such as a partial line, yields an empty weight.
                        // That leads to the rejection path below.
                        gelenBrutAgirligi = "";
                    }
                }
                catch
                {
                    gelenBrutAgirligi = "";
                }

                // Only lines whose first field is exactly "ST" are accepted. Any other prefix
                // disables the barcode button and ends the tick, leaving the timer running.
                if (gelenVeriAyirilmis[0].ToString() == "ST")
                {
                    if (gelenBrutAgirligi == "")
                    {
                        btnBarkodOlustur.Enabled = false;
                        tartimBasarilimi = false;
                        return;
                    }

                    // Dots become commas before Double.Parse, which uses the current culture. The
                    // conversion therefore relies on a comma decimal separator: "12.5" becomes
                    // "12,5" and parses to 12.5.
                    terazidenOkunanBrutToplam = (Double.Parse(gelenBrutAgirligi.Replace(".", ",")));
                    tartimBasarilimi = true;
                }
                else
                {
                    btnBarkodOlustur.Enabled = false;
                    tartimBasarilimi = false;
                    return;
                }

                // A zero reading is treated as no reading, so an empty scale never enables the
                // barcode button.
                if (terazidenOkunanBrutToplam == 0)
                {
                    btnBarkodOlustur.Enabled = false;
                    tartimBasarilimi = false;
                    return;
                }
                // Reaching this point means the line was accepted and non-zero. The timer is
                // stopped here, and later steps run once per successful weighing.
                if (tartimBasarilimi)
                {
                    btnTerazidenOku.Text = "Tartım Bitti";
                    timerTerazi.Enabled = false;
                    btnBarkodOlustur.Enabled = true;
                    tartimBasarilimi = true;
                }
                else
                {
                    terazidenOkunanBrutToplam = 0;
                    btnTerazidenOku.Text = "Tartım Devam Ediyor";
                    timerTerazi.Enabled = true;
                    btnBarkodOlustur.Enabled = false;
                    tartimBasarilimi = false;
                }

                if (tartimBasarilimi)
                {
                    // Empty tare and count fields are forced to "0" so the Double.Parse calls
                    // below do not throw. A count of "00" is normalised the same way.
                    if (cmbTranspalet.Text == "")
                    {
                        cmbTranspalet.Text = "0";
                    }
                    if (cmbSeleDarasi.Text == "")
                    {
                        cmbSeleDarasi.Text = "0";
                    }
                    if (cmbPalet.Text == "")
                    {
                        cmbPalet.Text = "0";
                    }
                    if (txtKasaSayisi.Text == "")
                    {
                        txtKasaSayisi.Text = "0";
                    }
                    if (txtKasaSayisi.Text == "00")
                    {
                        txtKasaSayisi.Text = "0";
                    }

                    Double brutToplam = 0;
                    Double netToplam = 0;
                    Double transpaletAgirlik = 0;
                    Double paletAgirlik = 0;
                    Double seleAgirlik = 0;
                    Double kasaSayisi = 0;
                    
                    // The trolley tare gets the same dot-to-comma replacement used for the pallet
                    // and crate values.
                    transpaletAgirlik= Double.Parse((cmbTranspalet.Text==""?"0":cmbTranspalet.Text).Replace(".",","));
                    paletAgirlik = Double.Parse((cmbPalet.Text == "" ? "0" : cmbPalet.Text).Replace(".",","));
                    seleAgirlik = 0;

                    // The crate tare is count times unit tare, and it is only used when sayimi
                    // accepts the count text. For example, 10 crates at 1,5 kg give 15 kg.
                    // Otherwise the crate tare stays 0.
                    if (sayimi(txtSeleKutuMiktari.Text, txtSeleKutuMiktari, null))
                    {
                        seleAgirlik = Double.Parse((txtSeleKutuMiktari.Text).Replace(".", ",")) * Double.Parse((cmbSeleDarasi.Text).Replace(".", ","));
                    }

                    // The crate count is parsed without dot replacement. A non-numeric value
                    // throws and ends the tick through the outer catch.
                    kasaSayisi = Double.Parse(txtKasaSayisi.Text);

                    brutToplam = terazidenOkunanBrutToplam;

                    // For PLANLI jobs the stock row is read from TBLSTSABIT to derive a ratio for
                    // the active unit number, PAYDA over PAY. For example, PAYDA_1 = 10 and PAY_1
                    // = 1 give 10 for unit 1. Units outside 1 to 4 keep 1.
                    if (isemriTipi == "PLANLI" && txtStokKodu.Text != "")
                    {
                        String sorgu = "SELECT * FROM TBLSTSABIT WHERE STOK_KODU=@stokKodu";
                        SqlConnection conn = new SqlConnection(frmGiris.connString);
                        try
                        {
                            conn.Open();
                            SqlCommand komut = new SqlCommand(sorgu, conn);
                            komut.Parameters.AddWithValue("@stokKodu", txtStokKodu.Text);
                            SqlDataReader oku = komut.ExecuteReader();
                            if (oku.Read())
                            {
                                Double katSayi = 1;
                                if (frmGiris.kullanilanBirimNo == 1)
                                {
                                    katSayi = Double.Parse(oku["PAYDA_1"].ToString()) / Double.Parse(oku["PAY_1"].ToString());
                                }
                                else if (frmGiris.kullanilanBirimNo == 2)
                                {
                                    katSayi = Double.Parse(oku["PAYDA2"].ToString()) / Double.Parse(oku["PAY2"].ToString());
                                }
                                else if (frmGiris.kullanilanBirimNo == 3)
                                {
                                    katSayi = Double.Parse(oku["PAYDA3"].ToString()) / Double.Parse(oku["PAY3"].ToString());
                                }
                                else if (frmGiris.kullanilanBirimNo == 4)
                                {
                                    katSayi = Double.Parse(oku["PAYDA4"].ToString()) / Double.Parse(oku["PAY4"].ToString());
                                }
                            }
                            oku.Close();
                            conn.Close();
                        }
                        catch
                        {
                            // On any database or parse error the connection is closed and the unit
                            // conversion box is reset to "1". The production date and time are
                            // still stamped below.
                            conn.Close();
                            txtBirimCevrimi.Text = "1";
                        }
                        txtUretimTarihi.Text = String.Format("{0:dddd, MMMM d, yyyy}", DateTime.Today);
                        txtUretimSaati.Text = String.Format("{0:HH:mm:ss}", DateTime.Now);
                    }

                    mob.StokPaletNetAgirlik(txtStokKodu.Text);

                    Double agirlikHesapla = 0;
                    // The recipe unit weight is looked up for every season except KIRAZ, where it
                    // stays 0. It is subtracted only in the PLANLI and INCIR branch below.
                    if (frmGiris.parametreAktifSezon != "KIRAZ")
                    {
                        agirlikHesapla = ReceteAgirlikBul(txtStokKodu.Text);
                    }
                    // Non-PLANLI jobs read the same stock row but use PAY2 over PAYDA2, the
                    // reverse order of the PLANLI branch. On failure the conversion box is reset
                    // to "1".
                    if (isemriTipi != "PLANLI" && txtStokKodu.Text != "")
                    {
                        String sorgu = "SELECT * FROM TBLSTSABIT WHERE STOK_KODU=@stokKodu";
                        SqlConnection conn = new SqlConnection(frmGiris.connString);
                        try
                        {
                            conn.Open();
                            SqlCommand komut = new SqlCommand(sorgu, conn);
                            komut.Parameters.AddWithValue("@stokKodu", txtStokKodu.Text);
                            SqlDataReader oku = komut.ExecuteReader();
                            if (oku.Read())
                            {
                                Double katsayi2 = Double.Parse(oku["PAY2"].ToString()) / Double.Parse(oku["PAYDA2"].ToString());
                            }
                            oku.Close();
                            conn.Close();
                        }
                        catch
                        {
                            conn.Close();
                            txtBirimCevrimi.Text = "1";
                        }
                        txtUretimTarihi.Text = String.Format("{0:dddd, MMMM d, yyyy}", DateTime.Today);
                        txtUretimSaati.Text = String.Format("{0:HH:mm:ss}", DateTime.Now);
                    }

                    // A 2.KALITEMARKET job is also non-PLANLI, so it passes through both this
                    // query and the one above. This one uses the first unit pair.
                    if (isemriTipi == "2.KALITEMARKET" && txtStokKodu.Text != "")
                    {
                        String sorgu = "SELECT * FROM TBLSTSABIT WHERE STOK_KODU=@stokKodu";
                        SqlConnection conn = new SqlConnection(frmGiris.connString);
                        try
                        {
                            conn.Open();
                            SqlCommand komut = new SqlCommand(sorgu, conn);
                            komut.Parameters.AddWithValue("@stokKodu", txtStokKodu.Text);
                            SqlDataReader oku = komut.ExecuteReader();
                            if (oku.Read())
                            {
                                Double katsayi2 = Double.Parse(oku["PAY_1"].ToString()) / Double.Parse(oku["PAYDA_1"].ToString());
                            }
                            oku.Close();
                            conn.Close();
                        }
                        catch
                        {
                            conn.Close();
                            txtBirimCevrimi.Text = "1";
                        }
                        txtUretimTarihi.Text = String.Format("{0:dddd, MMMM d, yyyy}", DateTime.Today);
                        txtUretimSaati.Text = String.Format("{0:HH:mm:ss}", DateTime.Now);
                    }
                    netToplam = 0;


                    // The tare formula is chosen from the job type and season. Because the chain
                    // starting at the INCIR check is a separate if, its final else also runs for
                    // earlier matched types, such as PLANLI outside INCIR. For those types the net
                    // set in that chain is the one that counts.
                    if (isemriTipi == "FIRE")
                    {
                        netToplam = brutToplam - (seleAgirlik) - (paletAgirlik) - (transpaletAgirlik);
                    }
                    else if (isemriTipi == "PLANLI" && frmGiris.parametreAktifSezon == "KIRAZ")
                    {
                        brutToplam = terazidenOkunanBrutToplam - (seleAgirlik) - (paletAgirlik) - (transpaletAgirlik);

                        netToplam = brutToplam - (seleAgirlik) - (paletAgirlik) - (transpaletAgirlik);
                    }

                    if (isemriTipi == "PLANLI" && frmGiris.parametreAktifSezon != "KIRAZ")
                    {
                        brutToplam = terazidenOkunanBrutToplam - (seleAgirlik) - (paletAgirlik) - (transpaletAgirlik);

                        netToplam = brutToplam - (seleAgirlik) - (paletAgirlik) - (transpaletAgirlik);
                    }

                    // For PLANLI in the INCIR season, the displayed gross has the tares removed,
                    // and the net is that gross minus the recipe weight from ReceteAgirlikBul.
                    if (isemriTipi == "PLANLI" && frmGiris.parametreAktifSezon == "INCIR")
                    {
                        brutToplam = terazidenOkunanBrutToplam - (seleAgirlik) - (paletAgirlik) - (transpaletAgirlik);

                        netToplam = brutToplam - agirlikHesapla;
                    }
                    else if (isemriTipi == "2.KALITE")
                    {
                        // The same subtraction applies to 2.KALITE, HAL types, HAMMADDE, FIRE and
                        // any other type. For example, gross 500, crates 15, pallet 20 and trolley
                        // 0 give a net of 465.
                        netToplam = brutToplam - (seleAgirlik) - (paletAgirlik) - (transpaletAgirlik);
                    }
                    else if (isemriTipi == "2.KALITEMARKET")
                    {
                        if (frmGiris.parametreAktifSezon == "KIRAZ")
                        {
                            // For 2.KALITEMARKET the crate count is copied into the quantity box.
                            // The quantity assignment for that type further down then overwrites
                            // it with the net weight.
                            txtMiktar.Text = txtKasaSayisi.Text;
                            netToplam = brutToplam - seleAgirlik - paletAgirlik - transpaletAgirlik;
                        }
                        else if (frmGiris.parametreAktifSezon != "KIRAZ")
                        {
                            txtMiktar.Text = txtKasaSayisi.Text;
                            netToplam = brutToplam - (seleAgirlik) - (paletAgirlik) - (transpaletAgirlik);
                        }
                    }
                    else if (isemriTipi.Contains("HAL"))
                    {
                        netToplam = brutToplam - (seleAgirlik) - (paletAgirlik) - (transpaletAgirlik);
                    }
                    else if (isemriTipi == "HAMMADDE")
                    {
                        netToplam = brutToplam - (seleAgirlik) - (paletAgirlik) - (transpaletAgirlik);
                    }
                    else if (isemriTipi == "FIRE")
                    {
                        netToplam = brutToplam - (seleAgirlik) - (paletAgirlik) - (transpaletAgirlik);
                    }
                    else
                    {
                        netToplam = brutToplam - (seleAgirlik) - (paletAgirlik) - (transpaletAgirlik);
                    }

                    // Rework jobs keep the original label's production time when a label is
                    // selected and its stored date is not the literal "GETDATE()". With no label,
                    // or with that literal, the current date and time are used.
                    if (isemriTipiReworkIslemimi == true)
                    {
                        if (txtSecilenEtiketNumarasi.Text == "")
                        {
                            txtUretimTarihi.Text = String.Format("{0:dddd, MMMM d, yyyy}", DateTime.Today);
                            txtUretimSaati.Text = String.Format("{0:HH:mm:ss}", DateTime.Now);
                        }
                        else
                        {
                            if (isemriEtiketUretimTarihi != "GETDATE()")
                            {
                                // The argument is a string, so the date and time patterns have no
                                // effect. Both boxes receive the stored text with single quotes
                                // removed.
                                txtUretimTarihi.Text = String.Format("{0:dddd, MMMM d, yyyy}", (isemriEtiketUretimTarihi).Replace("'", ""));
                                txtUretimSaati.Text = String.Format("{0:HH:mm:ss}", (isemriEtiketUretimTarihi).Replace("'", ""));
                            }
                            else
                            {
                                txtUretimTarihi.Text = String.Format("{0:dddd, MMMM d, yyyy}", DateTime.Today);
                                txtUretimSaati.Text = String.Format("{0:HH:mm:ss}", DateTime.Now);
                            }

                        }

                        // REWORK2 ignores the scale value and takes gross from txtBrutAgirlik. Net
                        // comes from StokPaletNetAgirlik for PLANLI and from txtNetAgirlik
                        // otherwise. An empty gross box zeroes both.
                        if (isemriTipiReworkTipi == "REWORK2")
                        {
                            if (txtBrutAgirlik.Text == "")
                            {
                                brutToplam = 0;
                                netToplam = 0;
                            }
                            else
                            {
                                brutToplam = Double.Parse(txtBrutAgirlik.Text);
                                if (isemriTipi == "PLANLI")
                                {
                                    netToplam = mob.StokPaletNetAgirlik(txtStokKodu.Text);
                                }
                                else
                                {
                                    netToplam = Double.Parse(txtNetAgirlik.Text);
                                }
                            }
                        }

                    }

                    // Weights are rounded to two decimals. These rounded texts are the ones
                    // embedded in the QR payload below.
                    txtBrutAgirlik.Text = Math.Round(brutToplam, 2).ToString();
                    txtNetAgirlik.Text = Math.Round(netToplam, 2).ToString();
                    // For these job types the quantity is the net weight itself rather than a
                    // count.
                    if (isemriTipi == "2.KALITE" || isemriTipi == "2.KALITEMARKET" || isemriTipi == "HAMMADDE" || isemriTipi == "FIRE")
                    {
                        txtMiktar.Text = netToplam.ToString();
                    }

                    string depoAdi = DepoAdiBul(cmbDepo.Text);

                    // The QR payload has eight semicolon-separated fields: customer code, order
                    // number, stock code, unit conversion, gross, net, depot code and depot name.
                    // etiketBulundumu builds the same layout, so the two must be kept in step.
                    kareKodBarkod = txtMusteriKodu.Text + ";" + txtSiparisNo.Text + ";" + txtStokKodu.Text + ";" + txtBirimCevrimi.Text.ToString() + ";" + txtBrutAgirlik.Text + ";" + txtNetAgirlik.Text + ";" + cmbDepo.Text + ";" + depoAdi; ;
                    KareKodResim.Image = KareKodOlustur(kareKodBarkod, 10);

                    // The accumulators are cleared and the timer stopped, so the next weighing
                    // starts from a fresh reading.
                    terazidenOkunanBrutToplam = 0;
                    terazidenHesaplananNetToplam = 0;
                    timerTerazi.Enabled = false;
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Returns BIRIM_AGIRLIK for the stock code, shows it on lblReceteAgirlik with two
        /// decimals, and yields 0 when no row is found or any error occurs.
        /// </summary>
        Double ReceteAgirlikBul(string stokKodu)
        {
            Double receteAgirlik = 0;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand komut = new SqlCommand("SELECT (BIRIM_AGIRLIK) AS SONUC FROM TBLSTSABIT WHERE STOK_KODU=@stokKodu", conn);
                komut.Parameters.AddWithValue("@stokKodu", stokKodu);
                SqlDataReader oku = komut.ExecuteReader();
                if (oku.Read())
                {
                    receteAgirlik = Double.Parse(oku["SONUC"].ToString());
                }
                oku.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                receteAgirlik = 0;
            }

            lblReceteAgirlik.Text = String.Format("{0:0.00}", receteAgirlik);
            return receteAgirlik;
        }
        /// <summary>
        /// Returns true when the Logo item tables hold a row for this stock code at the given unit
        /// line number, and false when there is no row. If the query throws, it also disables
        /// btnBarkodOlustur.
        /// </summary>
        bool birimBarkoduBulundumu(string stokKodu, int birimNumarasi)
        {

            bool bulundu = false;
            
            SqlConnection conn = new SqlConnection(frmGiris.connStringLogo);
            try
            {
                conn.Open();
                // The table names are built from the firm number, so a firm number whose text is
                // 125 targets LG_125_ITMUNITA and LG_125_ITEMS. The unit line number is
                // concatenated in as well, while the stock code is passed as a parameter.
                SqlCommand komut = new SqlCommand("SELECT S.CODE AS BARKOD FROM LG_" + frmGiris.firmaNo.ToString() + "_ITMUNITA B,LG_" + frmGiris.firmaNo.ToString() + "_ITEMS S WHERE B.LINENR=" + birimNumarasi.ToString() + " AND S.LOGICALREF=B.ITEMREF AND S.CODE=@stokKodu", conn);
                komut.Parameters.AddWithValue("@stokKodu", stokKodu);
                SqlDataReader oku = komut.ExecuteReader();
                if (oku.Read())
                {
                    string barkod=oku["BARKOD"].ToString();
                    bulundu = true;
                }
                oku.Close();
                conn.Close();
            }
            catch
            {
                conn.Close();
                btnBarkodOlustur.Enabled = false;
                bulundu = false;
            }
            return bulundu;
        }

        /// <summary>
        /// Produces a record for the current stock code. It resolves the item code at the active
        /// unit line in Logo and, when both that code and a net weight exist, hands the code to the
        /// barcode box. uretimBasladimi is true only while this runs, and it is reset even after an
        /// error because the catch swallows the exception.
        /// </summary>
        private void btnUret_Click(object sender, EventArgs e)
        {

            uretimBasladimi = true;
            SqlConnection connLogo = new SqlConnection(frmGiris.connStringLogo);
            try
            {
                connLogo.Open();
                // The value placed in txtBarkod is S.CODE, which the WHERE clause matches against
                // the stock code. What matters is whether a row exists at the unit line number.
                SqlCommand komutLogo = new SqlCommand("SELECT S.CODE AS BARKOD,B.BARCODE,B.LOGICALREF FROM LG_" + frmGiris.firmaNo.ToString() + "_ITMUNITA B,LG_" + frmGiris.firmaNo.ToString() + "_ITEMS S WHERE B.LINENR=" + frmGiris.kullanilanBirimNo.ToString() + " AND S.LOGICALREF=B.ITEMREF AND S.CODE=@stokKodu", connLogo);
                komutLogo.Parameters.AddWithValue("@stokKodu", txtStokKodu.Text);
                SqlDataReader okuLogo = komutLogo.ExecuteReader();
                string barkod="";
                if (okuLogo.Read())
                {
                    barkod = okuLogo["BARKOD"].ToString();
                }

                okuLogo.Close();
                connLogo.Close();

                if (barkod != "" && txtNetAgirlik.Text != "")
                {
                    txtBarkod.Text = barkod;
                    // A PLANLI job always produces a quantity of 1 here. Other types keep the
                    // quantity already on the form.
                    if (isemriTipi == "PLANLI")
                    {
                        txtMiktar.Text = "1";
                    }

                    // Calls the key handler directly with Enter, so production runs through the
                    // same path as scanning a barcode.
                    txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));


                }
            }
            catch
            {
                connLogo.Close();
            }

            uretimBasladimi = false;
        }


        /// <summary>
        /// Activated fires each time the form gains focus. The flag is therefore cleared at the end
        /// so automatic production runs at most once per request.
        /// </summary>
        private void frmUretim_Activated(object sender, EventArgs e)
        {
            if (otomatikUretimGerceklessin == true)
            {
                // With no job type, this clears the flag, logs and returns.
                if (isemriTipi == "")
                {
                    otomatikUretimGerceklessin = false;
                    MessageBox.Show("Bu İşlemi Tekrar Yapmalısınız. Bilgi İşleme Bilgi Veriniz No : frmUretimActivated");
                    NorveliaIslemleri.Logologkaydet("ZZZ_TABLOURETIM", "HATA KONTROL frmUretimActivated", System.DateTime.Now.ToString(), "0");

                    return;
                }
                // timer1 is stopped before production starts, so it cannot act while btnUret_Click
                // is running.
                timer1.Enabled = false;

                btnUret_Click(sender, e);


                if (isemriTipi == "2.KALITE")
                {
                    txtStokAdi.Text = mob.stokAdiBul(txtStokKodu.Text);
                }

                otomatikUretimGerceklessin = false;
            }
        }
        /// <summary>
        /// Each tare or crate input calls btnTerazidenOku_Click when it changes. The same handler
        /// is used by the pallet and crate controls below.
        /// </summary>
        private void cmbTranspalet_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnTerazidenOku_Click(sender, e);
        }

        private void cmbSele_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnTerazidenOku_Click(sender, e);
        }

        /// <summary>
        /// Runs a label lookup on every text change. The print and consumption-change buttons are
        /// enabled only while the typed number matches a stored label.
        /// </summary>
        private void txtEtiketNumarasi_TextChanged(object sender, EventArgs e)
        {
            if (etiketBulundumu() == true)
            {
                btnEtiketYazNumaradan.Enabled = true;
                btnSarfDegistir.Enabled = true;
            }
            else
            {
                btnEtiketYazNumaradan.Enabled = false;
                btnSarfDegistir.Enabled = false;
            }
        }
        /// <summary>
        /// Returns DEPO_KODU for the first production row of the job order. It returns "" for an
        /// empty job number, for no match, or for a SqlException; only SqlException is caught.
        /// </summary>
        string isEmriHangiDepoyaKayitEdilmis(string isEmriNo)
        {
            string depoKodu = "";
            if (isEmriNo != "")
            {
                SqlConnection conn = new SqlConnection(frmGiris.connString);
                try
                {
                    conn.Open();
                    SqlCommand komut = new SqlCommand("SELECT DEPO_KODU FROM ZZZ_TABLOURETIM WHERE ISEMRINO=@isEmriNo", conn);
                    komut.Parameters.AddWithValue("@isEmriNo", isEmriNo);

                    SqlDataReader oku = komut.ExecuteReader();
                    if (oku.Read())
                    {
                        depoKodu = oku["DEPO_KODU"].ToString();
                    }
                    oku.Read();
                    conn.Close();

                }
                catch (SqlException exc)
                {
                    conn.Close();
                }

            }
            else
            {
                depoKodu = "";
            }
            return depoKodu;
        }

        /// <summary>
        /// Loads a stored label by txtEtiketNumarasi and fills the form from it, or clears the
        /// fields when it is not found. Either way it rebuilds kareKodBarkod and the QR image. It
        /// returns false on any error.
        /// </summary>
        bool etiketBulundumu()
        {
            bool bulundu = false;
            string siparisTuru = "";
            string siparisNo = "";
            string siparisKodu = "";

            string musteriKodu = "";

            string depoKodu = "";
            string depoAdi = "";
            string bolgeKodu = "";
            string stokKodu = "";
            string stokAdi = "";

            string netAgirlik = "";
            string brutAgirlik = "";

            object uretimTarihi = DateTime.Now;

            string sorgu = "";

            // PLANLI labels join the order, customer and job order tables to fill the customer
            // fields. Other types read only the production and stock rows and return empty
            // customer and order columns.
            if (isemriTipi == "PLANLI")
            {
                sorgu = "SELECT URT.NETAGIRLIK,URT.BRUTAGIRLIK,URT.TARIH AS URETIMTARIHI,UPPER(URT.BOLGEKODU) AS BOLGEKODU,URT.CDEPO_KODU,DP.DEPO_ISMI,URT.STOK_KODU,dbo.trk(ST.STOK_ADI) as STOKADI,dbo.trk(M.CARI_ISIM) as CARI_ISIM,M.CARI_KOD,IE.ISEMRINO,IE.SIPARIS_NO,ST.OLCU_BR1,OLCU_BR2,PAY_1,PAYDA_1,OLCU_BR3,PAY2,PAYDA2,IE.* FROM TBLCASABIT M,TBLSIPAMAS S,TBLISEMRI IE,TBLSTSABIT ST,ZZZ_TABLOURETIM URT,TBLSTOKDP DP WHERE DP.DEPO_KODU=URT.CDEPO_KODU AND URT.ISEMRINO=IE.ISEMRINO AND URT.STOK_KODU=IE.STOK_KODU AND IE.STOK_KODU=ST.STOK_KODU AND S.CARI_KODU=M.CARI_KOD AND IE.SIPARIS_NO=S.FATIRS_NO AND URT.ETIKETNUMARASI=@etiketNumarasi ";
            }
            else
            {
                sorgu = "SELECT URT.NETAGIRLIK,URT.BRUTAGIRLIK,URT.TARIH AS URETIMTARIHI,UPPER(URT.BOLGEKODU) AS BOLGEKODU,URT.CDEPO_KODU,DP.DEPO_ISMI,URT.STOK_KODU,dbo.trk(ST.STOK_ADI) as STOKADI,'' as CARI_ISIM,'' AS CARI_KOD,IE.ISEMRINO,'' AS SIPARIS_NO,ST.OLCU_BR1,OLCU_BR2,PAY_1,PAYDA_1,OLCU_BR3,PAY2,PAYDA2,URT.* FROM TBLSTSABIT ST,ZZZ_TABLOURETIM URT,TBLSTOKDP DP WHERE DP.DEPO_KODU=URT.CDEPO_KODU AND URT.STOK_KODU=ST.STOK_KODU AND URT.ETIKETNUMARASI=@etiketNumarasi ";
            }

            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlCommand komut = new SqlCommand(sorgu, conn);
                komut.Parameters.AddWithValue("@etiketNumarasi", txtEtiketNumarasi.Text);
                SqlDataReader oku = komut.ExecuteReader();
                Double birimCevrim = 1;
                if (oku.Read())
                {
                    siparisKodu = oku["SIPARIS_NO"].ToString();
                    // siparisNo is passed through sifirAt for display, while the unprocessed
                    // siparisKodu goes into the QR payload.
                    siparisNo = sifirAt(oku["SIPARIS_NO"].ToString());
                    siparisTuru = oku["CARI_ISIM"].ToString();
                    musteriKodu = oku["CARI_KOD"].ToString();
                    // The unit conversion is PAY2 over PAYDA2 from the stock row. It is used only
                    // in the QR payload, not written to txtBirimCevrimi.
                    birimCevrim=Double.Parse(oku["PAY2"].ToString())/Double.Parse(oku["PAYDA2"].ToString());
                    uretimTarihi = oku["URETIMTARIHI"];
                    depoKodu = oku["CDEPO_KODU"].ToString();
                    depoAdi = oku["DEPO_ISMI"].ToString();
                    bolgeKodu = oku["BOLGEKODU"].ToString();
                    stokKodu = oku["STOK_KODU"].ToString();
                    stokAdi = oku["STOKADI"].ToString();
                    netAgirlik = oku["NETAGIRLIK"].ToString();
                    brutAgirlik = oku["BRUTAGIRLIK"].ToString();
                    bulundu = true;
                }
                else
                {
                    bulundu = false;
                }
                oku.Close();
                conn.Close();
                if (bulundu)
                {
                    txtUnvan.Text = siparisTuru;
                    txtMusteriKodu.Text = musteriKodu;
                    txtSiparisNo.Text = siparisNo;
                    txtStokKodu.Text = stokKodu;
                    txtStokAdi.Text = stokAdi;
                    txtUretimTarihi.Text = String.Format("{0:dddd, MMMM d, yyyy}", uretimTarihi);
                    txtUretimSaati.Text = String.Format("{0:HH:mm:ss}", uretimTarihi);
                    // The depot combo is matched by the text of each item, so the selection
                    // changes only when an item's text equals the stored depot code exactly.
                    for (int i = 0; i < cmbDepo.Items.Count; i++)
                    {
                        if (cmbDepo.Items[i].ToString() == depoKodu)
                        {
                            cmbDepo.SelectedIndex = i;
                            break;
                        }
                    }

                    for (int i = 0; i < cmbBolgeKodu.Items.Count; i++)
                    {
                        // Regions are matched on their first two characters, case-insensitively.
                        // For example, a stored code "eg1" selects an item whose text starts with
                        // "Ege".
                        if (bolgeKodu!="" && cmbBolgeKodu.Items[i].ToString().ToUpper().Substring(0,2) == bolgeKodu.ToUpper().Substring(0,2))
                        {
                            cmbBolgeKodu.SelectedIndex = i;
                            break;
                        }
                    }
                    // These values are already strings, so the numeric patterns have no effect and
                    // the stored text is shown as read.
                    txtNetAgirlik.Text = String.Format("{0:0.0000}", netAgirlik);
                    txtBrutAgirlik.Text = String.Format("{0:0.000}", brutAgirlik);

                    txtStokAdi.Text = stokAdi;

                }
                else
                {
                    txtUnvan.Text = "";
                    txtMusteriKodu.Text = "";
                    txtSiparisNo.Text = "";
                    txtStokKodu.Text = "";
                    txtStokAdi.Text = "";
                    txtBirimCevrimi.Text = "1";
                    txtUretimTarihi.Text = "";
                    txtUretimSaati.Text = "";
                    cmbDepo.Text = "";
                    cmbBolgeKodu.Text = "";
                    txtNetAgirlik.Text = "";
                    txtBrutAgirlik.Text = "";
                    txtStokAdi.Text = "";
                }

                // Uses the same eight-field layout as the weighing tick, but takes the depot from
                // secilenDepoNo. It is built even when no label was found, in which case the
                // fields are empty.
                kareKodBarkod = musteriKodu + ";" + siparisKodu + ";" + stokKodu + ";" + birimCevrim.ToString() + ";" + txtBrutAgirlik.Text + ";" + txtNetAgirlik.Text + ";" + secilenDepoNo.ToString() + ";" + depoAdi;
                KareKodResim.Image = KareKodOlustur(kareKodBarkod,10);
            }
            catch
            {
                bulundu = false;
                conn.Close();
            }

            return bulundu;

        }



        /// <summary>
        /// Hands the current form values to frmBarcode through its static members, set before the
        /// form is created and shown. It takes the label number and QR payload already computed by
        /// the lookup.
        /// </summary>
        private void btnEtiketYazNumaradan_Click(object sender, EventArgs e)
        {

            frmBarcode.isEmriTipi = isemriTipi;
            frmBarcode.etiketDuzeltmeMi = false;
            frmBarcode.unvan = txtUnvan.Text;
            frmBarcode.siparisNo = txtSiparisNo.Text;
            frmBarcode.stokAdi = txtStokAdi.Text;
            frmBarcode.stokKodu = txtStokKodu.Text;
            frmBarcode.birimCevrim = txtBirimCevrimi.Text;
            frmBarcode.brutAgirlik = txtBrutAgirlik.Text;
            frmBarcode.netAgirlik = txtNetAgirlik.Text;
            frmBarcode.uretimSaati = txtUretimSaati.Text;
            frmBarcode.uretimTarihi = txtUretimTarihi.Text;
            frmBarcode.bolgeKodu = cmbBolgeKodu.Text;
            frmBarcode.depoKodu = cmbDepo.Text+" "+DepoAdiBul(secilenDepoNo);

            frmBarcode.QRCODEDATA = kareKodBarkod;
            frmBarcode.etiketNumarasi = txtEtiketNumarasi.Text;
            frmBarcode.plaka = cmbPlaka.Text;
            frmBarcode.cesit=cmbCesit.Text;
            
            // Production, quality, shift and crate details are passed only for 2.KALITE and
            // HAMMADDE labels.
            if (isemriTipi == "2.KALITE" || isemriTipi=="HAMMADDE")
            {
                frmBarcode.uretim = cmbUretim.Text;
                frmBarcode.kalite = cmbKalite.Text;
                frmBarcode.vardiya = cmbVardiya.Text;
                frmBarcode.seleAciklama = txtSeleKutuMiktari.Text + " Dara : " + cmbSeleDarasi.Text + " KG";
            }
            double seleMiktar, seleDara;
            if (isemriTipi == "HAMMADDE" && Double.TryParse(txtSeleKutuMiktari.Text, out seleMiktar) && Double.TryParse(cmbSeleDarasi.Text, out seleDara))
            {
                // For HAMMADDE with a numeric count and tare, this replaces the crate description
                // set just above with the count and total tare. For example, 12 crates at 1,5 kg
                // read "12 Adet Dara :18 KG / 1,5 KG".
                frmBarcode.seleAciklama = seleMiktar.ToString() + " Adet Dara :" + (seleMiktar * seleDara).ToString() + " KG / " + cmbSeleDarasi.Text + " KG";
            }

            frmBarcode bar = new frmBarcode();
            bar.Show();
        }

        /// <summary>
        /// Passes the label number to frmSarfDegistir through its static member before opening that
        /// form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmSarfDegistir.etiketNumarasi = txtEtiketNumarasi.Text;

            frmSarfDegistir frm = new frmSarfDegistir();
            frm.Show();
        }

        /// <summary>
        /// A stock code change refreshes the stock name, checks the unit line in Logo and shows the
        /// unit code for the active unit number. Here birimBarkoduBulundumu matters for its side
        /// effect: a failing lookup disables btnBarkodOlustur.
        /// </summary>
        private void txtStokKodu_TextChanged(object sender, EventArgs e)
        {
            txtStokAdi.Text = mob.stokAdiBul(txtStokKodu.Text);
            birimBarkoduBulundumu(txtStokKodu.Text,frmGiris.kullanilanBirimNo);
            lblBirimKodu.Text = mob.StokBirimBul(txtStokKodu.Text, frmGiris.kullanilanBirimNo);
        }

        private void btnStokSec_Click(object sender, EventArgs e)
        {
            // HALCIKIS jobs are not allowed a free stock choice. The stock must come from a
            // selected label instead.
            if (isemriTipi == "HALCIKIS")
            {
                MessageBox.Show("Etiket Seçmeli ve Etiket Seç Butonuna basmalısınız");
                return;
            }
            // The stock picker receives txtStokKodu and an extra filter built from the active
            // season and job type.
            string ekKisitlama=mob.StokEkKriter(frmGiris.parametreAktifSezon, isemriTipi);
            frmRehberStokGenel frm = new frmRehberStokGenel(this, txtStokKodu,ekKisitlama);
            frm.Show();
        }

        /// <summary>
        /// Resets the job, rework and label state and stops every timer. It also restores
        /// frmGiris.kullanilanBirimNo to gercekBirimNumarasi, so the unit number read elsewhere
        /// returns to that saved value.
        /// </summary>
        private void frmUretim_FormClosed(object sender, FormClosedEventArgs e)
        {
            rework = "0";
            isemriTipi = "";
            otomatikUretimGerceklessin = false;
            isemriTipiReworkIslemimi = false;
            isemriTipiReworkTipi = "";
            etiketNumarasi = "";
            secilenSiparisNumarasiNedir = "";
            timer1.Enabled = false;
            timerTerazi.Enabled = false;
            timerRenklendirme.Enabled = false;
            timerRework.Enabled = false;
            timerRenklendirme.Enabled = false;
            frmGiris.kullanilanBirimNo = gercekBirimNumarasi;

        }

        private void btnBirimDegistir_Click(object sender, EventArgs e)
        {
            BirimDegistir();
        }

        /// <summary>
        /// The selected item is cast to Depolarimiz, and its code is stored locally and in
        /// frmGiris.depoNumarasi for use by other forms.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenDepoNo = ((Depolarimiz)cmbDepo.Items[cmbDepo.SelectedIndex]).DepoKodu.ToString();
            frmGiris.depoNumarasi = secilenDepoNo;
        }

        private void cmbPalet_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnTerazidenOku_Click(sender, e);
        }

        /// <summary>
        /// Selects fixed stock codes. Assigning the text also raises txtStokKodu_TextChanged, which
        /// runs its own lookups.
        /// </summary>
        private void radioK10_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = "K10";
            txtStokAdi.Text = mob.stokAdiBul(txtStokKodu.Text);
        }

        private void radioK20_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = "K20";
            txtStokAdi.Text = mob.stokAdiBul(txtStokKodu.Text);
        }

        /// <summary>
        /// A valid crate count triggers btnTerazidenOku_Click. When the crate group is visible, the
        /// count is mirrored into both the crate count and the unit conversion box.
        /// </summary>
        private void txtSeleMiktari_TextChanged(object sender, EventArgs e)
        {
            if (sayimi(txtSeleKutuMiktari.Text, txtSeleKutuMiktari, null))
            {
                btnTerazidenOku_Click(sender, e);

            }
            // The inequality check means the mirror only writes when the values differ.
            if (groupBoxKasa.Visible == true && txtKasaSayisi.Text != txtSeleKutuMiktari.Text)
            {
                txtKasaSayisi.Text = txtSeleKutuMiktari.Text;
                txtBirimCevrimi.Text = txtSeleKutuMiktari.Text;
            }
        }

        private void cmbSele_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtMiktar_TextChanged(object sender, EventArgs e)
        {
            // Dots are swapped for commas when sayimi rejects the text. Setting Text raises this
            // handler again, which then checks the converted value.
            if (sayimi(txtMiktar.Text, txtMiktar, null) == false)
            {
                txtMiktar.Text=txtMiktar.Text.Replace(".", ",");
                lblDepoMesaj.Text = "Sayıları , lü girmelisiniz.";
                return;
            }
        }

        private void btnMusteriSec_Click(object sender, EventArgs e)
        {


            // Turns on the static restriction flag, then opens the customer picker with a filter
            // built from the season and job type.
            frmRehberMusteriler.kisitKullan = true;
            string ekkisit= mob.MusteriEkKriter(frmGiris.parametreAktifSezon, isemriTipi);
            frmRehberMusteriler frm = new frmRehberMusteriler(this, txtMusteriKodu, ekkisit);
            frm.Show();
        }

        /// <summary>
        /// A customer code change looks up and shows the customer name.
        /// </summary>
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            musteriAdiBul(txtMusteriKodu.Text);
        }

        /// <summary>
        /// Focus stays in the crate tare box until sayimi accepts its value. Only a valid tare
        /// leads to btnTerazidenOku_Click.
        /// </summary>
        private void cmbSele_Leave(object sender, EventArgs e)
        {
            if (sayimi(cmbSeleDarasi.Text, null, cmbSeleDarasi) == false)
            {
                cmbSeleDarasi.Focus();
            lblDepoMesaj.Text = "Sayıları virgül lü girmelisiniz.";
                return;
            }
            btnTerazidenOku_Click(sender, e);
            
        }

        /// <summary>
        /// Every message change turns on timerRenklendirme.
        /// </summary>
        private void lblDepoMesaj_TextChanged(object sender, EventArgs e)
        {
            timerRenklendirme.Enabled = true;
        }
    }
}

/*
 * Validates the production form's inputs and runs the scale-read and production start/stop
 * buttons. ZorunluAlanKontrolleri goes through the fields in a fixed order. For each field it asks
 * AlanZorunlumu, with a key string, the work-order type and the rework flag, whether that field is
 * mandatory. It stops at the first failure, putting a message in lblDepoMesaj and usually
 * colouring and focusing the control at fault. btnTerazidenOku_Click checks the work-order type,
 * the scale through terazibaglantiTesti and the stock's unit barcode, then toggles timerTerazi.
 * The static tartimBasarilimi is set by terazibaglantiTesti when the scale is switched off and is
 * read by the raw-material check at the end of the validation.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Printing;
using LogoUretim.Module.BusinessObjects.Enums;
using Microsoft.Win32;

namespace LogoUretim.Module
{
    public partial class frmUretim : Form
    {

        

        /// <summary>
        /// Returns true only when every applicable check passes. The first failing check returns
        /// false, so later fields are not looked at and keep whatever background they had. A field
        /// that passes is reset to white, which clears the yellow left by an earlier failed call.
        /// </summary>
        public bool ZorunluAlanKontrolleri()
        {
            // These two checks run for every work-order type, before any AlanZorunlumu lookup, and
            // set neither colour nor focus. txtStokKodu is checked again further down only when
            // StokKoduZorunlu applies.
            if (txtStokKodu.Text == "") { lblDepoMesaj.Text = "Stok Seçiniz"; return false; }
            if (!birimBarkoduBulundumu(txtStokKodu.Text, frmGiris.kullanilanBirimNo)) { lblDepoMesaj.Text = "Bu Ürünün Birim barkodu Tanımlanmamış. Yetkiliye bilgi veriniz."; return false; }

            //transpalet zorunlumu

            if (AlanZorunlumu(isemriTipi, "TransPaletZorunlu", isemriTipiReworkIslemimi) == true)
            {
                // The "" and "0" checks run before double.Parse, so the commonest bad values get a
                // message without an exception. Any other non-numeric text is rejected with a
                // message before double.Parse runs.
                if (cmbTranspalet.Text == "") { lblDepoMesaj.Text = "Transpalet Seçiniz"; cmbTranspalet.BackColor = Color.Yellow; cmbTranspalet.Focus(); return false; }
                if (cmbTranspalet.Text == "0") { lblDepoMesaj.Text = "Transpalet 0 Olamaz"; cmbTranspalet.BackColor = Color.Yellow; cmbTranspalet.Focus(); return false; }
                double transpaletDegeri; if (!double.TryParse(cmbTranspalet.Text, out transpaletDegeri)) { lblDepoMesaj.Text = "Transpalet Sayı olmalı"; cmbTranspalet.BackColor = Color.Yellow; cmbTranspalet.Focus(); return false; }
                // TryParse has already succeeded, so this Parse cannot throw. It catches text that
                // is numerically zero but not literally "0", such as "00".
                if (double.Parse(cmbTranspalet.Text) == 0) { lblDepoMesaj.Text = "Transpalet Seçimi 0 olamaz"; cmbTranspalet.BackColor = Color.Yellow; cmbTranspalet.Focus(); return false; }
                cmbTranspalet.BackColor = Color.White;
            }

            //sele  alan zorunlumu
            if (AlanZorunlumu(isemriTipi, "SeleZorunlu", isemriTipiReworkIslemimi) == true)
            {
                // The background is reset to white before the remaining sele checks, so a later
                // failure turns it yellow again.
                if (cmbSeleDarasi.Text == "") { lblDepoMesaj.Text = "Sele boş olamaz"; cmbSeleDarasi.BackColor = Color.Yellow; cmbSeleDarasi.Focus(); return false; }
                cmbSeleDarasi.BackColor = Color.White;
                if (cmbSeleDarasi.Text == "0") { lblDepoMesaj.Text = "Sele Seçimi 0 olamaz"; cmbSeleDarasi.BackColor = Color.Yellow; cmbSeleDarasi.Focus(); return false; }
                // Text that is not numeric, other than "" and "0", returns false with a message.
                double seleDarasiDegeri; if (!double.TryParse(cmbSeleDarasi.Text, out seleDarasiDegeri)) { lblDepoMesaj.Text = "Sele Sayı olmalı"; cmbSeleDarasi.BackColor = Color.Yellow; cmbSeleDarasi.Focus(); return false; }
                if (double.Parse(cmbSeleDarasi.Text) == 0) { lblDepoMesaj.Text = "Sele Seçimi 0 olamaz"; cmbSeleDarasi.BackColor = Color.Yellow; cmbSeleDarasi.Focus(); return false; }
                // Once the sele value is known to be a non-zero number, SeleKaydet stores it if
                // SeleVarmi reports it absent for this work-order type and active season. The
                // value can therefore be written even when a later check returns false.
                if (!norveliaIslemleri.SeleVarmi(cmbSeleDarasi.Text, isemriTipi, frmGiris.parametreAktifSezon)) { norveliaIslemleri.SeleKaydet(cmbSeleDarasi.Text, isemriTipi, frmGiris.parametreAktifSezon); }
                cmbSeleDarasi.BackColor = Color.White;

                // When SeleZorunlu applies, the sele quantity gets the same checks as the
                // SeleMiktariZorunlu block below. sayimi may rewrite a dot to a comma in
                // txtSeleKutuMiktari, so the later Parse reads the same text that sayimi accepted.
                if (txtSeleKutuMiktari.Text == "") { lblDepoMesaj.Text = "Sele Miktarı boş olamaz"; txtSeleKutuMiktari.BackColor = Color.Yellow; txtSeleKutuMiktari.Focus(); return false; }
                if (!sayimi(txtSeleKutuMiktari.Text, txtSeleKutuMiktari, null)) { lblDepoMesaj.Text = "Sele Miktarı Sayı olmalı"; txtSeleKutuMiktari.BackColor = Color.Yellow; txtSeleKutuMiktari.Focus(); return false; }
                if (cmbSeleDarasi.Text == "") { lblDepoMesaj.Text = "Sele Seçimi boş olamaz"; txtSeleKutuMiktari.BackColor = Color.Yellow; txtSeleKutuMiktari.Focus(); return false; }
                if (cmbSeleDarasi.Text == "0") { lblDepoMesaj.Text = "Sele Seçimi 0 olamaz"; txtSeleKutuMiktari.BackColor = Color.Yellow; txtSeleKutuMiktari.Focus(); return false; }
                // sayimi has already parsed this text, so Parse does not throw here, and a
                // quantity such as "0,0" is rejected.
                if (double.Parse(txtSeleKutuMiktari.Text) == 0) { lblDepoMesaj.Text = "Sele Seçimi 0 olamaz"; txtSeleKutuMiktari.BackColor = Color.Yellow; txtSeleKutuMiktari.Focus(); return false; }
                txtSeleKutuMiktari.BackColor = Color.White;
            }

            //sele miktari alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "SeleMiktariZorunlu", isemriTipiReworkIslemimi) == true)
            {
                // A quantity is required whenever SeleMiktariZorunlu applies, even when
                // SeleZorunlu does not. This block also requires cmbSeleDarasi to be neither empty
                // nor "0".
                if (txtSeleKutuMiktari.Text == "") { lblDepoMesaj.Text = "Sele Miktarı boş olamaz"; txtSeleKutuMiktari.BackColor = Color.Yellow; txtSeleKutuMiktari.Focus(); return false; }
                if (!sayimi(txtSeleKutuMiktari.Text, txtSeleKutuMiktari, null)) { lblDepoMesaj.Text = "Sele Miktarı Sayı olmalı"; txtSeleKutuMiktari.BackColor = Color.Yellow; txtSeleKutuMiktari.Focus(); return false; }
                if (cmbSeleDarasi.Text == "") { lblDepoMesaj.Text = "Sele Seçimi boş olamaz"; txtSeleKutuMiktari.BackColor = Color.Yellow; txtSeleKutuMiktari.Focus(); return false; }
                if (cmbSeleDarasi.Text == "0") { lblDepoMesaj.Text = "Sele Seçimi 0 olamaz"; txtSeleKutuMiktari.BackColor = Color.Yellow; txtSeleKutuMiktari.Focus(); return false; }
                if (double.Parse(txtSeleKutuMiktari.Text) == 0) { lblDepoMesaj.Text = "Sele Seçimi 0 olamaz"; txtSeleKutuMiktari.BackColor = Color.Yellow; txtSeleKutuMiktari.Focus(); return false; }
                txtSeleKutuMiktari.BackColor = Color.White;

            }

            //palet  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "PaletZorunlu", isemriTipiReworkIslemimi) == true)
            {
                // A pallet counts as chosen only when a list item is selected, since SelectedIndex
                // -1 means none is.
                if (cmbPalet.SelectedIndex == -1) { lblDepoMesaj.Text = "Palet Seçiniz"; cmbPalet.BackColor = Color.Yellow; cmbPalet.Focus(); return false; }
                if (cmbPalet.Text == "0") { lblDepoMesaj.Text = "Palet Seçiniz"; cmbPalet.BackColor = Color.Yellow; cmbPalet.Focus(); return false; }
                if (cmbPalet.SelectedIndex < 0) { lblDepoMesaj.Text = "Palet Seçiniz"; cmbPalet.BackColor = Color.Yellow; cmbPalet.Focus(); return false; }
                // The selected item's text is parsed here with no earlier numeric check, so the
                // pallet list items are expected to be numeric text.
                if (double.Parse(cmbPalet.Text) == 0) { lblDepoMesaj.Text = "Palet Seçimi 0 olamaz"; cmbPalet.BackColor = Color.Yellow; cmbPalet.Focus(); return false; }
                cmbPalet.BackColor = Color.White;
            }

            //depo  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "DepoZorunlu", isemriTipiReworkIslemimi) == true)
            {
                // From here most mandatory fields only need to be non-empty. Whitespace-only text
                // passes, because the test is an exact comparison with the empty string.
                if (cmbDepo.Text == "") { lblDepoMesaj.Text = "Depo boş olamaz"; cmbDepo.BackColor = Color.Yellow; cmbDepo.Focus(); return false; }
                cmbDepo.BackColor = Color.White;
            }

            //bolge  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "BolgeKoduZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (cmbBolgeKodu.Text == "") { lblDepoMesaj.Text = "Bölge boş olamaz"; cmbBolgeKodu.BackColor = Color.Yellow; cmbBolgeKodu.Focus(); return false; }
                cmbBolgeKodu.BackColor = Color.White;
            }

            //kalite  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "KaliteZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (cmbKalite.Text == "") { lblDepoMesaj.Text = "Kalite boş olamaz"; cmbKalite.BackColor = Color.Yellow; cmbKalite.Focus(); return false; }
                cmbKalite.BackColor = Color.White;
            }


            //üretim  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "UretimZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (cmbUretim.Text == "") { lblDepoMesaj.Text = "Makina/Üretim boş olamaz"; cmbUretim.BackColor = Color.Yellow; cmbUretim.Focus(); return false; }
                cmbUretim.BackColor = Color.White;
            }


            //Vardiya  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "VardiyaZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (cmbVardiya.Text == "") { lblDepoMesaj.Text = "Vardiya boş olamaz"; cmbVardiya.BackColor = Color.Yellow; cmbVardiya.Focus(); return false; }
                cmbVardiya.BackColor = Color.White;
            }


            //Plaka  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "PlakaZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (cmbPlaka.Text == "") { lblDepoMesaj.Text = "Plaka boş olamaz"; cmbPlaka.BackColor = Color.Yellow; cmbPlaka.Focus(); return false; }
                cmbPlaka.BackColor = Color.White;
            }


            //Çeşit  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "CesitZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (cmbCesit.Text == "") { lblDepoMesaj.Text = "Çeşit boş olamaz"; cmbCesit.BackColor = Color.Yellow; cmbCesit.Focus(); return false; }
                cmbCesit.BackColor = Color.White;
            }


            //Ggn Lot no  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "GgnLotNoZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (txtGGNNo.Text == "") { lblDepoMesaj.Text = "GGN/LOT No girmelisiniz.!!!"; txtGGNNo.BackColor = Color.Yellow; txtGGNNo.Focus(); return false; }
                txtGGNNo.BackColor = Color.White;
            }


            //Kamyon Tur Sayısı  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "KamyonTurSayisiZorunlu", isemriTipiReworkIslemimi) == true)
            {
                // Both "" and "0" are rejected, but no numeric check follows, so any other text
                // passes.
                if (cmbKamyonTurSayisi.Text == "0" || cmbKamyonTurSayisi.Text == "") { lblDepoMesaj.Text = "Kamyon tur sayısını seçmelisiniz.Boş yada 0 olamaz.!!!"; cmbKamyonTurSayisi.BackColor = Color.Yellow; cmbKamyonTurSayisi.Focus(); return false; }
                cmbKamyonTurSayisi.BackColor = Color.White;
            }


            //Kasa Sayısı  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "KasaSayisiZorunlu", isemriTipiReworkIslemimi) == true)
            {
                // Background and focus are set before the checks. On the first three failures the
                // field is therefore left yellow and focused, and only a full pass resets it to
                // white.
                txtKasaSayisi.BackColor = Color.Yellow; txtKasaSayisi.Focus();
                if (txtKasaSayisi.Text == "") { lblDepoMesaj.Text = "Kasa Miktarı boş olamaz"; return false; }
                if (txtKasaSayisi.Text == "0") { lblDepoMesaj.Text = "Kasa Miktarı 0 olamaz"; return false; }
                // sayimi may turn dots into commas in txtKasaSayisi. A value like "0,0" gets past
                // the literal "0" test and is caught by the Parse below.
                if (!sayimi(txtKasaSayisi.Text, txtKasaSayisi, null)) { lblDepoMesaj.Text = "Kasa Miktarı sayı olmalıdır"; return false; }
                if (double.Parse(txtKasaSayisi.Text) == 0) { lblDepoMesaj.Text = "Kassa 0 olamaz"; txtKasaSayisi.BackColor = Color.Yellow; txtKasaSayisi.Focus(); return false; }
                txtKasaSayisi.BackColor = Color.White;
            }


            //Müşteri Kodu  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "MusteriKoduZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (txtMusteriKodu.Text == "") { lblDepoMesaj.Text = "Müşteri Kodu boş olamaz.!!!"; txtMusteriKodu.BackColor = Color.Yellow; txtMusteriKodu.Focus(); return false; }
                txtMusteriKodu.BackColor = Color.White;
            }


            //Etiket Numarası  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "EtiketNumarasiZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (txtSecilenEtiketNumarasi.Text == "") { lblDepoMesaj.Text = "Etiket Numarası boş olamaz.!!!"; txtSecilenEtiketNumarasi.BackColor = Color.Yellow; txtSecilenEtiketNumarasi.Focus(); return false; }
                txtSecilenEtiketNumarasi.BackColor = Color.White;
            }


            //Stok Kodu  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "StokKoduZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (txtStokKodu.Text == "") { lblDepoMesaj.Text = "Stok Kodu boş olamaz.!!!"; txtStokKodu.BackColor = Color.Yellow; txtStokKodu.Focus(); return false; }
                txtStokKodu.BackColor = Color.White;
            }

            //Üretici  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "UreticiZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (txtUretici.Text == "") { lblDepoMesaj.Text = "Üretici boş olamaz.!!!"; txtUretici.BackColor = Color.Yellow; txtUretici.Focus(); return false; }
                txtUretici.BackColor = Color.White;
            }


            //Cips Renk Tanımı  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "RenkZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (cmbRenk.Text == "") { lblDepoMesaj.Text = "Renk boş olamaz.!!!"; cmbRenk.BackColor = Color.Yellow; cmbRenk.Focus(); return false; }
                cmbRenk.BackColor = Color.White;
            }


            //Traceability  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "TracebilityZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (txtTraceNumber.Text == "") { lblDepoMesaj.Text = "Trace Number boş olamaz.!!!"; txtTraceNumber.BackColor = Color.Yellow; txtTraceNumber.Focus(); return false; }
                txtTraceNumber.BackColor = Color.White;
            }


            //Trace Lot Numarası  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "LotNoZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (txtLotNoTraceNumber.Text == "") { lblDepoMesaj.Text = "Trace Lot Numarası boş olamaz.!!!"; txtLotNoTraceNumber.BackColor = Color.Yellow; txtLotNoTraceNumber.Focus(); return false; }
                txtLotNoTraceNumber.BackColor = Color.White;
            }


            //Adres Kodu  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "AdresKoduZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (txtAdresKodu.Text == "") { lblDepoMesaj.Text = "Adres Kodu boş olamaz.!!!"; txtAdresKodu.BackColor = Color.Yellow; txtAdresKodu.Focus(); return false; }
                txtAdresKodu.BackColor = Color.White;
            }


            // In rework the selected label number is required whether or not EtiketNumarasiZorunlu
            // applies.
            if (isemriTipiReworkIslemimi==true)
            {
                //sadece reworkta seçim yaptığı için txtsecilenetiketnumarasi null oluyor bunun icin bu kontrol yapılıyor
                if (txtSecilenEtiketNumarasi.Text == "") { lblDepoMesaj.Text = "Etiket Seçmelisiniz"; txtSecilenEtiketNumarasi.BackColor = Color.Yellow; txtSecilenEtiketNumarasi.Focus(); return false; }
                txtSecilenEtiketNumarasi.BackColor = Color.White;
            }

            //GGN/Lot No  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "GgnLotNoZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if ((txtGGNNo.Text == "" && isemriTipi == "PLANLI") && isemriTipiReworkIslemimi == true)
                { lblDepoMesaj.Text = "GGN/LOT No girmelisiniz.!!!"; txtGGNNo.BackColor = Color.Yellow; txtGGNNo.Focus(); return false; }
                txtGGNNo.BackColor = Color.White;
            }
            //Sipariş No  alan zorunlumu

            if (AlanZorunlumu(isemriTipi, "SiparisNoSecimiZorunlu", isemriTipiReworkIslemimi) == true)
            {
                if (txtSiparisNo.Text == "") { lblDepoMesaj.Text = "Sipariş Numarası boş olamaz.!!!"; txtSiparisNo.BackColor = Color.Yellow; txtSiparisNo.Focus(); return false; }
                txtSiparisNo.BackColor = Color.White;
            }



            // In rework etiketSecButonunaBastimi must be true even if txtSecilenEtiketNumarasi
            // already has text. Unlike the other checks, this one changes no background colour.
            if (etiketSecButonunaBastimi == false && isemriTipiReworkIslemimi == true)
            {
                //bu sadece rework acılgıinda olmalı.
                lblDepoMesaj.Text = "Etiket Seçmelisiniz !!!";
                txtSecilenEtiketNumarasi.Focus();
                return false;
            }

            // Outside rework, a PaletBozma evrakTipi also needs a non-empty label number.
            if (isemriTipiReworkIslemimi == false && evrakTipi==NorveliaVeLogoEvrakTipi.PaletBozma)
            {
                //burada ise sadece palet bozma-rework işlemlerinde EtiketNumarası alanı geri sayma işlemi yaptığı için ilk acılganıda bakması gerektiğinden bu kontrolü buraya aldım.
                if (txtSecilenEtiketNumarasi.Text == "") { lblDepoMesaj.Text = "Sipariş Numarası boş olamaz.!!!"; txtSecilenEtiketNumarasi.BackColor = Color.Yellow; txtSecilenEtiketNumarasi.Focus(); return false; }
                txtSecilenEtiketNumarasi.BackColor = Color.White;
            }

            // Raw-material work-order types need a document number, but only while
            // tartimBasarilimi is true. These failures use a MessageBox instead of lblDepoMesaj.
            if (isemriTipi == "HAMMADDE_FD" || isemriTipi == "HAMMADDE")
            {
                //freze hammadde ise en az belge numarasını zorunlu sekilde girmek istiyoruz.
                if(tartimBasarilimi==true)
                {
                    //en azindan elimizde bi ton miktar bilgisi olmalı
                    if (txtBelgeNumarasi.Text == "") { MessageBox.Show("Freeze Dry Hammadde işlemlerinde Belge Numarası Boş Olamaz"); txtBelgeNumarasi.BackColor = Color.Yellow; txtBelgeNumarasi.Focus(); return false; }
                    txtBelgeNumarasi.BackColor = Color.White;

                    // BelgeNoValidator.BelgeNoGecerliMi decides the format. On failure the text is
                    // selected so the user can type over it.
                    if (!BelgeNoValidator.BelgeNoGecerliMi(txtBelgeNumarasi.Text)) { MessageBox.Show("Freeze Dry Hammadde işlemlerinde Geçerli bi Belge Numarası olmaldıır. PRL2025000000012 gibi"); txtBelgeNumarasi.BackColor = Color.Yellow; txtBelgeNumarasi.SelectAll(); txtBelgeNumarasi.Focus(); return false; }
                    txtBelgeNumarasi.BackColor = Color.White;
                }
                
            }
            // Reached only when no check has returned false.
            return true;
        }
        /// <summary>
        /// Checks run in order: a non-empty work-order type, the scale connection, then the stock
        /// and its unit barcode, and any failure returns early. btnBarkodOlustur is disabled near
        /// the start and re-enabled only after the stock checks pass, so a click that fails at or
        /// after that point leaves it disabled.
        /// </summary>
        private void btnTerazidenOku_Click(object sender, EventArgs e)
        {

            // Before returning, a log entry with the current time is written through
            // NorveliaIslemleri.Logologkaydet.
            if (isemriTipi == "") { MessageBox.Show("Bu İşlemi Tekrar Yapmalısınız. Bilgi İşleme Bilgi Veriniz No : 2"); NorveliaIslemleri.Logologkaydet("ZZZ_TABLOURETIM", "HATA KONTROL btnTerazidenOku_Click", System.DateTime.Now.ToString(), "0"); return; }

            if (!terazibaglantiTesti()) { lblTeraziMesaj.Text = "Teraziden veri okunamıyor!!!!!"; return; }

            lblDepoMesaj.Text = "";
            btnBarkodOlustur.Enabled = false;
            // The four free-text combo values are passed through mob.ZararliKarakterTemizle and
            // written back, so later code reads the cleaned text.
            cmbBolgeKodu.Text = mob.ZararliKarakterTemizle(cmbBolgeKodu.Text);
            cmbKalite.Text = mob.ZararliKarakterTemizle(cmbKalite.Text);
            cmbPlaka.Text = mob.ZararliKarakterTemizle(cmbPlaka.Text);
            cmbCesit.Text = mob.ZararliKarakterTemizle(cmbCesit.Text);

            if (txtStokKodu.Text == "") { lblDepoMesaj.Text = "Stok Seçiniz"; return; }
            if (!birimBarkoduBulundumu(txtStokKodu.Text, frmGiris.kullanilanBirimNo)) { lblDepoMesaj.Text = "Bu Ürünün Birim barkodu Tanımlanmamış. Yetkiliye bilgi veriniz."; return; }

            btnBarkodOlustur.Enabled = true;

            // The button toggles the timer: a click while timerTerazi runs stops it and returns,
            // otherwise it starts it. Stopping also requires every check above to pass first.
            if (timerTerazi.Enabled == true) { timerTerazi.Enabled = false; return; }
            timerTerazi.Enabled = true;
        }
        /// <summary>
        /// Returns whether p parses as a double once any dots have been turned into commas. p must
        /// not be null, because Contains runs outside the try.
        /// </summary>
        private bool sayimi(string p, TextBox txtBox, ComboBox cmbBox)
        {
            bool sayimi = false;

            // When p has a dot, the rewritten text goes back into whichever of txtBox or cmbBox is
            // non-null, and the selection in txtBox is placed after the text. For example, "12.5"
            // becomes "12,5" in the box and that text is what gets parsed.
            if (p.Contains('.'))
            {
                string degistirilmisHali = p.Replace(".", ",");

                if (txtBox != null)
                {
                    txtBox.Text = degistirilmisHali;
                }
                if (cmbBox != null)
                {
                    cmbBox.Text = degistirilmisHali;
                }

                if (txtBox != null)
                {
                    txtBox.SelectionStart = txtBox.Text.Length + 1;
                    txtBox.SelectionLength = 1;
                }

                p = degistirilmisHali;
            }

            // double.Parse uses the current culture, so whether a comma counts as the decimal
            // separator depends on the machine's settings. Any exception, for example from "" or
            // "abc", gives false instead of propagating.
            try
            {
                double.Parse(p);
                sayimi = true;
            }
            catch
            {
                sayimi = false;
            }

            return sayimi;
        }
        /// <summary>
        /// Toggles the production state held in uretimBasladimi. Starting renames the button,
        /// disables btnTerazidenOku and moves focus to txtBarkod. Stopping restores the text,
        /// enables btnTerazidenOku again and leaves no control active.
        /// </summary>
        private void btnUretimiBaslat_Click(object sender, EventArgs e)
        {




            if (uretimBasladimi == false)
            {
                uretimBasladimi = true;
                btnUretimiBaslat.Text = "Üretimi Durdur";
                btnTerazidenOku.Enabled = false;
                this.ActiveControl = txtBarkod;
                this.txtBarkod.Focus();
                return;
            }
            uretimBasladimi = false;
            this.ActiveControl = null;
            btnUretimiBaslat.Text = "Üretimi Başlat";
            btnTerazidenOku.Enabled = true;
        }
        /// <summary>
        /// Static, so its value is shared by all frmUretim instances. In this file it is set true
        /// only when the scale is switched off, and ZorunluAlanKontrolleri reads it for the
        /// raw-material document-number check.
        /// </summary>
        public static bool tartimBasarilimi = false;
        /// <summary>
        /// Returns true in TEST mode, when the scale is switched off, or when the configured port
        /// can be opened. The port is opened and closed straight away, so no weight is read here.
        /// Only the switched-off case sets tartimBasarilimi.
        /// </summary>
        private bool terazibaglantiTesti()
        {
            bool terazibaglantisi = false;
            if (frmGiris.mode == "TEST") { terazibaglantisi = true; return true; }

            if (teraziKullanimiAktifmi == false)
            {
                terazibaglantisi = true;
                lblDepoMesaj.Text = "DİKKAT: Terazi Aktif Değil Manuel giriş yapıyorsunuz...";
                tartimBasarilimi = true;
            }
            else
            {
                SerialPort serialport1 = new SerialPort();
                // Any SystemException from setting the port name or opening the port, such as a
                // missing or busy port, lands in the catch.
                try
                {
                    serialport1.PortName = frmGiris.teraziPortNumarasi;
                    serialport1.Encoding = Encoding.ASCII;
                    serialport1.BaudRate = 9600;
                    serialport1.DataBits = 8;
                    serialport1.StopBits = StopBits.One;
                    serialport1.Parity = Parity.None;
                    serialport1.ReadBufferSize = 4096;
                    serialport1.Handshake = Handshake.None;
                    serialport1.ReceivedBytesThreshold = 100000;
                    serialport1.Open();
                    if (serialport1.IsOpen == true)
                        serialport1.Close();
                    terazibaglantisi = true;
                }
                catch (SystemException hata)
                {
                    if (serialport1.IsOpen == true)
                        serialport1.Close();
                    // The port name and the exception text are shown so the operator can see which
                    // port failed.
                    lblDepoMesaj.Text = "Port :" + frmGiris.teraziPortNumarasi + " " + hata.Message.ToString();
                    terazibaglantisi = false;
                    if (frmGiris.mode == "TEST") { terazibaglantisi = true; }

                    // A rework of type REWORK2 is let through even when the port cannot be opened,
                    // while the error message stays on screen.
                    if (isemriTipiReworkIslemimi == true && isemriTipiReworkTipi=="REWORK2") { terazibaglantisi = true; }
                }
                
            }
            return terazibaglantisi;
        }
    }
}

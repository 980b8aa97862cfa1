namespace LogoUretim.Module
{
    partial class frmUretim
    {
        /// <summary>
        /// The production screen's controls. Inputs stand in label and box pairs down the left, the
        /// work-order list on the right, the crate keypad and the job buttons below them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.btnCikis = new System.Windows.Forms.Button();
            this.btnSonuc = new System.Windows.Forms.Button();
            this.lvDetay = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblUretilecek = new System.Windows.Forms.Label();
            this.lblUretilen = new System.Windows.Forms.Label();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.tmListe = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.KareKodResim = new System.Windows.Forms.PictureBox();
            this.btnBarkodOlustur = new System.Windows.Forms.Button();
            this.lblUnvan = new System.Windows.Forms.Label();
            this.lblSiparisNo = new System.Windows.Forms.Label();
            this.lblStokKodu = new System.Windows.Forms.Label();
            this.lblStokAdi = new System.Windows.Forms.Label();
            this.lblUcuncuBirim = new System.Windows.Forms.Label();
            this.lblUretimTarihi = new System.Windows.Forms.Label();
            this.lblUretimSaati = new System.Windows.Forms.Label();
            this.lblBrutAgirlik = new System.Windows.Forms.Label();
            this.lblNetAgirlik = new System.Windows.Forms.Label();
            this.lblBolgeKodu = new System.Windows.Forms.Label();
            this.txtUnvan = new System.Windows.Forms.TextBox();
            this.txtSiparisNo = new System.Windows.Forms.TextBox();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.txtBirimCevrimi = new System.Windows.Forms.TextBox();
            this.txtUretimTarihi = new System.Windows.Forms.TextBox();
            this.txtUretimSaati = new System.Windows.Forms.TextBox();
            this.txtBrutAgirlik = new System.Windows.Forms.TextBox();
            this.txtNetAgirlik = new System.Windows.Forms.TextBox();
            this.btnTerazidenOku = new System.Windows.Forms.Button();
            this.btnUretimiBaslat = new System.Windows.Forms.Button();
            this.txtTerazidenOkunanDeger = new System.Windows.Forms.TextBox();
            this.timerTerazi = new System.Windows.Forms.Timer(this.components);
            this.cmbBolgeKodu = new System.Windows.Forms.ComboBox();
            this.btnUret = new System.Windows.Forms.Button();
            this.cmbTranspalet = new System.Windows.Forms.ComboBox();
            this.lblTransPalet = new System.Windows.Forms.Label();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.lblSele = new System.Windows.Forms.Label();
            this.cmbSeleDarasi = new System.Windows.Forms.ComboBox();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.lblDepo = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnEtiketYazNumaradan = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtEtiketNumarasi = new System.Windows.Forms.TextBox();
            this.btnSarfDegistir = new System.Windows.Forms.Button();
            this.btnStokSec = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.btnBirimDegistir = new System.Windows.Forms.Button();
            this.lblDepoMesaj = new System.Windows.Forms.Label();
            this.cmbPalet = new System.Windows.Forms.ComboBox();
            this.lblPalet = new System.Windows.Forms.Label();
            this.txtSeleKutuMiktari = new System.Windows.Forms.TextBox();
            this.btnMusteriSec = new System.Windows.Forms.Button();
            this.lblKalite = new System.Windows.Forms.Label();
            this.lblUretim = new System.Windows.Forms.Label();
            this.lblVardiya = new System.Windows.Forms.Label();
            this.cmbKalite = new System.Windows.Forms.ComboBox();
            this.cmbUretim = new System.Windows.Forms.ComboBox();
            this.cmbVardiya = new System.Windows.Forms.ComboBox();
            this.timerRenklendirme = new System.Windows.Forms.Timer(this.components);
            this.cmbPlaka = new System.Windows.Forms.ComboBox();
            this.lblPlaka = new System.Windows.Forms.Label();
            this.cmbCesit = new System.Windows.Forms.ComboBox();
            this.lblCesit = new System.Windows.Forms.Label();
            this.lblMusteriKodu = new System.Windows.Forms.Label();
            this.columnHeaderSiparisNumaasiIsEmri = new System.Windows.Forms.ColumnHeader();
            this.btnPlakaKaydet = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbSipariler = new System.Windows.Forms.ComboBox();
            this.groupBoxKasa = new System.Windows.Forms.GroupBox();
            this.button0 = new System.Windows.Forms.Button();
            this.buttonC = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txtKasaSayisi = new System.Windows.Forms.TextBox();
            this.lblKasaSayisi = new System.Windows.Forms.Label();
            this.cmbKamyonTurSayisi = new System.Windows.Forms.ComboBox();
            this.lblReworkMesaj = new System.Windows.Forms.Label();
            this.timerRework = new System.Windows.Forms.Timer(this.components);
            this.btnEtiketSec = new System.Windows.Forms.Button();
            this.txtSecilenEtiketNumarasi = new System.Windows.Forms.TextBox();
            this.txtGGNNo = new System.Windows.Forms.TextBox();
            this.lblGGNLotno = new System.Windows.Forms.Label();
            this.lblKamyonTurSayisi = new System.Windows.Forms.Label();
            this.cmbRenk = new System.Windows.Forms.ComboBox();
            this.lblRenk = new System.Windows.Forms.Label();
            this.txtLotNoTraceNumber = new System.Windows.Forms.TextBox();
            this.lblLotNo = new System.Windows.Forms.Label();
            this.txtTraceNumber = new System.Windows.Forms.TextBox();
            this.lblTraceNumber = new System.Windows.Forms.Label();
            this.txtUretici = new System.Windows.Forms.TextBox();
            this.lblUretici = new System.Windows.Forms.Label();
            this.btnRehberUreticiSec = new System.Windows.Forms.Button();
            this.btnGGNTemizle = new System.Windows.Forms.Button();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.lblAdresKodu = new System.Windows.Forms.Label();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.chkEksikPalet = new System.Windows.Forms.CheckBox();
            this.btnSiparisSec = new System.Windows.Forms.Button();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBelgeNumarasiIsEmri = new System.Windows.Forms.ColumnHeader();
            this.lblBirimKodu = new System.Windows.Forms.Label();
            this.txtBelgeNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAciklama = new System.Windows.Forms.TextBox();
            this.lblAktifSezon = new System.Windows.Forms.Label();
            this.btnManuelEkle = new System.Windows.Forms.Button();
            this.lblTeraziMesaj = new System.Windows.Forms.Label();
            this.chkManuelEtiketYazilsin = new System.Windows.Forms.CheckBox();
            this.lblReceteAgirlikAdi = new System.Windows.Forms.Label();
            this.lblReceteAgirlik = new System.Windows.Forms.Label();
            this.lblAktifIslem = new System.Windows.Forms.Label();
            this.lblBelgeNo = new System.Windows.Forms.Label();
            this.txtBelgeNumarasi = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.txtBarkod.Location = new System.Drawing.Point(155, 10);
            this.txtBarkod.Size = new System.Drawing.Size(240, 28);
            this.txtMiktar.Location = new System.Drawing.Point(155, 44);
            this.txtMiktar.Size = new System.Drawing.Size(240, 28);
            this.lblUnvan.Location = new System.Drawing.Point(10, 82);
            this.lblUnvan.Size = new System.Drawing.Size(140, 24);
            this.lblUnvan.Text = "Unvan";
            this.txtUnvan.Location = new System.Drawing.Point(155, 78);
            this.txtUnvan.Size = new System.Drawing.Size(240, 28);
            this.lblSiparisNo.Location = new System.Drawing.Point(10, 116);
            this.lblSiparisNo.Size = new System.Drawing.Size(140, 24);
            this.lblSiparisNo.Text = "Siparis No";
            this.txtSiparisNo.Location = new System.Drawing.Point(155, 112);
            this.txtSiparisNo.Size = new System.Drawing.Size(240, 28);
            this.lblStokKodu.Location = new System.Drawing.Point(10, 150);
            this.lblStokKodu.Size = new System.Drawing.Size(140, 24);
            this.lblStokKodu.Text = "Stok Kodu";
            this.txtStokKodu.Location = new System.Drawing.Point(155, 146);
            this.txtStokKodu.Size = new System.Drawing.Size(240, 28);
            this.lblStokAdi.Location = new System.Drawing.Point(10, 184);
            this.lblStokAdi.Size = new System.Drawing.Size(140, 24);
            this.lblStokAdi.Text = "Stok Adi";
            this.txtStokAdi.Location = new System.Drawing.Point(155, 180);
            this.txtStokAdi.Size = new System.Drawing.Size(240, 28);
            this.txtBirimCevrimi.Location = new System.Drawing.Point(155, 214);
            this.txtBirimCevrimi.Size = new System.Drawing.Size(240, 28);
            this.lblUretimTarihi.Location = new System.Drawing.Point(10, 252);
            this.lblUretimTarihi.Size = new System.Drawing.Size(140, 24);
            this.lblUretimTarihi.Text = "Uretim Tarihi";
            this.txtUretimTarihi.Location = new System.Drawing.Point(155, 248);
            this.txtUretimTarihi.Size = new System.Drawing.Size(240, 28);
            this.lblUretimSaati.Location = new System.Drawing.Point(10, 286);
            this.lblUretimSaati.Size = new System.Drawing.Size(140, 24);
            this.lblUretimSaati.Text = "Uretim Saati";
            this.txtUretimSaati.Location = new System.Drawing.Point(155, 282);
            this.txtUretimSaati.Size = new System.Drawing.Size(240, 28);
            this.lblBrutAgirlik.Location = new System.Drawing.Point(10, 320);
            this.lblBrutAgirlik.Size = new System.Drawing.Size(140, 24);
            this.lblBrutAgirlik.Text = "Brut Agirlik";
            this.txtBrutAgirlik.Location = new System.Drawing.Point(155, 316);
            this.txtBrutAgirlik.Size = new System.Drawing.Size(240, 28);
            this.lblNetAgirlik.Location = new System.Drawing.Point(10, 354);
            this.lblNetAgirlik.Size = new System.Drawing.Size(140, 24);
            this.lblNetAgirlik.Text = "Net Agirlik";
            this.txtNetAgirlik.Location = new System.Drawing.Point(155, 350);
            this.txtNetAgirlik.Size = new System.Drawing.Size(240, 28);
            this.txtTerazidenOkunanDeger.Location = new System.Drawing.Point(155, 384);
            this.txtTerazidenOkunanDeger.Size = new System.Drawing.Size(240, 28);
            this.lblBolgeKodu.Location = new System.Drawing.Point(10, 422);
            this.lblBolgeKodu.Size = new System.Drawing.Size(140, 24);
            this.lblBolgeKodu.Text = "Bolge Kodu";
            this.cmbBolgeKodu.Location = new System.Drawing.Point(155, 418);
            this.cmbBolgeKodu.Size = new System.Drawing.Size(240, 28);
            this.cmbTranspalet.Location = new System.Drawing.Point(155, 452);
            this.cmbTranspalet.Size = new System.Drawing.Size(240, 28);
            this.lblMusteriKodu.Location = new System.Drawing.Point(10, 490);
            this.lblMusteriKodu.Size = new System.Drawing.Size(140, 24);
            this.lblMusteriKodu.Text = "Musteri Kodu";
            this.txtMusteriKodu.Location = new System.Drawing.Point(155, 486);
            this.txtMusteriKodu.Size = new System.Drawing.Size(240, 28);
            this.cmbSeleDarasi.Location = new System.Drawing.Point(155, 520);
            this.cmbSeleDarasi.Size = new System.Drawing.Size(240, 28);
            this.lblDepo.Location = new System.Drawing.Point(10, 558);
            this.lblDepo.Size = new System.Drawing.Size(140, 24);
            this.lblDepo.Text = "Depo";
            this.cmbDepo.Location = new System.Drawing.Point(155, 554);
            this.cmbDepo.Size = new System.Drawing.Size(240, 28);
            this.txtEtiketNumarasi.Location = new System.Drawing.Point(155, 588);
            this.txtEtiketNumarasi.Size = new System.Drawing.Size(240, 28);
            this.lblPalet.Location = new System.Drawing.Point(10, 626);
            this.lblPalet.Size = new System.Drawing.Size(140, 24);
            this.lblPalet.Text = "Palet";
            this.cmbPalet.Location = new System.Drawing.Point(155, 622);
            this.cmbPalet.Size = new System.Drawing.Size(240, 28);
            this.txtSeleKutuMiktari.Location = new System.Drawing.Point(155, 656);
            this.txtSeleKutuMiktari.Size = new System.Drawing.Size(240, 28);
            this.lblKalite.Location = new System.Drawing.Point(10, 694);
            this.lblKalite.Size = new System.Drawing.Size(140, 24);
            this.lblKalite.Text = "Kalite";
            this.cmbKalite.Location = new System.Drawing.Point(155, 690);
            this.cmbKalite.Size = new System.Drawing.Size(240, 28);
            this.lblUretim.Location = new System.Drawing.Point(10, 728);
            this.lblUretim.Size = new System.Drawing.Size(140, 24);
            this.lblUretim.Text = "Uretim";
            this.cmbUretim.Location = new System.Drawing.Point(155, 724);
            this.cmbUretim.Size = new System.Drawing.Size(240, 28);
            this.lblVardiya.Location = new System.Drawing.Point(410, 14);
            this.lblVardiya.Size = new System.Drawing.Size(140, 24);
            this.lblVardiya.Text = "Vardiya";
            this.cmbVardiya.Location = new System.Drawing.Point(555, 10);
            this.cmbVardiya.Size = new System.Drawing.Size(240, 28);
            this.lblPlaka.Location = new System.Drawing.Point(410, 48);
            this.lblPlaka.Size = new System.Drawing.Size(140, 24);
            this.lblPlaka.Text = "Plaka";
            this.cmbPlaka.Location = new System.Drawing.Point(555, 44);
            this.cmbPlaka.Size = new System.Drawing.Size(240, 28);
            this.lblCesit.Location = new System.Drawing.Point(410, 82);
            this.lblCesit.Size = new System.Drawing.Size(140, 24);
            this.lblCesit.Text = "Cesit";
            this.cmbCesit.Location = new System.Drawing.Point(555, 78);
            this.cmbCesit.Size = new System.Drawing.Size(240, 28);
            this.cmbSipariler.Location = new System.Drawing.Point(555, 112);
            this.cmbSipariler.Size = new System.Drawing.Size(240, 28);
            this.lblKamyonTurSayisi.Location = new System.Drawing.Point(410, 184);
            this.lblKamyonTurSayisi.Size = new System.Drawing.Size(140, 24);
            this.lblKamyonTurSayisi.Text = "Kamyon Tur Sayisi";
            this.cmbKamyonTurSayisi.Location = new System.Drawing.Point(555, 180);
            this.cmbKamyonTurSayisi.Size = new System.Drawing.Size(240, 28);
            this.txtSecilenEtiketNumarasi.Location = new System.Drawing.Point(555, 214);
            this.txtSecilenEtiketNumarasi.Size = new System.Drawing.Size(240, 28);
            this.txtGGNNo.Location = new System.Drawing.Point(555, 248);
            this.txtGGNNo.Size = new System.Drawing.Size(240, 28);
            this.lblRenk.Location = new System.Drawing.Point(410, 286);
            this.lblRenk.Size = new System.Drawing.Size(140, 24);
            this.lblRenk.Text = "Renk";
            this.cmbRenk.Location = new System.Drawing.Point(555, 282);
            this.cmbRenk.Size = new System.Drawing.Size(240, 28);
            this.txtLotNoTraceNumber.Location = new System.Drawing.Point(555, 316);
            this.txtLotNoTraceNumber.Size = new System.Drawing.Size(240, 28);
            this.lblTraceNumber.Location = new System.Drawing.Point(410, 354);
            this.lblTraceNumber.Size = new System.Drawing.Size(140, 24);
            this.lblTraceNumber.Text = "Trace Number";
            this.txtTraceNumber.Location = new System.Drawing.Point(555, 350);
            this.txtTraceNumber.Size = new System.Drawing.Size(240, 28);
            this.lblUretici.Location = new System.Drawing.Point(410, 388);
            this.lblUretici.Size = new System.Drawing.Size(140, 24);
            this.lblUretici.Text = "Uretici";
            this.txtUretici.Location = new System.Drawing.Point(555, 384);
            this.txtUretici.Size = new System.Drawing.Size(240, 28);
            this.lblAdresKodu.Location = new System.Drawing.Point(410, 422);
            this.lblAdresKodu.Size = new System.Drawing.Size(140, 24);
            this.lblAdresKodu.Text = "Adres Kodu";
            this.txtAdresKodu.Location = new System.Drawing.Point(555, 418);
            this.txtAdresKodu.Size = new System.Drawing.Size(240, 28);
            this.lblBelgeNo.Location = new System.Drawing.Point(410, 524);
            this.lblBelgeNo.Size = new System.Drawing.Size(140, 24);
            this.lblBelgeNo.Text = "Belge No";
            this.txtBelgeNo.Location = new System.Drawing.Point(555, 452);
            this.txtBelgeNo.Size = new System.Drawing.Size(240, 28);
            this.txtAciklama.Location = new System.Drawing.Point(555, 486);
            this.txtAciklama.Size = new System.Drawing.Size(240, 28);
            this.txtBelgeNumarasi.Location = new System.Drawing.Point(555, 520);
            this.txtBelgeNumarasi.Size = new System.Drawing.Size(240, 28);
            this.label3.Location = new System.Drawing.Point(820, 10);
            this.label3.AutoSize = true;
            this.label3.Text = "";
            this.label1.Location = new System.Drawing.Point(820, 36);
            this.label1.AutoSize = true;
            this.label1.Text = "";
            this.label2.Location = new System.Drawing.Point(820, 62);
            this.label2.AutoSize = true;
            this.label2.Text = "";
            this.lblUretilecek.Location = new System.Drawing.Point(820, 88);
            this.lblUretilecek.AutoSize = true;
            this.lblUretilecek.Text = "Uretilecek";
            this.lblUretilen.Location = new System.Drawing.Point(820, 114);
            this.lblUretilen.AutoSize = true;
            this.lblUretilen.Text = "Uretilen";
            this.lblUcuncuBirim.Location = new System.Drawing.Point(820, 140);
            this.lblUcuncuBirim.AutoSize = true;
            this.lblUcuncuBirim.Text = "Ucuncu Birim";
            this.lblTransPalet.Location = new System.Drawing.Point(820, 166);
            this.lblTransPalet.AutoSize = true;
            this.lblTransPalet.Text = "Trans Palet";
            this.lblSele.Location = new System.Drawing.Point(820, 192);
            this.lblSele.AutoSize = true;
            this.lblSele.Text = "Sele";
            this.label7.Location = new System.Drawing.Point(820, 218);
            this.label7.AutoSize = true;
            this.label7.Text = "";
            this.label8.Location = new System.Drawing.Point(820, 244);
            this.label8.AutoSize = true;
            this.label8.Text = "";
            this.lblDepoMesaj.Location = new System.Drawing.Point(820, 270);
            this.lblDepoMesaj.AutoSize = true;
            this.lblDepoMesaj.Text = "Depo Mesaj";
            this.label17.Location = new System.Drawing.Point(820, 296);
            this.label17.AutoSize = true;
            this.label17.Text = "";
            this.lblReworkMesaj.Location = new System.Drawing.Point(820, 322);
            this.lblReworkMesaj.AutoSize = true;
            this.lblReworkMesaj.Text = "Rework Mesaj";
            this.lblGGNLotno.Location = new System.Drawing.Point(410, 252);
            this.lblGGNLotno.AutoSize = true;
            this.lblGGNLotno.Text = "GGN No";
            this.lblLotNo.Location = new System.Drawing.Point(410, 320);
            this.lblLotNo.AutoSize = true;
            this.lblLotNo.Text = "Lot No";
            this.lblBirimKodu.Location = new System.Drawing.Point(820, 400);
            this.lblBirimKodu.AutoSize = true;
            this.lblBirimKodu.Text = "Birim Kodu";
            this.label4.Location = new System.Drawing.Point(820, 426);
            this.label4.AutoSize = true;
            this.label4.Text = "";
            this.lblAktifSezon.Location = new System.Drawing.Point(820, 452);
            this.lblAktifSezon.AutoSize = true;
            this.lblAktifSezon.Text = "Aktif Sezon";
            this.lblTeraziMesaj.Location = new System.Drawing.Point(820, 478);
            this.lblTeraziMesaj.AutoSize = true;
            this.lblTeraziMesaj.Text = "Terazi Mesaj";
            this.lblReceteAgirlikAdi.Location = new System.Drawing.Point(820, 504);
            this.lblReceteAgirlikAdi.AutoSize = true;
            this.lblReceteAgirlikAdi.Text = "Recete Agirlik Adi";
            this.lblReceteAgirlik.Location = new System.Drawing.Point(820, 530);
            this.lblReceteAgirlik.AutoSize = true;
            this.lblReceteAgirlik.Text = "Recete Agirlik";
            this.lblAktifIslem.Location = new System.Drawing.Point(820, 556);
            this.lblAktifIslem.AutoSize = true;
            this.lblAktifIslem.Text = "Aktif Islem";
            this.lvDetay.Location = new System.Drawing.Point(820, 592);
            this.lvDetay.Size = new System.Drawing.Size(520, 130);
            this.lvDetay.View = System.Windows.Forms.View.Details;
            this.lvDetay.FullRowSelect = true;
            this.lvDetay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11, this.columnHeader15, this.columnHeader4, this.columnHeader5, this.columnHeader9, this.columnHeader10, this.columnHeader12, this.columnHeader14, this.columnHeader1, this.columnHeader2, this.columnHeaderSiparisNumaasiIsEmri, this.columnHeader6, this.columnHeader7, this.columnHeader8, this.columnHeaderBelgeNumarasiIsEmri});
            this.columnHeader11.Text = "";
            this.columnHeader15.Text = "";
            this.columnHeader4.Text = "";
            this.columnHeader5.Text = "";
            this.columnHeader9.Text = "";
            this.columnHeader10.Text = "";
            this.columnHeader12.Text = "";
            this.columnHeader14.Text = "";
            this.columnHeader1.Text = "";
            this.columnHeader2.Text = "";
            this.columnHeaderSiparisNumaasiIsEmri.Text = "Siparis Numaasi Is Emri";
            this.columnHeader6.Text = "";
            this.columnHeader7.Text = "";
            this.columnHeader8.Text = "";
            this.columnHeaderBelgeNumarasiIsEmri.Text = "Belge Numarasi Is Emri";
            this.btnCikis.Location = new System.Drawing.Point(10, 760);
            this.btnCikis.Size = new System.Drawing.Size(160, 55);
            this.btnCikis.Text = "Cikis";
            this.btnCikis.UseVisualStyleBackColor = true;
            this.btnSonuc.Location = new System.Drawing.Point(175, 760);
            this.btnSonuc.Size = new System.Drawing.Size(160, 55);
            this.btnSonuc.Text = "Sonuc";
            this.btnSonuc.UseVisualStyleBackColor = true;
            this.btnBarkodOlustur.Location = new System.Drawing.Point(340, 760);
            this.btnBarkodOlustur.Size = new System.Drawing.Size(160, 55);
            this.btnBarkodOlustur.Text = "Barkod Olustur";
            this.btnBarkodOlustur.UseVisualStyleBackColor = true;
            this.btnTerazidenOku.Location = new System.Drawing.Point(505, 760);
            this.btnTerazidenOku.Size = new System.Drawing.Size(160, 55);
            this.btnTerazidenOku.Text = "Teraziden Oku";
            this.btnTerazidenOku.UseVisualStyleBackColor = true;
            this.btnUretimiBaslat.Location = new System.Drawing.Point(670, 760);
            this.btnUretimiBaslat.Size = new System.Drawing.Size(160, 55);
            this.btnUretimiBaslat.Text = "Uretimi Baslat";
            this.btnUretimiBaslat.UseVisualStyleBackColor = true;
            this.btnUret.Location = new System.Drawing.Point(835, 760);
            this.btnUret.Size = new System.Drawing.Size(160, 55);
            this.btnUret.Text = "Uret";
            this.btnUret.UseVisualStyleBackColor = true;
            this.btnEtiketYazNumaradan.Location = new System.Drawing.Point(1000, 760);
            this.btnEtiketYazNumaradan.Size = new System.Drawing.Size(160, 55);
            this.btnEtiketYazNumaradan.Text = "Etiket Yaz Numaradan";
            this.btnEtiketYazNumaradan.UseVisualStyleBackColor = true;
            this.btnSarfDegistir.Location = new System.Drawing.Point(1165, 760);
            this.btnSarfDegistir.Size = new System.Drawing.Size(160, 55);
            this.btnSarfDegistir.Text = "Sarf Degistir";
            this.btnSarfDegistir.UseVisualStyleBackColor = true;
            this.btnStokSec.Location = new System.Drawing.Point(10, 820);
            this.btnStokSec.Size = new System.Drawing.Size(160, 55);
            this.btnStokSec.Text = "Stok Sec";
            this.btnStokSec.UseVisualStyleBackColor = true;
            this.btnBirimDegistir.Location = new System.Drawing.Point(175, 820);
            this.btnBirimDegistir.Size = new System.Drawing.Size(160, 55);
            this.btnBirimDegistir.Text = "Birim Degistir";
            this.btnBirimDegistir.UseVisualStyleBackColor = true;
            this.btnMusteriSec.Location = new System.Drawing.Point(340, 820);
            this.btnMusteriSec.Size = new System.Drawing.Size(160, 55);
            this.btnMusteriSec.Text = "Musteri Sec";
            this.btnMusteriSec.UseVisualStyleBackColor = true;
            this.btnPlakaKaydet.Location = new System.Drawing.Point(505, 820);
            this.btnPlakaKaydet.Size = new System.Drawing.Size(160, 55);
            this.btnPlakaKaydet.Text = "Plaka Kaydet";
            this.btnPlakaKaydet.UseVisualStyleBackColor = true;
            this.btnEtiketSec.Location = new System.Drawing.Point(670, 820);
            this.btnEtiketSec.Size = new System.Drawing.Size(160, 55);
            this.btnEtiketSec.Text = "Etiket Sec";
            this.btnEtiketSec.UseVisualStyleBackColor = true;
            this.btnRehberUreticiSec.Location = new System.Drawing.Point(835, 820);
            this.btnRehberUreticiSec.Size = new System.Drawing.Size(160, 55);
            this.btnRehberUreticiSec.Text = "Rehber Uretici Sec";
            this.btnRehberUreticiSec.UseVisualStyleBackColor = true;
            this.btnGGNTemizle.Location = new System.Drawing.Point(1000, 820);
            this.btnGGNTemizle.Size = new System.Drawing.Size(160, 55);
            this.btnGGNTemizle.Text = "GGNTemizle";
            this.btnGGNTemizle.UseVisualStyleBackColor = true;
            this.btnSiparisSec.Location = new System.Drawing.Point(1165, 820);
            this.btnSiparisSec.Size = new System.Drawing.Size(160, 55);
            this.btnSiparisSec.Text = "Siparis Sec";
            this.btnSiparisSec.UseVisualStyleBackColor = true;
            this.btnManuelEkle.Location = new System.Drawing.Point(555, 690);
            this.btnManuelEkle.Size = new System.Drawing.Size(160, 55);
            this.btnManuelEkle.Text = "Manuel Ekle";
            this.btnManuelEkle.UseVisualStyleBackColor = true;
            this.groupBoxKasa.Location = new System.Drawing.Point(1350, 10);
            this.groupBoxKasa.Size = new System.Drawing.Size(230, 330);
            this.groupBoxKasa.Text = "Kasa";
            this.lblKasaSayisi.Location = new System.Drawing.Point(10, 24);
            this.lblKasaSayisi.Size = new System.Drawing.Size(95, 24);
            this.lblKasaSayisi.Text = "Kasa Sayisi";
            this.txtKasaSayisi.Location = new System.Drawing.Point(110, 20);
            this.txtKasaSayisi.Size = new System.Drawing.Size(110, 28);
            this.button7.Location = new System.Drawing.Point(10, 60);
            this.button7.Size = new System.Drawing.Size(65, 60);
            this.button7.Text = "7";
            this.button8.Location = new System.Drawing.Point(80, 60);
            this.button8.Size = new System.Drawing.Size(65, 60);
            this.button8.Text = "8";
            this.button9.Location = new System.Drawing.Point(150, 60);
            this.button9.Size = new System.Drawing.Size(65, 60);
            this.button9.Text = "9";
            this.button4.Location = new System.Drawing.Point(10, 125);
            this.button4.Size = new System.Drawing.Size(65, 60);
            this.button4.Text = "4";
            this.button5.Location = new System.Drawing.Point(80, 125);
            this.button5.Size = new System.Drawing.Size(65, 60);
            this.button5.Text = "5";
            this.button6.Location = new System.Drawing.Point(150, 125);
            this.button6.Size = new System.Drawing.Size(65, 60);
            this.button6.Text = "6";
            this.button1.Location = new System.Drawing.Point(10, 190);
            this.button1.Size = new System.Drawing.Size(65, 60);
            this.button1.Text = "1";
            this.button2.Location = new System.Drawing.Point(80, 190);
            this.button2.Size = new System.Drawing.Size(65, 60);
            this.button2.Text = "2";
            this.button3.Location = new System.Drawing.Point(150, 190);
            this.button3.Size = new System.Drawing.Size(65, 60);
            this.button3.Text = "3";
            this.buttonC.Location = new System.Drawing.Point(10, 255);
            this.buttonC.Size = new System.Drawing.Size(65, 60);
            this.buttonC.Text = "C";
            this.button0.Location = new System.Drawing.Point(80, 255);
            this.button0.Size = new System.Drawing.Size(65, 60);
            this.button0.Text = "0";
            this.groupBoxKasa.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblKasaSayisi, this.txtKasaSayisi, this.button7, this.button8, this.button9, this.button4, this.button5, this.button6, this.button1, this.button2, this.button3, this.buttonC, this.button0 });
            this.groupBox1.Location = new System.Drawing.Point(1350, 350);
            this.groupBox1.Size = new System.Drawing.Size(230, 230);
            this.groupBox1.Text = "Karekod";
            this.KareKodResim.Location = new System.Drawing.Point(10, 20);
            this.KareKodResim.Size = new System.Drawing.Size(210, 200);
            this.KareKodResim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.groupBox1.Controls.Add(this.KareKodResim);
            this.chkEksikPalet.Location = new System.Drawing.Point(820, 730);
            this.chkEksikPalet.AutoSize = true;
            this.chkEksikPalet.Text = "Eksik Palet";
            this.chkManuelEtiketYazilsin.Location = new System.Drawing.Point(1080, 730);
            this.chkManuelEtiketYazilsin.AutoSize = true;
            this.chkManuelEtiketYazilsin.Text = "Manuel Etiket Yazilsin";
            this.tmListe.Interval = 1000;
            this.timer1.Interval = 1000;
            this.timerTerazi.Interval = 1000;
            this.timerRenklendirme.Interval = 1000;
            this.timerRework.Interval = 1000;
            this.btnBarkodOlustur.Click += new System.EventHandler(this.btnBarkodOlustur_Click);
            this.btnBirimDegistir.Click += new System.EventHandler(this.btnBirimDegistir_Click);
            this.btnCikis.Click += new System.EventHandler(this.btnCikis_Click);
            this.btnEtiketSec.Click += new System.EventHandler(this.btnEtiketSec_Click);
            this.btnEtiketYazNumaradan.Click += new System.EventHandler(this.btnEtiketYazNumaradan_Click);
            this.btnGGNTemizle.Click += new System.EventHandler(this.btnGGNTemizle_Click);
            this.btnManuelEkle.Click += new System.EventHandler(this.btnManuelEkle_Click);
            this.btnMusteriSec.Click += new System.EventHandler(this.btnMusteriSec_Click);
            this.btnPlakaKaydet.Click += new System.EventHandler(this.btnPlakaKaydet_Click);
            this.btnRehberUreticiSec.Click += new System.EventHandler(this.btnRehberUreticiSec_Click);
            this.btnSiparisSec.Click += new System.EventHandler(this.btnSiparisSec_Click);
            this.btnStokSec.Click += new System.EventHandler(this.btnStokSec_Click);
            this.btnTerazidenOku.Click += new System.EventHandler(this.btnTerazidenOku_Click);
            this.btnUret.Click += new System.EventHandler(this.btnUret_Click);
            this.btnUretimiBaslat.Click += new System.EventHandler(this.btnUretimiBaslat_Click);
            this.button0.Click += new System.EventHandler(this.button0_Click);
            this.btnSarfDegistir.Click += new System.EventHandler(this.button1_Click);
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.button9.Click += new System.EventHandler(this.button9_Click);
            this.buttonC.Click += new System.EventHandler(this.buttonC_Click);
            this.cmbBolgeKodu.SelectedIndexChanged += new System.EventHandler(this.cmbBolgeKodu_SelectedIndexChanged);
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            this.cmbPalet.SelectedIndexChanged += new System.EventHandler(this.cmbPalet_SelectedIndexChanged);
            this.cmbSeleDarasi.Leave += new System.EventHandler(this.cmbSele_Leave);
            this.cmbSeleDarasi.SelectedIndexChanged += new System.EventHandler(this.cmbSele_SelectedIndexChanged);
            this.cmbSeleDarasi.TextChanged += new System.EventHandler(this.cmbSele_TextChanged);
            this.cmbSipariler.SelectedIndexChanged += new System.EventHandler(this.cmbSipariler_SelectedIndexChanged);
            this.cmbTranspalet.SelectedIndexChanged += new System.EventHandler(this.cmbTranspalet_SelectedIndexChanged);
            this.Activated += new System.EventHandler(this.frmUretim_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmUretim_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUretim_KeyDown);
            this.Load += new System.EventHandler(this.frmUretim_Load);
            this.lblDepoMesaj.TextChanged += new System.EventHandler(this.lblDepoMesaj_TextChanged);
            this.lblSiparisNo.Click += new System.EventHandler(this.lblSiparisNo_Click);
            this.lvDetay.Click += new System.EventHandler(this.lvDetay_Click);
            this.lvDetay.SelectedIndexChanged += new System.EventHandler(this.lvDetay_SelectedIndexChanged);
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.timerRenklendirme.Tick += new System.EventHandler(this.timerRenklendirme_Tick);
            this.timerRework.Tick += new System.EventHandler(this.timerRework_Tick);
            this.timerTerazi.Tick += new System.EventHandler(this.timerTerazi_Tick);
            this.tmListe.Tick += new System.EventHandler(this.tmListe_Tick);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            this.txtBrutAgirlik.Leave += new System.EventHandler(this.txtBrutAgirlik_Leave);
            this.txtBrutAgirlik.TextChanged += new System.EventHandler(this.txtBrutAgirlik_TextChanged);
            this.txtEtiketNumarasi.TextChanged += new System.EventHandler(this.txtEtiketNumarasi_TextChanged);
            this.txtKasaSayisi.TextChanged += new System.EventHandler(this.txtKasaSayisi_TextChanged);
            this.txtMiktar.Leave += new System.EventHandler(this.txtMiktar_Leave);
            this.txtMiktar.TextChanged += new System.EventHandler(this.txtMiktar_TextChanged);
            this.txtMusteriKodu.TextChanged += new System.EventHandler(this.txtMusteriKodu_TextChanged);
            this.txtNetAgirlik.Leave += new System.EventHandler(this.txtNetAgirlik_Leave);
            this.txtNetAgirlik.TextChanged += new System.EventHandler(this.txtNetAgirlik_TextChanged);
            this.txtSecilenEtiketNumarasi.TextChanged += new System.EventHandler(this.txtSecilenEtiketNumarasi_TextChanged);
            this.txtSeleKutuMiktari.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtSeleMiktari_MouseClick);
            this.txtSeleKutuMiktari.TextChanged += new System.EventHandler(this.txtSeleMiktari_TextChanged);
            this.txtSiparisNo.TextChanged += new System.EventHandler(this.txtSiparisNo_TextChanged);
            this.txtStokKodu.TextChanged += new System.EventHandler(this.txtStokKodu_TextChanged);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label3,
            this.txtBarkod,
            this.btnCikis,
            this.btnSonuc,
            this.lvDetay,
            this.label1,
            this.label2,
            this.lblUretilecek,
            this.lblUretilen,
            this.txtMiktar,
            this.btnBarkodOlustur,
            this.lblUnvan,
            this.lblSiparisNo,
            this.lblStokKodu,
            this.lblStokAdi,
            this.lblUcuncuBirim,
            this.lblUretimTarihi,
            this.lblUretimSaati,
            this.lblBrutAgirlik,
            this.lblNetAgirlik,
            this.lblBolgeKodu,
            this.txtUnvan,
            this.txtSiparisNo,
            this.txtStokKodu,
            this.txtStokAdi,
            this.txtBirimCevrimi,
            this.txtUretimTarihi,
            this.txtUretimSaati,
            this.txtBrutAgirlik,
            this.txtNetAgirlik,
            this.btnTerazidenOku,
            this.btnUretimiBaslat,
            this.txtTerazidenOkunanDeger,
            this.cmbBolgeKodu,
            this.btnUret,
            this.cmbTranspalet,
            this.lblTransPalet,
            this.txtMusteriKodu,
            this.lblSele,
            this.cmbSeleDarasi,
            this.cmbDepo,
            this.lblDepo,
            this.groupBox1,
            this.btnEtiketYazNumaradan,
            this.label7,
            this.txtEtiketNumarasi,
            this.btnSarfDegistir,
            this.btnStokSec,
            this.label8,
            this.btnBirimDegistir,
            this.lblDepoMesaj,
            this.cmbPalet,
            this.lblPalet,
            this.txtSeleKutuMiktari,
            this.btnMusteriSec,
            this.lblKalite,
            this.lblUretim,
            this.lblVardiya,
            this.cmbKalite,
            this.cmbUretim,
            this.cmbVardiya,
            this.cmbPlaka,
            this.lblPlaka,
            this.cmbCesit,
            this.lblCesit,
            this.lblMusteriKodu,
            this.btnPlakaKaydet,
            this.label17,
            this.cmbSipariler,
            this.groupBoxKasa,
            this.cmbKamyonTurSayisi,
            this.lblReworkMesaj,
            this.btnEtiketSec,
            this.txtSecilenEtiketNumarasi,
            this.txtGGNNo,
            this.lblGGNLotno,
            this.lblKamyonTurSayisi,
            this.cmbRenk,
            this.lblRenk,
            this.txtLotNoTraceNumber,
            this.lblLotNo,
            this.txtTraceNumber,
            this.lblTraceNumber,
            this.txtUretici,
            this.lblUretici,
            this.btnRehberUreticiSec,
            this.btnGGNTemizle,
            this.txtAdresKodu,
            this.lblAdresKodu,
            this.chkEksikPalet,
            this.btnSiparisSec,
            this.lblBirimKodu,
            this.txtBelgeNo,
            this.label4,
            this.txtAciklama,
            this.lblAktifSezon,
            this.btnManuelEkle,
            this.lblTeraziMesaj,
            this.chkManuelEtiketYazilsin,
            this.lblReceteAgirlikAdi,
            this.lblReceteAgirlik,
            this.lblAktifIslem,
            this.lblBelgeNo,
            this.txtBelgeNumarasi});
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1600, 900);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.KeyPreview = true;
            this.Name = "frmUretim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Üretim";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

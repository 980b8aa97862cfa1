/*
 * Handles one scanned barcode on the production screen. It looks up the stock card for the barcode
 * and an active work order for that stock, then works out the produced quantity and the weights.
 * It reserves a free label number and writes a production row to ZZZ_TABLOURETIM and a placement
 * row to ZZZ_ADRESYERLESIM, both carrying the same TakipNo. One branch serves planned work orders
 * and the empty type; the other serves the remaining types and adds order-linked totals and pallet
 * splitting. After the branch it refreshes work order and order line texts, prints the label,
 * resets the form and restarts timer1; scans that arrive while timer1 is enabled are dropped. SQL
 * errors are written to a daily error file and shown in red on btnSonuc.
 */
using System;
using LogoUretim.Module.BusinessObjects.Model;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LogoUretim.Module.BusinessObjects.Enums;

namespace LogoUretim.Module
{
	public partial class frmUretim : Form
	{
		/// <summary>
		/// Key handler for the barcode box. Every key press runs the first few steps, but only
		/// Enter goes on to save anything. All database writes go through conn, which is reopened
		/// for each scan.
		/// </summary>
		private void Ekle(object sender, KeyEventArgs e)
		{
			// A fresh GUID is made on every key press, so each saved scan gets its own tracking
			// id. The production row and the placement row both get this same value, which links
			// the two.
			TakipNo = Guid.NewGuid().ToString();
			// Becomes 1 when the scale is not in use. It reaches the MANUELKAYIT column as the
			// last value in adresDegerleri.
			int manuelKayit = 0;
			if (!teraziKullanimiAktifmi)
			{
				manuelKayit = 1;
			}
			if (e.KeyCode != Keys.Return)
			{
				return;
			}
			// Production must be started first. Selecting the text lets the next scan overwrite
			// it.
			if (!uretimBasladimi)
			{
				txtBarkod.SelectAll();
				lblDepoMesaj.Text = "Başlat Tuşuna Basınız";
				return;
			}
			// Kept so it can be copied into ilkBarkod once a scan completes.
			ikinciBarkod = txtBarkod.Text;
			string depoKodu = secilenDepoNo.ToString();
			// The depot code is captured here as text and used as-is in both inserts. An empty
			// value stops the scan and asks for a depot.
			if (depoKodu == "")
			{
				cmbDepo.Focus();
				lblDepoMesaj.Text = "Depo Seçiniz";
				return;
			}
			// Seeds the label number from the last used sequence. Both branches take a fresh
			// number again from sonKaldigiSira before inserting.
			if (etiketNumarasi == "0" || etiketNumarasi == "")
			{
				etiketNumarasi = sonKaldigiSira().ToString();
			}
			string belgeNumarasi = txtBelgeNumarasi.Text;
			// timer1 serves as a cool-down. It is restarted after every completed scan, and any
			// Enter pressed while it is enabled only clears the barcode box.
			if (!timer1.Enabled)
			{
				// Extra placement columns shared by both branches. The eleven values must stay in
				// the same order as these eleven columns. The first eight placeholders are filled
				// by UretimAlanlariniEkle; the rest are isemriTipi, SATILDI 0 and manuelKayit.
				string adresKolonlari = "BOLGEKODU,KALITE,URETIM,VARDIYA,SELESAYISI,SELEMIKTARI,PLAKA,CESIT,ISEMRITIPI,SATILDI,MANUELKAYIT";
				string adresDegerleri = "@bolgeKodu,@kalite,@uretim,@vardiya,@seleSayisi,@seleMiktari,@plaka,@cesit,'" + isemriTipi + "',0," + manuelKayit + "";
				string aktarildi = "0";
				string barkod = txtBarkod.Text;
				// An empty barcode ends the scan silently, before any connection is opened.
				if (barkod == "")
				{
					return;
				}
				try
				{
					// Both connections are closed if already open and then reopened, so every scan
					// starts from a freshly opened state.
					if (conn.State == ConnectionState.Open)
					{
						conn.Close();
					}
					if (connLogo.State == ConnectionState.Open)
					{
						connLogo.Close();
					}
					conn.Open();
					connLogo.Open();
					// Matches the scanned text either as a barcode in TBLSTOKBAR or as a stock
					// code. Only stock rows whose I_YEDEK1 equals the user's unit number count,
					// and only the first matching row is read.
					SqlCommand barkodKomutu = new SqlCommand("SELECT B.BARKOD,B.STOK_KODU,S.STOK_ADI,I_YEDEK1,S.PAY_1,S.PAYDA_1,S.OLCU_BR1,S.OLCU_BR2,S.OLCU_BR3,S.PAY2,S.PAYDA2,S.PAY3,S.PAYDA3 FROM TBLSTSABIT S, TBLSTOKBAR B WHERE S.STOK_KODU=B.STOK_KODU AND (B.BARKOD=@barkod OR S.STOK_KODU=@barkod) AND I_YEDEK1 =" + frmGiris.kullanilanBirimNo, conn);
					barkodKomutu.Parameters.AddWithValue("@barkod", barkod);
					SqlDataReader barkodOkuyucu = barkodKomutu.ExecuteReader();
					bool barkodBulundu = false;
					string stokNo = "";
					string stokAdi = "";
					string birim = "";
					// Defaults of 1 keep every ratio neutral when no stock row is found.
					double pay = 1.0;
					double payda = 1.0;
					double pay2 = 1.0;
					double payda2 = 1.0;
					double pay3 = 1.0;
					double payda3 = 1.0;
					double cevrim = 1.0;
					if (barkodOkuyucu.Read())
					{
						barkodBulundu = true;
						stokNo = barkodOkuyucu["STOK_KODU"].ToString();
						// The stock name is passed through mob.ZararliKarakterTemizle because it
						// is later concatenated into the insert text.
						stokAdi = mob.ZararliKarakterTemizle(barkodOkuyucu["STOK_ADI"].ToString());
						double.Parse(barkodOkuyucu["PAY_1"].ToString());
						double.Parse(barkodOkuyucu["PAYDA_1"].ToString());
						// Conversion ratios for the second and third units. They are used when the
						// work order or the user works in unit 2 or 3.
						pay2 = double.Parse(barkodOkuyucu["PAY2"].ToString());
						payda2 = double.Parse(barkodOkuyucu["PAYDA2"].ToString());
						pay3 = double.Parse(barkodOkuyucu["PAY3"].ToString());
						payda3 = double.Parse(barkodOkuyucu["PAYDA3"].ToString());
						// The main unit ratio and the unit code come from StokDetay, not from the
						// barcode query. For example, pay 1 and payda 12 give cevrim 12.
						NorveliaIslemleri stokIslemleri = new NorveliaIslemleri();
						Stok stok = stokIslemleri.StokDetay(stokNo, frmGiris.kullanilanBirimNo);
						pay = stok.Pay;
						payda = stok.Payda;
						birim = stok.BirimKodu;
						cevrim = payda / pay;
					}
					// Closed before the next command runs, because this connection can serve only
					// one open reader at a time.
					barkodOkuyucu.Close();
					// With an incomplete pallet, the typed conversion replaces both cevrim and
					// pay, while payda stays from the stock card. For example, text "8" with payda
					// 1 and miktar 1 gives a produced quantity of 8. Non-numeric text throws a
					// FormatException, which the SqlException handler does not catch.
					if (chkEksikPalet.Checked)
					{
						cevrim = double.Parse(txtBirimCevrimi.Text);
						pay = cevrim;
					}
					string isEmriNo = "";
					string partiNo = "";
					string siparisKosulu = "";
					int birimNo = 1;
					// The order filter is added only when an order number is typed. The @siparisNo
					// parameter is always supplied, even when the filter is absent. Only the first
					// active work order row is used, and birimNo stays 1 when none is found.
					if (txtSiparisNo.Text != "")
					{
						siparisKosulu = " AND SIPARISNUMARASI=@siparisNo";
					}
					SqlCommand isEmriSorgusu = new SqlCommand("SELECT ISEMRINO,PARTINO,BIRIMNO FROM ZZZ_ISEMIRLERI WHERE AKTIF=1 AND STOKKODU=@stokKodu" + siparisKosulu, conn);
					isEmriSorgusu.Parameters.AddWithValue("@stokKodu", stokNo);
					isEmriSorgusu.Parameters.AddWithValue("@siparisNo", txtSiparisNo.Text);
					SqlDataReader isEmriOkuyucu = isEmriSorgusu.ExecuteReader();
					if (isEmriOkuyucu.Read())
					{
						isEmriNo = isEmriOkuyucu["ISEMRINO"].ToString();
						partiNo = isEmriOkuyucu["PARTINO"].ToString();
						birimNo = int.Parse(isEmriOkuyucu["BIRIMNO"].ToString());
					}
					isEmriOkuyucu.Close();
					string siparisNumarasi = "";
					bool isEmriBulundu = false;
					string transpalet = "0";
					string palet = "0";
					string seleSayisi = "0";
					string seleMiktari = "0";
					string netAgirlikMetni = "";
					string brutAgirlikMetni = "0";
					// Empty pallet, transpallet, crate and tare fields become "0" so the
					// parameters always carry a value.
					if (cmbTranspalet.Text == "")
					{
						transpalet = "0";
					}
					else
					{
						transpalet = cmbTranspalet.Text;
					}
					if (cmbPalet.Text == "")
					{
						palet = "0";
					}
					else
					{
						palet = cmbPalet.Text;
					}
					seleSayisi = ((!(txtSeleKutuMiktari.Text == "")) ? txtSeleKutuMiktari.Text : "0");
					seleMiktari = ((!(cmbSeleDarasi.Text == "")) ? cmbSeleDarasi.Text : "0");
					netAgirlikMetni = txtNetAgirlik.Text;
					brutAgirlikMetni = txtBrutAgirlik.Text;
					// For planned production, the work order card supplies the order number.
					// isEmriBulundu is set only here, so it stays false for every other type.
					if (isemriTipi == "PLANLI")
					{
						// Calls IsEmriDetay until it returns a card, or runs it just once when the
						// work order number is empty.
						do
						{
							IsEmriKartlari isEmriKartlari = norveliaIslemleri.IsEmriDetay(isEmriNo);
							if (isEmriKartlari != null)
							{
								isEmriBulundu = true;
								siparisNumarasi = isEmriKartlari.SiparisNumarasi;
							}
						}
						while (!isEmriBulundu && isEmriNo != "");
						// If the work order is already tied to a depot, that depot is selected and
						// the combo is locked. depoKodu was captured earlier, so the production
						// row of this scan keeps the earlier text.
						string isEmriDeposu = isEmriHangiDepoyaKayitEdilmis(isEmriNo);
						if (isEmriDeposu != "")
						{
							for (int i = 0; i < cmbDepo.Items.Count; i++)
							{
								if (cmbDepo.Items[i].ToString() == isEmriDeposu)
								{
									cmbDepo.SelectedIndex = i;
									cmbDepo.Enabled = false;
									lblDepoMesaj.Text = "Depo Değiştirilemez. Bu Depoya Giriş Yapmalısınız.";
									break;
								}
							}
						}
						else
						{
							cmbDepo.Enabled = true;
							lblDepoMesaj.Text = "";
						}
					}
					// Taken for a planned scan whose work order was found, or for an empty type.
					// Since isEmriBulundu is only set for PLANLI, a PLANLI scan without a work
					// order matches neither branch, and only the common steps after the branches
					// run.
					if ((barkodBulundu && isemriTipi == "PLANLI" && isEmriBulundu) || (barkodBulundu && isemriTipi == "" && !isEmriBulundu))
					{
						double miktar = 1.0;
						// A non-numeric quantity falls back to 1 instead of failing.
						try
						{
							miktar = double.Parse(txtMiktar.Text);
						}
						catch
						{
							miktar = 1.0;
						}
						// Example: miktar 2, pay 1, payda 1 gives 2. With an incomplete pallet
						// where pay is 8 and payda 1, it gives 16.
						double uretilenMiktar = miktar * (pay / payda);
						// When the work order's unit differs from the user's unit and is not 1,
						// the amount is divided by that unit's pay times payda. Example: 24 with
						// pay2 12 and payda2 1 gives 2.
						if (frmGiris.kullanilanBirimNo != birimNo && birimNo != 1)
						{
							if (birimNo == 2)
							{
								uretilenMiktar /= payda2 * pay2;
							}
							else if (birimNo == 3)
							{
								uretilenMiktar /= payda3 * pay3;
							}
						}
						string bolgeKodu = cmbBolgeKodu.Text;
						double netAgirlik = 0.0;
						double brutAgirlik = 0.0;
						// With no net weight typed, the stock's pallet net weight is used, and
						// gross defaults to that net value when also empty. When net is typed,
						// gross is parsed as well, so an empty gross then throws a
						// FormatException.
						if (txtNetAgirlik.Text == "")
						{
							netAgirlik = mob.StokPaletNetAgirlik(stokNo);
							brutAgirlik = (txtBrutAgirlik.Text == "") ? netAgirlik : double.Parse(txtBrutAgirlik.Text);
						}
						else
						{
							netAgirlik = double.Parse(txtNetAgirlik.Text);
							brutAgirlik = double.Parse(txtBrutAgirlik.Text);
						}
						// Reserves a label number. If the number already exists as a label it
						// waits and asks again; while it is already recorded in production it
						// waits and takes the next one. The loop ends only with a number that is
						// neither empty nor "0". The sleeps run on the UI thread, so the form
						// stops responding while it waits.
						while (true)
						{
							etiketNumarasi = sonKaldigiSira().ToString();
							if (etiketVarmi(etiketNumarasi))
							{
								Thread.Sleep(1241);
								continue;
							}
							while (etiketUretimeKayitEdildimi(etiketNumarasi))
							{
								Thread.Sleep(1367);
								etiketNumarasi = sonKaldigiSira().ToString();
							}
							if (etiketNumarasi != "" && etiketNumarasi != "0")
							{
								break;
							}
						}
						string ekKolonlar;
						string ekDegerler;
						// The insert repeats until etiketUretimeKayitEdildimi finds the row. Each
						// attempt is logged, and a failed check adds a second log entry tagged -2
						// before retrying with the same label and TakipNo.
						while (true)
						{
							ekKolonlar = ("SEZON,EVRAKTIPI,FABRIKAKODU,FIRMANO,DONEMNO,ORJNET,ORJBRUT,TRANSPALET,PALET,SELESAYISI,SELEMIKTARI");
							// Numbers are formatted with the current culture, so a decimal comma
							// is turned into a dot for the SQL literal; for example 12,5 is
							// written as '12.5'.
							ekDegerler = ("'" + frmGiris.parametreAktifSezon + "','" + evrakTipi.ToString() + "','" + frmGiris.fabrikaKodu + "'," + frmGiris.firmaNo + ",'" + frmGiris.donemNo.ToString() + "','" + netAgirlik.ToString().Replace(",", ".") + "','" + brutAgirlik.ToString().Replace(",", ".") + "',@transpalet,@palet,@paletSeleSayisi,@paletSeleMiktari");
							// isemriEtiketUretimTarihi is inserted as a raw SQL expression, not a
							// quoted value. ETIKETYAZDIRILDIMI is written as 1 in this branch.
							string uretimSql = "INSERT INTO ZZZ_TABLOURETIM (SUBE_KODU,STOK_KODU,STOK_ADI,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,BARKOD,FISNO,AKTARILDI,CSUBE_KODU,CDEPO_KODU,ISEMRINO,PARTINO,BOLGEKODU,NETAGIRLIK,BRUTAGIRLIK,URETIMNOKTASI,ETIKETNUMARASI,SIPARISNUMARASI,ETIKETYAZDIRILDIMI,TIPI,REWORK,GGNLOTNO,TAKIPNO," + ekKolonlar + ",BELGENUMARASI) VALUES ('" + frmGiris.subeKodu + "','" + stokNo + "','" + stokAdi + "','" + depoKodu + "','" + cevrim.ToString().Replace(",", ".") + "','" + uretilenMiktar.ToString().Replace(",", ".") + "'," + isemriEtiketUretimTarihi + ",'Uretim',@barkod,''," + aktarildi + ",0,'" + depoKodu + "','" + isEmriNo + "','" + partiNo + "',@bolgeKodu,'" + netAgirlik.ToString().Replace(",", ".") + "','" + brutAgirlik.ToString().Replace(",", ".") + "','" + frmGiris.istasyonNo + "','" + etiketNumarasi + "','" + siparisNumarasi + "',1,'" + isemriTipi + "'," + rework + ",@ggnLotNo,'" + TakipNo + "'," + ekDegerler + ",@belgeNumarasi)";
							SqlCommand uretimKomutu = new SqlCommand(uretimSql, conn);
							uretimKomutu.Parameters.AddWithValue("@barkod", barkod);
							uretimKomutu.Parameters.AddWithValue("@bolgeKodu", bolgeKodu);
							uretimKomutu.Parameters.AddWithValue("@ggnLotNo", txtGGNNo.Text.Replace(",", "."));
							uretimKomutu.Parameters.AddWithValue("@transpalet", transpalet);
							uretimKomutu.Parameters.AddWithValue("@palet", palet);
							uretimKomutu.Parameters.AddWithValue("@paletSeleSayisi", seleSayisi.Replace(",", "."));
							uretimKomutu.Parameters.AddWithValue("@paletSeleMiktari", seleMiktari.Replace(",", "."));
							uretimKomutu.Parameters.AddWithValue("@belgeNumarasi", belgeNumarasi);
							uretimKomutu.ExecuteNonQuery();
							NorveliaIslemleri.Logologkaydet("ZZZ_TABLOURETIM", uretimSql, DateTime.Now.ToString(), etiketNumarasi);
							if (etiketUretimeKayitEdildimi(etiketNumarasi))
							{
								break;
							}
							NorveliaIslemleri.Logologkaydet("ZZZ_TABLOURETIM-2", uretimSql, DateTime.Now.ToString(), etiketNumarasi);
						}
						// The work order totals and the placement row are written only after the
						// production row is confirmed.
						if (etiketUretimeKayitEdildimi(etiketNumarasi))
						{
							// Adds this scan's quantity and weights onto the active work order row
							// for the same stock and work order number.
							string isEmriGuncellemeSql = "UPDATE ZZZ_ISEMIRLERI SET URETILENMIKTAR=URETILENMIKTAR+" + uretilenMiktar.ToString().Replace(",", ".") + ",NETAGIRLIK=NETAGIRLIK+" + netAgirlik.ToString().Replace(",", ".") + ",BRUTAGIRLIK=BRUTAGIRLIK+" + brutAgirlik.ToString().Replace(",", ".") + "  WHERE AKTIF=1 AND STOKKODU='" + stokNo + "' AND ISEMRINO='" + isEmriNo + "'";
							SqlCommand isEmriGuncellemeKomutu = new SqlCommand(isEmriGuncellemeSql, conn);
							NorveliaIslemleri.Logologkaydet("ZZZ_ISEMIRLERI", isEmriGuncellemeSql, DateTime.Now.ToString(), etiketNumarasi);
							isEmriGuncellemeKomutu.ExecuteNonQuery();
							SqlDataReader hammaddeOkuyucu = new SqlCommand("SELECT TOP 1 * FROM ZZZ_ADRESYERLESIM  WHERE SILINDIMI=0 AND ADRESKODU='100' AND FISNO='" + isEmriNo + "' AND STOKKODU='" + stokNo + "' AND GIRISCIKISTIPI='G' AND TIPI='ADRESLEME' AND EVRAKTIPI='HammaddeGiris' AND BIRIMKODU='" + birim + "'", conn).ExecuteReader();
							hammaddeOkuyucu.Read();
							hammaddeOkuyucu.Close();
							// The truck tour count falls back to "0" when the combo is empty.
							string turSayisi = "0";
							if (cmbKamyonTurSayisi.Text != "")
							{
								turSayisi = cmbKamyonTurSayisi.Text;
							}
							string traceNumber = txtTraceNumber.Text;
							string lotNo = txtLotNoTraceNumber.Text;
							string uretici = txtUretici.Text;
							// For placement, NETAGIRLIK and BRUTAGIRLIK take the raw text fields
							// through parameters, while ORJNET and ORJBRUT take the computed
							// values. When no net weight was typed, the former get empty text and
							// the latter get the pallet weight.
							ekKolonlar = "SEZON,EVRAKTIPI,FABRIKAKODU,FIRMANO,DONEMNO,ORJNET,ORJBRUT,TRANSPALET,PALET,NETAGIRLIK,BRUTAGIRLIK";
							ekDegerler = "'" + frmGiris.parametreAktifSezon + "','" + evrakTipi.ToString() + "','" + frmGiris.fabrikaKodu + "'," + frmGiris.firmaNo + ",'" + frmGiris.donemNo.ToString() + "','" + netAgirlik.ToString().Replace(",", ".") + "','" + brutAgirlik.ToString().Replace(",", ".") + "',@transpalet,@palet,@netAgirlik,@brutAgirlik";
							// ADRESKODU '100', entry type 'G' and TIPI 'ADRESLEME' are the same
							// values the pallet-split update later filters on. virmanEtiket is
							// concatenated without quotes, so its default "NULL" becomes SQL NULL.
							string adresSql = "INSERT INTO ZZZ_ADRESYERLESIM (ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,MIKTAR,PAY,PAYDA,YERLESTIRMETARIHI,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU,GELENID,FISNO,ASILCARI,ADRESCARI,SILINDIMI,ETIKETNUMARASI,SIPARISNUMARASI," + adresKolonlari + ",REWORK,TURSAYISI,VIRMANETIKET,GGNLOTNO,TAKIPNO,TRACENUMBER,LOTNO,URETICI," + ekKolonlar + ",ACIKLAMA,BELGENUMARASI) VALUES ('100','" + stokNo + "','" + partiNo + "'," + isemriEtiketUretimTarihi + ",'" + birim + "','" + uretilenMiktar.ToString().Replace(",", ".") + "','" + pay.ToString().Replace(",", ".") + "','" + payda.ToString().Replace(",", ".") + "'," + isemriEtiketUretimTarihi + ",'G','ADRESLEME','" + frmGiris.istasyonNo + "'," + frmGiris.subeKodu + ",'" + secilenDepoNo + "',0,'" + isEmriNo + "',@asilCari,'',0,'" + etiketNumarasi + "','" + siparisNumarasi + "'," + adresDegerleri + "," + rework + ",@turSayisi," + virmanEtiket + ",@ggnLotNo,'" + TakipNo + "',@traceNumber,@lotNo,@uretici," + ekDegerler + ",@aciklama,@belgeNumarasi)";
							SqlCommand adresKomutu = new SqlCommand(adresSql, conn);
							// Adds the eight parameters that adresDegerleri refers to. It must run
							// before ExecuteNonQuery.
							UretimAlanlariniEkle(adresKomutu);
							adresKomutu.Parameters.AddWithValue("@asilCari", txtMusteriKodu.Text);
							adresKomutu.Parameters.AddWithValue("@turSayisi", turSayisi);
							adresKomutu.Parameters.AddWithValue("@ggnLotNo", txtGGNNo.Text.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@traceNumber", traceNumber.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@lotNo", lotNo.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@uretici", uretici.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@transpalet", transpalet);
							adresKomutu.Parameters.AddWithValue("@palet", palet);
							adresKomutu.Parameters.AddWithValue("@netAgirlik", netAgirlikMetni.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@brutAgirlik", brutAgirlikMetni.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@aciklama", txtAciklama.Text.Replace(",", ".").Replace("-", ".").Replace("+", "."));
							adresKomutu.Parameters.AddWithValue("@belgeNumarasi", belgeNumarasi);
							adresKomutu.ExecuteNonQuery();
							NorveliaIslemleri.Logologkaydet("ZZZ_ADRESYERLESIM", adresSql, DateTime.Now.ToString(), etiketNumarasi);
							// In a rework, etiketSilRework receives the transfer label together
							// with the newly written label.
							if (isemriTipiReworkIslemimi)
							{
								etiketSilRework(virmanEtiket, etiketNumarasi);
							}
							// Appends type, barcode and time to a daily approval file in the Txt
							// folder beside the executable. That folder must already exist.
							TextWriter onayDosyasi = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath) + "\\Txt\\Onay_" + $"{DateTime.Now:yyyy-MM-dd}" + ".txt", append: true, Encoding.Default);
							onayDosyasi.WriteLine(isemriTipi + ";" + barkod + ";" + $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}");
							onayDosyasi.Close();
							btnSonuc.BackColor = Color.Green;
							btnSonuc.Text = "OK";
							// A new tracking id is made so that any later write in this form does
							// not reuse the saved one.
							TakipNo = Guid.NewGuid().ToString();
						}
						// Runs whether or not the row was confirmed, ready for the next scan.
						txtBarkod.Text = "";
						txtBarkod.Focus();
					}
					else if (barkodBulundu && isemriTipi != "PLANLI" && !isEmriBulundu)
					{
						// The branch for non-empty types other than PLANLI. These never have
						// isEmriBulundu set.
						double miktar = 1.0;
						try
						{
							miktar = double.Parse(txtMiktar.Text);
						}
						catch
						{
							miktar = 1.0;
						}
						double uretilenMiktar = 0.0;
						// birimNo is forced to the user's unit, so the work order's unit from the
						// query above plays no part here.
						birimNo = frmGiris.kullanilanBirimNo;
						uretilenMiktar = miktar * (pay / payda);
						// The unit code is read from the stock code in txtStokKodu, not from the
						// scanned stock. HAL types use the season's hal unit number instead. When
						// the crate count is mandatory and no unit is found, "KUTU" is used.
						string birimKodu = norveliaIslemleri.StokBirimBul(txtStokKodu.Text, birimNo);
						if (isemriTipi.Contains("HAL"))
						{
							birimKodu = norveliaIslemleri.StokBirimBul(txtStokKodu.Text, islemYapilacakSezon.HalBirimNumarasi);
						}
						if (AlanZorunlumu(isemriTipi, "KasaSayisiZorunlu", isemriTipiReworkIslemimi) && birimKodu == "")
						{
							birimKodu = "KUTU";
						}
						if (birimNo != 1)
						{
							if (birimNo == 2)
							{
								uretilenMiktar /= payda2 * pay2;
							}
							else if (birimNo == 3)
							{
								uretilenMiktar /= payda3 * pay3;
							}
						}
						// The saved quantity depends on the type. It is 1 per scan by default, the
						// crate count for 2.KALITEMARKET, 2.KALITE and HAL types, and miktar times
						// pay over payda for HAMMADDE; for example, HAMMADDE with miktar 3 and a
						// 1/1 ratio gives 3.
						uretilenMiktar = 1.0;
						if (isemriTipi == "2.KALITEMARKET" || isemriTipi == "2.KALITE" || isemriTipi.Contains("HAL"))
						{
							uretilenMiktar = double.Parse(txtKasaSayisi.Text);
						}
						else if (isemriTipi == "HAMMADDE")
						{
							uretilenMiktar = miktar * (pay / payda);
						}
						string bolgeKodu = cmbBolgeKodu.Text;
						double netAgirlik = 0.0;
						double brutAgirlik = 0.0;
						// With no weights typed, both weights equal the quantity; for example, 40
						// crates of 2.KALITE give net 40 and gross 40.
						if (txtNetAgirlik.Text == "")
						{
							netAgirlik = uretilenMiktar;
							brutAgirlik = uretilenMiktar;
						}
						else
						{
							netAgirlik = double.Parse(txtNetAgirlik.Text);
							brutAgirlik = double.Parse(txtBrutAgirlik.Text);
						}
						// A typed order number is carried into both rows and triggers the work
						// order update below.
						if (txtSiparisNo.Text != "")
						{
							siparisNumarasi = txtSiparisNo.Text;
						}
						// A pallet split needs a source label and must not take more than that
						// label holds. For example, a label with 30 and a crate count of 40 shows
						// the limit message and stops before any insert.
						if (!isemriTipiReworkIslemimi && evrakTipi == NorveliaVeLogoEvrakTipi.PaletBozma)
						{
							if (txtSecilenEtiketNumarasi.Text == "")
							{
								lblDepoMesaj.Text = "Bozulacak Palet Seçiniz....";
								txtSecilenEtiketNumarasi.Focus();
								return;
							}
							double etiketMiktari = etiketMiktarBul(txtSecilenEtiketNumarasi.Text);
							if (etiketMiktari < double.Parse(txtKasaSayisi.Text))
							{
								lblDepoMesaj.Text = etiketMiktari + " Kadar üretilen etiketten fazla alamazsınız.";
								return;
							}
						}
						// The same label reservation as the planned branch, but without the
						// production-row check.
						while (true)
						{
							etiketNumarasi = sonKaldigiSira().ToString();
							if (etiketVarmi(etiketNumarasi))
							{
								Thread.Sleep(1241);
								continue;
							}
							if (etiketNumarasi != "" && etiketNumarasi != "0")
							{
								break;
							}
						}
						string uretimTarihi = isemriEtiketUretimTarihi;
						string ekKolonlar = ("ORJNET,ORJBRUT,TRANSPALET,PALET,SELESAYISI,SELEMIKTARI");
						string ekDegerler = ("'" + netAgirlik.ToString().Replace(",", ".") + "','" + brutAgirlik.ToString().Replace(",", ".") + "',@transpalet,@palet,@paletSeleSayisi,@paletSeleMiktari");
						// Here the order number is passed as a parameter and ETIKETYAZDIRILDIMI is
						// written as '0'.
						string uretimSql = "INSERT INTO ZZZ_TABLOURETIM (SUBE_KODU, STOK_KODU, STOK_ADI, DEPO_KODU, CEVRIM, MIKTAR, TARIH, ACIKLAMA, BARKOD, FISNO, AKTARILDI, CSUBE_KODU, CDEPO_KODU, ISEMRINO, PARTINO, BOLGEKODU, NETAGIRLIK, BRUTAGIRLIK, URETIMNOKTASI, ETIKETNUMARASI, SIPARISNUMARASI, ETIKETYAZDIRILDIMI, TIPI, REWORK, TAKIPNO, SEZON, EVRAKTIPI, FABRIKAKODU, FIRMANO, DONEMNO," + ekKolonlar + ",BELGENUMARASI)  VALUES ('" + frmGiris.subeKodu + "', '" + stokNo + "', '" + stokAdi + "', '" + depoKodu + "', '" + cevrim.ToString().Replace(",", ".") + "', '" + uretilenMiktar.ToString().Replace(",", ".") + "', " + uretimTarihi + ", 'Uretim', @barkod, '', " + aktarildi + ", 0, '" + depoKodu + "', '" + isEmriNo + "', '" + partiNo + "', @bolgeKodu, '" + netAgirlik.ToString().Replace(",", ".") + "', '" + brutAgirlik.ToString().Replace(",", ".") + "', '" + frmGiris.istasyonNo + "', '" + etiketNumarasi + "', @siparisNumarasi, '0', '" + isemriTipi + "', '" + rework + "', '" + TakipNo + "', '" + frmGiris.parametreAktifSezon + "', '" + evrakTipi.ToString() + "', '" + frmGiris.fabrikaKodu + "', '" + frmGiris.firmaNo + "', '" + frmGiris.donemNo.ToString() + "'," + ekDegerler + ",@belgeNumarasi )";
						SqlCommand uretimKomutu = new SqlCommand(uretimSql, conn);
						uretimKomutu.Parameters.AddWithValue("@barkod", barkod);
						uretimKomutu.Parameters.AddWithValue("@bolgeKodu", bolgeKodu);
						uretimKomutu.Parameters.AddWithValue("@siparisNumarasi", siparisNumarasi);
						uretimKomutu.Parameters.AddWithValue("@transpalet", transpalet);
						uretimKomutu.Parameters.AddWithValue("@palet", palet);
						uretimKomutu.Parameters.AddWithValue("@paletSeleSayisi", seleSayisi.Replace(",", "."));
						uretimKomutu.Parameters.AddWithValue("@paletSeleMiktari", seleMiktari.Replace(",", "."));
						uretimKomutu.Parameters.AddWithValue("@belgeNumarasi", belgeNumarasi);
						// The SQL is logged before it runs. The follow-up writes run only when
						// exactly one row was inserted.
						NorveliaIslemleri.Logologkaydet("ZZZ_TABLOURETIM", uretimSql, DateTime.Now.ToString(), etiketNumarasi);
						if (uretimKomutu.ExecuteNonQuery() == 1)
						{
							if (siparisNumarasi != "")
							{
								// The work order is found from the typed order and stock code. The
								// row update is then followed by IsEmriMiktarGuncelle and
								// IsEmriDetay, so the order line note shows the fresh totals.
								string isEmriNumarasi = mob.isEmriNumarasiBul(txtSiparisNo.Text, txtStokKodu.Text);
								if (isEmriNumarasi != "")
								{
									string isEmriGuncellemeSql = "UPDATE ZZZ_ISEMIRLERI SET URETILENMIKTAR=URETILENMIKTAR+" + uretilenMiktar.ToString().Replace(",", ".") + ",NETAGIRLIK=NETAGIRLIK+" + netAgirlik.ToString().Replace(",", ".") + ",BRUTAGIRLIK=BRUTAGIRLIK+" + brutAgirlik.ToString().Replace(",", ".") + "  WHERE STOKKODU=@stokKodu AND SIPARISNUMARASI=@siparisNumarasi AND ISEMRINO=@isEmriNo";
									SqlCommand isEmriKomutu = new SqlCommand(isEmriGuncellemeSql, conn);
									isEmriKomutu.Parameters.AddWithValue("@stokKodu", stokNo);
									isEmriKomutu.Parameters.AddWithValue("@siparisNumarasi", siparisNumarasi);
									isEmriKomutu.Parameters.AddWithValue("@isEmriNo", isEmriNumarasi);
									isEmriKomutu.ExecuteNonQuery();
									norveliaIslemleri.IsEmriMiktarGuncelle(isEmriNumarasi);
									IsEmriKartlari isEmriKartlari = norveliaIslemleri.IsEmriDetay(isEmriNumarasi);
									string siparisSatirAciklamasi = "İşEmri :" + isEmriNumarasi + " Üretilecek Miktar:" + isEmriKartlari.Miktar + " " + isEmriKartlari.BirimKodu + " Üretilen Miktar : " + isEmriKartlari.UretilenMiktar + " " + isEmriKartlari.BirimKodu + " Net:" + isEmriKartlari.NetAgirlik;
									// Commas are turned into dots, so decimal commas such as 12,5
									// appear as 12.5 in the note written into the order line's
									// LINEEXP.
									siparisSatirAciklamasi = siparisSatirAciklamasi.Replace(",", ".");
									string siparisSatirSql = "UPDATE LG_126_01_ORFLINE SET LINEEXP='" + siparisSatirAciklamasi + "' WHERE LOGICALREF=" + isEmriKartlari.OrderLineLogicalref;
									// After the order line note,
									// LogoSiparisMasterAciklamalariGuncelle refreshes the order
									// header notes for the same order.
									norveliaIslemleri.SQLCalistirLogo(siparisSatirSql, 0f);
									norveliaIslemleri.LogoSiparisMasterAciklamalariGuncelle(isEmriKartlari.SiparisNumarasi);
								}
							}
							string turSayisi = "0";
							if (cmbKamyonTurSayisi.Text != "")
							{
								turSayisi = cmbKamyonTurSayisi.Text;
							}
							string traceNumber = txtTraceNumber.Text;
							string lotNo = txtLotNoTraceNumber.Text;
							string uretici = txtUretici.Text;
							string adresEkKolonlari = "SEZON,EVRAKTIPI,FABRIKAKODU,FIRMANO,DONEMNO,ORJNET,ORJBRUT,TRANSPALET,PALET,NETAGIRLIK,BRUTAGIRLIK";
							string adresEkDegerleri = "'" + frmGiris.parametreAktifSezon + "','" + evrakTipi.ToString() + "','" + frmGiris.fabrikaKodu + "'," + frmGiris.firmaNo + ",'" + frmGiris.donemNo.ToString() + "','" + netAgirlik.ToString().Replace(",", ".") + "','" + brutAgirlik.ToString().Replace(",", ".") + "',@transpalet,@palet,@netAgirlik,@brutAgirlik";
							string adresSql = "INSERT INTO ZZZ_ADRESYERLESIM (ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,MIKTAR,PAY,PAYDA,YERLESTIRMETARIHI,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU,GELENID,FISNO,ASILCARI,ADRESCARI,SILINDIMI,ETIKETNUMARASI,SIPARISNUMARASI," + adresKolonlari + ",REWORK,TURSAYISI,VIRMANETIKET,TAKIPNO,TRACENUMBER,LOTNO,URETICI,RENK," + adresEkKolonlari + ",ACIKLAMA,BELGENUMARASI) VALUES ('100','" + stokNo + "','" + partiNo + "'," + uretimTarihi + ",'" + birimKodu + "','" + uretilenMiktar.ToString().Replace(",", ".") + "','" + pay.ToString().Replace(",", ".") + "','" + payda.ToString().Replace(",", ".") + "'," + uretimTarihi + ",'G','ADRESLEME','" + frmGiris.istasyonNo + "'," + frmGiris.subeKodu + ",'" + secilenDepoNo + "',0,'" + isEmriNo + "',@asilCari,'',0,'" + etiketNumarasi + "',@siparisNumarasi," + adresDegerleri + "," + rework + ",@turSayisi," + virmanEtiket + ",'" + TakipNo + "',@traceNumber,@lotNo,@uretici,@renk," + adresEkDegerleri + ",@aciklama,@belgeNumarasi)";
							SqlCommand adresKomutu = new SqlCommand(adresSql, conn);
							UretimAlanlariniEkle(adresKomutu);
							adresKomutu.Parameters.AddWithValue("@asilCari", txtMusteriKodu.Text);
							adresKomutu.Parameters.AddWithValue("@siparisNumarasi", siparisNumarasi);
							adresKomutu.Parameters.AddWithValue("@turSayisi", turSayisi);
							adresKomutu.Parameters.AddWithValue("@traceNumber", traceNumber.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@lotNo", lotNo.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@uretici", uretici.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@renk", cmbRenk.Text);
							adresKomutu.Parameters.AddWithValue("@transpalet", transpalet);
							adresKomutu.Parameters.AddWithValue("@palet", palet);
							adresKomutu.Parameters.AddWithValue("@netAgirlik", netAgirlikMetni.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@brutAgirlik", brutAgirlikMetni.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@aciklama", txtAciklama.Text.Replace(",", ".").Replace("-", ".").Replace("+", "."));
							adresKomutu.Parameters.AddWithValue("@belgeNumarasi", belgeNumarasi);
							adresKomutu.ExecuteNonQuery();
							NorveliaIslemleri.Logologkaydet("ZZZ_ADRESYERLESIM", adresSql, DateTime.Now.ToString(), etiketNumarasi);
							if (isemriTipiReworkIslemimi)
							{
								// In a rework, the selected label becomes the transfer label just
								// before etiketSilRework. The insert above used the previous
								// value.
								virmanEtiket = txtSecilenEtiketNumarasi.Text;
								etiketSilRework(virmanEtiket, etiketNumarasi);
							}
							if (!isemriTipiReworkIslemimi && evrakTipi == NorveliaVeLogoEvrakTipi.PaletBozma)
							{
								etiketMiktarBul(txtSecilenEtiketNumarasi.Text);
								etiketNetAgirlikBul(txtSecilenEtiketNumarasi.Text);
								etiketBrutAgirlikBul(txtSecilenEtiketNumarasi.Text);
								// The source pallet is reduced in both tables by the crate count,
								// net, gross and crate number typed for the new label. SELEMIKTARI
								// is replaced, not reduced. Only unsold, undeleted placement rows
								// are touched.
								string adresPaletSql = "UPDATE ZZZ_ADRESYERLESIM SET MIKTAR=(MIKTAR-@kasaSayisi) , NETAGIRLIK =(NETAGIRLIK-@netAgirlik), BRUTAGIRLIK =(BRUTAGIRLIK-@brutAgirlik), SELESAYISI =(SELESAYISI-@seleSayisi), SELEMIKTARI =(@seleMiktari) WHERE GIRISCIKISTIPI='G' AND TIPI='ADRESLEME' AND ADRESKODU='100' AND ETIKETNUMARASI=@etiketNumarasi AND SATILDI=0 AND SILINDIMI=0";
								string uretimPaletSql = "UPDATE ZZZ_TABLOURETIM SET MIKTAR=(MIKTAR-@kasaSayisi) , NETAGIRLIK =(NETAGIRLIK-@netAgirlik), BRUTAGIRLIK =(BRUTAGIRLIK-@brutAgirlik), SELESAYISI =(SELESAYISI-@seleSayisi), SELEMIKTARI =(@seleMiktari) WHERE ETIKETNUMARASI=@etiketNumarasi AND SILINDIMI=0";
								foreach (string paletKomutMetni in new string[] { adresPaletSql, uretimPaletSql })
								{
									SqlCommand paletKomutu = new SqlCommand(paletKomutMetni, conn);
									paletKomutu.Parameters.AddWithValue("@kasaSayisi", txtKasaSayisi.Text.ToString().Replace(",", "."));
									paletKomutu.Parameters.AddWithValue("@netAgirlik", txtNetAgirlik.Text.ToString().Replace(",", "."));
									paletKomutu.Parameters.AddWithValue("@brutAgirlik", txtBrutAgirlik.Text.ToString().Replace(",", "."));
									paletKomutu.Parameters.AddWithValue("@seleSayisi", txtSeleKutuMiktari.Text.ToString().Replace(",", "."));
									paletKomutu.Parameters.AddWithValue("@seleMiktari", cmbSeleDarasi.Text.ToString().Replace(",", "."));
									paletKomutu.Parameters.AddWithValue("@etiketNumarasi", txtSecilenEtiketNumarasi.Text);
									paletKomutu.ExecuteNonQuery();
								}
							}
							TextWriter onayDosyasi = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath) + "\\Txt\\Onay_" + $"{DateTime.Now:yyyy-MM-dd}" + ".txt", append: true, Encoding.Default);
							onayDosyasi.WriteLine(isemriTipi + ";" + barkod + ";" + $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}");
							onayDosyasi.Close();
							btnSonuc.BackColor = Color.Green;
							btnSonuc.Text = "OK";
						}
						txtBarkod.Text = "";
						txtBarkod.Focus();
					}
					// Both connections are closed here; the follow-up calls below do not use them.
					conn.Close();
					connLogo.Close();
					// Runs only for a found planned work order. It repeats the total recalculation
					// and order note refresh that the other branch does inline.
					if (isEmriBulundu)
					{
						norveliaIslemleri.IsEmriMiktarGuncelle(isEmriNo);
						IsEmriKartlari isEmriKartlari = norveliaIslemleri.IsEmriDetay(isEmriNo);
						string siparisSatirAciklamasi = "İşEmri :" + isEmriNo + " Üretilecek Miktar:" + isEmriKartlari.Miktar + " " + isEmriKartlari.BirimKodu + " Üretilen Miktar : " + isEmriKartlari.UretilenMiktar + " " + isEmriKartlari.BirimKodu + " Net:" + isEmriKartlari.NetAgirlik;
						siparisSatirAciklamasi = siparisSatirAciklamasi.Replace(",", ".");
						string siparisSatirSql = "UPDATE LG_126_01_ORFLINE SET LINEEXP='" + siparisSatirAciklamasi + "' WHERE LOGICALREF=" + isEmriKartlari.OrderLineLogicalref;
						norveliaIslemleri.SQLCalistirLogo(siparisSatirSql, 0f);
						norveliaIslemleri.LogoSiparisMasterAciklamalariGuncelle(isEmriKartlari.SiparisNumarasi);
					}
					// The label is printed after either branch, and also when neither branch ran.
					etiketYazdir(sender, e);
					// A pallet split also reprints the reduced source pallet's label.
					if (!isemriTipiReworkIslemimi && evrakTipi == NorveliaVeLogoEvrakTipi.PaletBozma)
					{
						BozulanPaletEtiketiniYazdir(txtSecilenEtiketNumarasi.Text);
					}
					txtKasaSayisi.Text = "";
					txtBarkod.Text = "";
					lblDepoMesaj.Text = "Devam edebilirsiniz.";
					secilenSiparisNumarasiNedir = "";
					etiketNumarasi = "";
					// Customer and order fields are kept for 2.KALITEMARKET and HAL types so
					// consecutive scans can reuse them.
					if (isemriTipi != "2.KALITEMARKET")
					{
						if (!isemriTipi.Contains("HAL"))
						{
							txtUnvan.Text = "";
							txtMusteriKodu.Text = "";
							txtSiparisNo.Text = "";
						}
					}
					chkEksikPalet.Checked = false;
					if (isemriTipi == "PLANLI")
					{
						txtStokKodu.Text = "";
						txtStokAdi.Text = "";
					}
					if (isemriTipi == "SERBEST")
					{
						txtStokKodu.Text = "";
						txtStokAdi.Text = "";
					}
					// HAMMADDE keeps the depot, region, weight, quality, shift and production
					// fields between scans; every other type clears them.
					if (isemriTipi != "HAMMADDE")
					{
						txtBirimCevrimi.Text = "1";
						txtUretimTarihi.Text = "";
						txtUretimSaati.Text = "";
						cmbDepo.Text = "";
						cmbBolgeKodu.Text = "";
						txtNetAgirlik.Text = "";
						txtBrutAgirlik.Text = "";
						cmbKalite.Text = "";
						cmbVardiya.Text = "";
						cmbUretim.Text = "";
					}
					txtBelgeNo.Text = "";
					txtSecilenEtiketNumarasi.Text = "";
					txtAciklama.Text = "";
					// Resets the production date to the server's current time for the next insert,
					// unless it is set again before then.
					isemriEtiketUretimTarihi = "GETDATE()";
					// When a stock code was kept, its name is looked up again so the field shows a
					// current name.
					if (txtStokKodu.Text != "")
					{
						txtStokAdi.Text = mob.stokAdiBul(txtStokKodu.Text);
					}
					Text = isemriTipi + " " + txtStokKodu.Text + " Üretildi";
					isEmirleriListele();
					// Turning it off and on restarts its interval, so the cool-down counts from
					// this scan.
					timer1.Enabled = false;
					timer1.Enabled = true;
					ilkBarkod = ikinciBarkod;
					txtMiktar.Text = "1";
					// Resets to the text NULL, which makes the next placement insert write SQL
					// NULL into VIRMANETIKET.
					virmanEtiket = "NULL";
				}
				catch (SqlException ex)
				{
					// On any SQL error, both connections are closed, the error is appended to the
					// daily error file, and the message is shown. Other exception types are not
					// handled here.
					conn.Close();
					connLogo.Close();
					TextWriter hataDosyasi = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath) + "\\Txt\\Hata_" + $"{DateTime.Now:yyyy-MM-dd}" + ".txt", append: true, Encoding.Default);
					hataDosyasi.WriteLine(isemriTipi + ";" + barkod + ";" + $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}" + ";" + ex.Message);
					hataDosyasi.Close();
					btnSonuc.BackColor = Color.Red;
					btnSonuc.Text = "HATA";
					lblDepoMesaj.Text = ex.Message;
				}
			}
			else
			{
				// A scan that arrives during the cool-down is discarded.
				txtBarkod.Text = "";
			}
		}

		/// <summary>
		/// Adds the parameters that adresDegerleri refers to, taking their values from the form.
		/// The crate count goes in as typed, while the tare has its comma turned into a dot.
		/// </summary>
		private void UretimAlanlariniEkle(SqlCommand komut)
		{
			komut.Parameters.AddWithValue("@bolgeKodu", cmbBolgeKodu.Text);
			komut.Parameters.AddWithValue("@kalite", cmbKalite.Text);
			komut.Parameters.AddWithValue("@uretim", cmbUretim.Text);
			komut.Parameters.AddWithValue("@vardiya", cmbVardiya.Text);
			komut.Parameters.AddWithValue("@seleSayisi", txtSeleKutuMiktari.Text);
			komut.Parameters.AddWithValue("@seleMiktari", cmbSeleDarasi.Text.Replace(",", "."));
			komut.Parameters.AddWithValue("@plaka", cmbPlaka.Text);
			komut.Parameters.AddWithValue("@cesit", cmbCesit.Text);
		}
	}
}

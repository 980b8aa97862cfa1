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
		private void Ekle(object sender, KeyEventArgs e)
		{
			TakipNo = Guid.NewGuid().ToString();
			int num = 0;
			if (!teraziKullanimiAktifmi)
			{
				num = 1;
			}
			if (e.KeyCode != Keys.Return)
			{
				return;
			}
			if (!uretimBasladimi)
			{
				txtBarkod.SelectAll();
				lblDepoMesaj.Text = "Başlat Tuşuna Basınız";
				return;
			}
			ikinciBarkod = txtBarkod.Text;
			string text = secilenDepoNo.ToString();
			if (text == "")
			{
				cmbDepo.Focus();
				lblDepoMesaj.Text = "Depo Seçiniz";
				return;
			}
			if (etiketNumarasi == "0" || etiketNumarasi == "")
			{
				etiketNumarasi = sonKaldigiSira().ToString();
			}
			string text2 = txtBelgeNumarasi.Text;
			if (!timer1.Enabled)
			{
				string text3 = "BOLGEKODU,KALITE,URETIM,VARDIYA,SELESAYISI,SELEMIKTARI,PLAKA,CESIT,ISEMRITIPI,SATILDI,MANUELKAYIT";
				string text4 = "@bolgeKodu,@kalite,@uretim,@vardiya,@seleSayisi,@seleMiktari,@plaka,@cesit,'" + isemriTipi + "',0," + num + "";
				string text5 = "0";
				string text6 = "";
				text6 = txtBarkod.Text;
				if (!(text6 != ""))
				{
					return;
				}
				try
				{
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
					SqlCommand sqlCommand3 = new SqlCommand("SELECT B.BARKOD,B.STOK_KODU,S.STOK_ADI,I_YEDEK1,S.PAY_1,S.PAYDA_1,S.OLCU_BR1,S.OLCU_BR2,S.OLCU_BR3,S.PAY2,S.PAYDA2,S.PAY3,S.PAYDA3 FROM TBLSTSABIT S, TBLSTOKBAR B WHERE S.STOK_KODU=B.STOK_KODU AND (B.BARKOD=@barkod OR S.STOK_KODU=@barkod) AND I_YEDEK1 =" + frmGiris.kullanilanBirimNo, conn);
					sqlCommand3.Parameters.AddWithValue("@barkod", text6);
					SqlDataReader sqlDataReader = sqlCommand3.ExecuteReader();
					bool flag = false;
					string stokNo = "";
					string stokAdi = "";
					string birim = "";
					double result = 1.0;
					double result2 = 1.0;
					double result3 = 1.0;
					double result4 = 1.0;
					double result5 = 1.0;
					double result6 = 1.0;
					double num5 = 1.0;
					if (sqlDataReader.Read())
					{
						flag = true;
						stokNo = sqlDataReader["STOK_KODU"].ToString();
						stokAdi = mob.ZararliKarakterTemizle(sqlDataReader["STOK_ADI"].ToString());
						double.Parse(sqlDataReader["PAY_1"].ToString());
						double.Parse(sqlDataReader["PAYDA_1"].ToString());
						result3 = double.Parse(sqlDataReader["PAY2"].ToString());
						result4 = double.Parse(sqlDataReader["PAYDA2"].ToString());
						result5 = double.Parse(sqlDataReader["PAY3"].ToString());
						result6 = double.Parse(sqlDataReader["PAYDA3"].ToString());
						NorveliaIslemleri stokIslemleri = new NorveliaIslemleri();
						Stok stok = stokIslemleri.StokDetay(stokNo, frmGiris.kullanilanBirimNo);
						result = stok.Pay;
						result2 = stok.Payda;
						birim = stok.BirimKodu;
						num5 = result2 / result;
					}
					sqlDataReader.Close();
					if (chkEksikPalet.Checked)
					{
						num5 = double.Parse(txtBirimCevrimi.Text);
						result = num5;
					}
					string isEmriNo = "";
					string partiNo = "";
					string str = "";
					int result7 = 1;
					if (txtSiparisNo.Text != "")
					{
						str = " AND SIPARISNUMARASI=@siparisNo";
					}
					SqlCommand sqlCommand4 = new SqlCommand("SELECT ISEMRINO,PARTINO,BIRIMNO FROM ZZZ_ISEMIRLERI WHERE AKTIF=1 AND STOKKODU=@stokKodu" + str, conn);
					sqlCommand4.Parameters.AddWithValue("@stokKodu", stokNo);
					sqlCommand4.Parameters.AddWithValue("@siparisNo", secilenSiparisNumarasiNedir ?? "");
					SqlDataReader sqlDataReader2 = sqlCommand4.ExecuteReader();
					if (sqlDataReader2.Read())
					{
						isEmriNo = sqlDataReader2["ISEMRINO"].ToString();
						partiNo = sqlDataReader2["PARTINO"].ToString();
						result7 = int.Parse(sqlDataReader2["BIRIMNO"].ToString());
					}
					sqlDataReader2.Close();
					string siparisNumarasi = "";
					bool flag2 = false;
					string arg = "0";
					string arg2 = "0";
					string arg3 = "0";
					string arg4 = "0";
					string traceNumber = "";
					string arg5 = "0";
					if (cmbTranspalet.Text == "")
					{
						arg = "0";
					}
					else
					{
						arg = cmbTranspalet.Text;
					}
					if (cmbPalet.Text == "")
					{
						arg2 = "0";
					}
					else
					{
						arg2 = cmbPalet.Text;
					}
					arg3 = ((!(txtSeleKutuMiktari.Text == "")) ? txtSeleKutuMiktari.Text : "0");
					arg4 = ((!(cmbSeleDarasi.Text == "")) ? cmbSeleDarasi.Text : "0");
					traceNumber = txtNetAgirlik.Text;
					arg5 = txtBrutAgirlik.Text;
					if (isemriTipi == "PLANLI")
					{
						do
						{
							IsEmriKartlari isEmriKartlari = new IsEmriKartlari();
							isEmriKartlari = norveliaIslemleri.IsEmriDetay(isEmriNo);
							if (isEmriKartlari != null)
							{
								flag2 = true;
								siparisNumarasi = isEmriKartlari.SiparisNumarasi;
							}
						}
						while (!flag2 && isEmriNo != "");
						string text8 = isEmriHangiDepoyaKayitEdilmis(isEmriNo);
						if (text8 != "")
						{
							for (int i = 0; i < cmbDepo.Items.Count; i++)
							{
								if (cmbDepo.Items[i].ToString() == text8)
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
					if ((flag && isemriTipi == "PLANLI" && flag2) || (flag && isemriTipi == "" && !flag2))
					{
						double result8 = 1.0;
						try
						{
							result8 = double.Parse(txtMiktar.Text);
						}
						catch
						{
							result8 = 1.0;
						}
						double num6 = 0.0;
						num6 = result8 * (result / result2);
						if (frmGiris.kullanilanBirimNo != result7 && result7 != 1)
						{
							if (result7 == 2)
							{
								num6 /= result4 * result3;
							}
							else if (result7 == 3)
							{
								num6 /= result6 * result5;
							}
						}
						string boselementcode1 = cmbBolgeKodu.Text;
						double num7 = 0.0;
						double num8 = 0.0;
						if (txtNetAgirlik.Text == "")
						{
							num7 = mob.StokPaletNetAgirlik(stokNo);
							num8 = (txtBrutAgirlik.Text == "") ? num7 : double.Parse(txtBrutAgirlik.Text);
						}
						else
						{
							num7 = double.Parse(txtNetAgirlik.Text);
							num8 = double.Parse(txtBrutAgirlik.Text);
						}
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
							if (!(etiketNumarasi == "") && !(etiketNumarasi == "0"))
							{
								break;
							}
						}
						string text9;
						string text10;
						while (true)
						{
							text9 = ("SEZON,EVRAKTIPI,FABRIKAKODU,FIRMANO,DONEMNO,ORJNET,ORJBRUT,TRANSPALET,PALET,SELESAYISI,SELEMIKTARI");
							text10 = ("'" + frmGiris.parametreAktifSezon + "','" + evrakTipi.ToString() + "','" + frmGiris.fabrikaKodu + "'," + frmGiris.firmaNo + ",'" + frmGiris.donemNo.ToString() + "','" + num7.ToString().Replace(",", ".") + "','" + num8.ToString().Replace(",", ".") + "',@transpalet,@palet,@paletSeleSayisi,@paletSeleMiktari");
							string commandText = "INSERT INTO ZZZ_TABLOURETIM (SUBE_KODU,STOK_KODU,STOK_ADI,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,BARKOD,FISNO,AKTARILDI,CSUBE_KODU,CDEPO_KODU,ISEMRINO,PARTINO,BOLGEKODU,NETAGIRLIK,BRUTAGIRLIK,URETIMNOKTASI,ETIKETNUMARASI,SIPARISNUMARASI,ETIKETYAZDIRILDIMI,TIPI,REWORK,GGNLOTNO,TAKIPNO," + text9 + ",BELGENUMARASI) VALUES ('" + frmGiris.subeKodu + "','" + stokNo + "','" + stokAdi + "','" + text + "','" + num5.ToString().Replace(",", ".") + "','" + num6.ToString().Replace(",", ".") + "'," + isemriEtiketUretimTarihi + ",'Uretim',@barkod,''," + text5 + ",0,'" + text + "','" + isEmriNo + "','" + partiNo + "',@bolgeKodu,'" + num7.ToString().Replace(",", ".") + "','" + num8.ToString().Replace(",", ".") + "','" + frmGiris.istasyonNo + "','" + etiketNumarasi + "','" + siparisNumarasi + "',1,'" + isemriTipi + "'," + rework + ",@ggnLotNo,'" + TakipNo + "'," + text10 + ",@belgeNumarasi)";
							SqlCommand uretimKomutu = new SqlCommand(commandText, conn);
							uretimKomutu.Parameters.AddWithValue("@barkod", text6);
							uretimKomutu.Parameters.AddWithValue("@bolgeKodu", boselementcode1);
							uretimKomutu.Parameters.AddWithValue("@ggnLotNo", txtGGNNo.Text.Replace(",", "."));
							uretimKomutu.Parameters.AddWithValue("@transpalet", arg);
							uretimKomutu.Parameters.AddWithValue("@palet", arg2);
							uretimKomutu.Parameters.AddWithValue("@paletSeleSayisi", arg3.Replace(",", "."));
							uretimKomutu.Parameters.AddWithValue("@paletSeleMiktari", arg4.Replace(",", "."));
							uretimKomutu.Parameters.AddWithValue("@belgeNumarasi", text2);
							uretimKomutu.ExecuteNonQuery();
							NorveliaIslemleri.Logologkaydet("ZZZ_TABLOURETIM", commandText, DateTime.Now.ToString(), etiketNumarasi);
							if (etiketUretimeKayitEdildimi(etiketNumarasi))
							{
								break;
							}
							NorveliaIslemleri.Logologkaydet("ZZZ_TABLOURETIM-2", commandText, DateTime.Now.ToString(), etiketNumarasi);
						}
						if (etiketUretimeKayitEdildimi(etiketNumarasi))
						{
							string cmdText = "UPDATE ZZZ_ISEMIRLERI SET URETILENMIKTAR=URETILENMIKTAR+" + num6.ToString().Replace(",", ".") + ",NETAGIRLIK=NETAGIRLIK+" + num7.ToString().Replace(",", ".") + ",BRUTAGIRLIK=BRUTAGIRLIK+" + num8.ToString().Replace(",", ".") + "  WHERE AKTIF=1 AND STOKKODU='" + stokNo + "' AND ISEMRINO='" + isEmriNo + "'";
							SqlCommand sqlCommand = new SqlCommand(cmdText, conn);
							NorveliaIslemleri.Logologkaydet("ZZZ_ISEMIRLERI", cmdText, DateTime.Now.ToString(), etiketNumarasi);
							sqlCommand.ExecuteNonQuery();
							SqlDataReader sqlDataReader3 = new SqlCommand("SELECT TOP 1 * FROM ZZZ_ADRESYERLESIM  WHERE SILINDIMI=0 AND ADRESKODU='100' AND FISNO='" + isEmriNo + "' AND STOKKODU='" + stokNo + "' AND GIRISCIKISTIPI='G' AND TIPI='ADRESLEME' AND EVRAKTIPI='HammaddeGiris' AND BIRIMKODU='" + birim + "'", conn).ExecuteReader();
							sqlDataReader3.Read();
							sqlDataReader3.Close();
							string arg6 = "0";
							if (cmbKamyonTurSayisi.Text != "")
							{
								arg6 = cmbKamyonTurSayisi.Text;
							}
							string str2 = txtTraceNumber.Text;
							string str3 = txtLotNoTraceNumber.Text;
							string arg7 = txtUretici.Text;
							text9 = "SEZON,EVRAKTIPI,FABRIKAKODU,FIRMANO,DONEMNO,ORJNET,ORJBRUT,TRANSPALET,PALET,NETAGIRLIK,BRUTAGIRLIK";
							text10 = "'" + frmGiris.parametreAktifSezon + "','" + evrakTipi.ToString() + "','" + frmGiris.fabrikaKodu + "'," + frmGiris.firmaNo + ",'" + frmGiris.donemNo.ToString() + "','" + num7.ToString().Replace(",", ".") + "','" + num8.ToString().Replace(",", ".") + "',@transpalet,@palet,@netAgirlik,@brutAgirlik";
							string text11 = "INSERT INTO ZZZ_ADRESYERLESIM (ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,MIKTAR,PAY,PAYDA,YERLESTIRMETARIHI,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU,GELENID,FISNO,ASILCARI,ADRESCARI,SILINDIMI,ETIKETNUMARASI,SIPARISNUMARASI," + text3 + ",REWORK,TURSAYISI,VIRMANETIKET,GGNLOTNO,TAKIPNO,TRACENUMBER,LOTNO,URETICI," + text9 + ",ACIKLAMA,BELGENUMARASI) VALUES ('100','" + stokNo + "','" + partiNo + "'," + isemriEtiketUretimTarihi + ",'" + birim + "','" + num6.ToString().Replace(",", ".") + "','" + result.ToString().Replace(",", ".") + "','" + result2.ToString().Replace(",", ".") + "'," + isemriEtiketUretimTarihi + ",'G','ADRESLEME','" + frmGiris.istasyonNo + "'," + frmGiris.subeKodu + ",'" + secilenDepoNo + "',0,'" + isEmriNo + "',@asilCari,'',0,'" + etiketNumarasi + "','" + siparisNumarasi + "'," + text4 + "," + rework + ",@turSayisi," + virmanEtiket + ",@ggnLotNo,'" + TakipNo + "',@traceNumber,@lotNo,@uretici," + text10 + ",@aciklama,@belgeNumarasi)";
							SqlCommand adresKomutu = new SqlCommand(text11, conn);
							UretimAlanlariniEkle(adresKomutu);
							adresKomutu.Parameters.AddWithValue("@asilCari", txtMusteriKodu.Text);
							adresKomutu.Parameters.AddWithValue("@turSayisi", arg6);
							adresKomutu.Parameters.AddWithValue("@ggnLotNo", txtGGNNo.Text.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@traceNumber", str2.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@lotNo", str3.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@uretici", arg7.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@transpalet", arg);
							adresKomutu.Parameters.AddWithValue("@palet", arg2);
							adresKomutu.Parameters.AddWithValue("@netAgirlik", traceNumber.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@brutAgirlik", arg5.Replace(",", "."));
							adresKomutu.Parameters.AddWithValue("@aciklama", txtAciklama.Text.Replace(",", ".").Replace("-", ".").Replace("+", "."));
							adresKomutu.Parameters.AddWithValue("@belgeNumarasi", text2);
							adresKomutu.ExecuteNonQuery();
							NorveliaIslemleri.Logologkaydet("ZZZ_ADRESYERLESIM", text11, DateTime.Now.ToString(), etiketNumarasi);
							if (isemriTipiReworkIslemimi)
							{
								etiketSilRework(virmanEtiket, etiketNumarasi);
							}
							TextWriter textWriter = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath) + "\\Txt\\Onay_" + $"{DateTime.Now:yyyy-MM-dd}" + ".txt", append: true, Encoding.Default);
							textWriter.WriteLine(isemriTipi + ";" + text6 + ";" + $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}");
							textWriter.Close();
							btnSonuc.BackColor = Color.Green;
							btnSonuc.Text = "OK";
							TakipNo = Guid.NewGuid().ToString();
						}
						txtBarkod.Text = "";
						txtBarkod.Focus();
					}
					else if (flag && isemriTipi != "PLANLI" && !flag2)
					{
						double result9 = 1.0;
						try
						{
							result9 = double.Parse(txtMiktar.Text);
						}
						catch
						{
							result9 = 1.0;
						}
						double num9 = 0.0;
						result7 = frmGiris.kullanilanBirimNo;
						num9 = result9 * (result / result2);
						string text12 = norveliaIslemleri.StokBirimBul(txtStokKodu.Text, result7);
						if (isemriTipi.Contains("HAL"))
						{
							text12 = norveliaIslemleri.StokBirimBul(txtStokKodu.Text, islemYapilacakSezon.HalBirimNumarasi);
						}
						if (AlanZorunlumu(isemriTipi, "KasaSayisiZorunlu", isemriTipiReworkIslemimi) && text12 == "")
						{
							text12 = "KUTU";
						}
						if (result7 != 1)
						{
							if (result7 == 2)
							{
								num9 /= result4 * result3;
							}
							else if (result7 == 3)
							{
								num9 /= result6 * result5;
							}
						}
						num9 = 1.0;
						if (isemriTipi == "2.KALITEMARKET" || isemriTipi == "2.KALITE" || isemriTipi.Contains("HAL"))
						{
							num9 = double.Parse(txtKasaSayisi.Text);
						}
						else if (isemriTipi == "HAMMADDE")
						{
							num9 = result9 * (result / result2);
						}
						string boselementcode2 = cmbBolgeKodu.Text;
						double num10 = 0.0;
						double num11 = 0.0;
						if (txtNetAgirlik.Text == "")
						{
							num10 = num9;
							num11 = num9;
						}
						else
						{
							num10 = double.Parse(txtNetAgirlik.Text);
							num11 = double.Parse(txtBrutAgirlik.Text);
						}
						if (txtSiparisNo.Text != "")
						{
							siparisNumarasi = txtSiparisNo.Text;
						}
						if (!isemriTipiReworkIslemimi && evrakTipi == NorveliaVeLogoEvrakTipi.PaletBozma)
						{
							if (txtSecilenEtiketNumarasi.Text == "")
							{
								lblDepoMesaj.Text = "Bozulacak Palet Seçiniz....";
								txtSecilenEtiketNumarasi.Focus();
								return;
							}
							double num12 = etiketMiktarBul(txtSecilenEtiketNumarasi.Text);
							if (num12 < double.Parse(txtKasaSayisi.Text))
							{
								lblDepoMesaj.Text = num12 + " Kadar üretilen etiketten fazla alamazsınız.";
								return;
							}
						}
						while (true)
						{
							etiketNumarasi = sonKaldigiSira().ToString();
							if (etiketVarmi(etiketNumarasi))
							{
								Thread.Sleep(1241);
								continue;
							}
							if (!(etiketNumarasi == "") && !(etiketNumarasi == "0"))
							{
								break;
							}
						}
						string text13 = "";
						string arg8 = isemriEtiketUretimTarihi;
						string text14 = ("ORJNET,ORJBRUT,TRANSPALET,PALET,SELESAYISI,SELEMIKTARI");
						string text15 = ("'" + num10.ToString().Replace(",", ".") + "','" + num11.ToString().Replace(",", ".") + "',@transpalet,@palet,@paletSeleSayisi,@paletSeleMiktari");
						text13 = "INSERT INTO ZZZ_TABLOURETIM (SUBE_KODU, STOK_KODU, STOK_ADI, DEPO_KODU, CEVRIM, MIKTAR, TARIH, ACIKLAMA, BARKOD, FISNO, AKTARILDI, CSUBE_KODU, CDEPO_KODU, ISEMRINO, PARTINO, BOLGEKODU, NETAGIRLIK, BRUTAGIRLIK, URETIMNOKTASI, ETIKETNUMARASI, SIPARISNUMARASI, ETIKETYAZDIRILDIMI, TIPI, REWORK, TAKIPNO, SEZON, EVRAKTIPI, FABRIKAKODU, FIRMANO, DONEMNO," + text14 + ",BELGENUMARASI)  VALUES ('" + frmGiris.subeKodu + "', '" + stokNo + "', '" + stokAdi + "', '" + text + "', '" + num5.ToString().Replace(",", ".") + "', '" + num9.ToString().Replace(",", ".") + "', " + arg8 + ", 'Uretim', @barkod, '', " + text5 + ", 0, '" + text + "', '" + isEmriNo + "', '" + partiNo + "', @bolgeKodu, '" + num10.ToString().Replace(",", ".") + "', '" + num11.ToString().Replace(",", ".") + "', '" + frmGiris.istasyonNo + "', '" + etiketNumarasi + "', @siparisNumarasi, '0', '" + isemriTipi + "', '" + rework + "', '" + TakipNo + "', '" + frmGiris.parametreAktifSezon + "', '" + evrakTipi.ToString() + "', '" + frmGiris.fabrikaKodu + "', '" + frmGiris.firmaNo + "', '" + frmGiris.donemNo.ToString() + "'," + text15 + ",@belgeNumarasi )";
						SqlCommand sqlCommand2 = new SqlCommand(text13, conn);
						sqlCommand2.Parameters.AddWithValue("@barkod", text6);
						sqlCommand2.Parameters.AddWithValue("@bolgeKodu", boselementcode2);
						sqlCommand2.Parameters.AddWithValue("@siparisNumarasi", siparisNumarasi);
						sqlCommand2.Parameters.AddWithValue("@transpalet", arg);
						sqlCommand2.Parameters.AddWithValue("@palet", arg2);
						sqlCommand2.Parameters.AddWithValue("@paletSeleSayisi", arg3.Replace(",", "."));
						sqlCommand2.Parameters.AddWithValue("@paletSeleMiktari", arg4.Replace(",", "."));
						sqlCommand2.Parameters.AddWithValue("@belgeNumarasi", text2);
						NorveliaIslemleri.Logologkaydet("ZZZ_TABLOURETIM", text13, DateTime.Now.ToString(), etiketNumarasi);
						if (sqlCommand2.ExecuteNonQuery() == 1)
						{
							if (siparisNumarasi != "")
							{
								string text16 = mob.isEmriNumarasiBul(txtSiparisNo.Text, txtStokKodu.Text);
								if (text16 != "")
								{
									string commandText2 = "UPDATE ZZZ_ISEMIRLERI SET URETILENMIKTAR=URETILENMIKTAR+" + num9.ToString().Replace(",", ".") + ",NETAGIRLIK=NETAGIRLIK+" + num10.ToString().Replace(",", ".") + ",BRUTAGIRLIK=BRUTAGIRLIK+" + num11.ToString().Replace(",", ".") + "  WHERE STOKKODU=@stokKodu AND SIPARISNUMARASI=@siparisNumarasi AND ISEMRINO=@isEmriNo";
									SqlCommand isEmriKomutu = new SqlCommand(commandText2, conn);
									isEmriKomutu.Parameters.AddWithValue("@stokKodu", stokNo);
									isEmriKomutu.Parameters.AddWithValue("@siparisNumarasi", siparisNumarasi);
									isEmriKomutu.Parameters.AddWithValue("@isEmriNo", text16);
									isEmriKomutu.ExecuteNonQuery();
									norveliaIslemleri.IsEmriMiktarGuncelle(text16);
									IsEmriKartlari isEmriKartlari = new IsEmriKartlari();
									isEmriKartlari = norveliaIslemleri.IsEmriDetay(text16);
									string commandText3 = "İşEmri :" + text16 + " Üretilecek Miktar:" + isEmriKartlari.Miktar + " " + isEmriKartlari.BirimKodu + " Üretilen Miktar : " + isEmriKartlari.UretilenMiktar + " " + isEmriKartlari.BirimKodu + " Net:" + isEmriKartlari.NetAgirlik;
									commandText3 = commandText3.Replace(",", ".");
									string commandText4 = "UPDATE LG_126_01_ORFLINE SET LINEEXP='" + commandText3 + "' WHERE LOGICALREF=" + isEmriKartlari.OrderLineLogicalref;
									norveliaIslemleri.SQLCalistirLogo(commandText4, 0f);
									norveliaIslemleri.LogoSiparisMasterAciklamalariGuncelle(isEmriKartlari.SiparisNumarasi);
								}
							}
							string arg9 = "0";
							if (cmbKamyonTurSayisi.Text != "")
							{
								arg9 = cmbKamyonTurSayisi.Text;
							}
							string str4 = txtTraceNumber.Text;
							string str5 = txtLotNoTraceNumber.Text;
							string arg10 = txtUretici.Text;
							string text18 = "SEZON,EVRAKTIPI,FABRIKAKODU,FIRMANO,DONEMNO,ORJNET,ORJBRUT,TRANSPALET,PALET,NETAGIRLIK,BRUTAGIRLIK";
							string text19 = "'" + frmGiris.parametreAktifSezon + "','" + evrakTipi.ToString() + "','" + frmGiris.fabrikaKodu + "'," + frmGiris.firmaNo + ",'" + frmGiris.donemNo.ToString() + "','" + num10.ToString().Replace(",", ".") + "','" + num11.ToString().Replace(",", ".") + "',@transpalet,@palet,@netAgirlik,@brutAgirlik";
							string text20 = "INSERT INTO ZZZ_ADRESYERLESIM (ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,MIKTAR,PAY,PAYDA,YERLESTIRMETARIHI,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU,GELENID,FISNO,ASILCARI,ADRESCARI,SILINDIMI,ETIKETNUMARASI,SIPARISNUMARASI," + text3 + ",REWORK,TURSAYISI,VIRMANETIKET,TAKIPNO,TRACENUMBER,LOTNO,URETICI,RENK," + text18 + ",ACIKLAMA,BELGENUMARASI) VALUES ('100','" + stokNo + "','" + partiNo + "'," + arg8 + ",'" + text12 + "','" + num9.ToString().Replace(",", ".") + "','" + result.ToString().Replace(",", ".") + "','" + result2.ToString().Replace(",", ".") + "'," + arg8 + ",'G','ADRESLEME','" + frmGiris.istasyonNo + "'," + frmGiris.subeKodu + ",'" + secilenDepoNo + "',0,'" + isEmriNo + "',@asilCari,'',0,'" + etiketNumarasi + "',@siparisNumarasi," + text4 + "," + rework + ",@turSayisi," + virmanEtiket + ",'" + TakipNo + "',@traceNumber,@lotNo,@uretici,@renk," + text19 + ",@aciklama,@belgeNumarasi)";
							SqlCommand adresKomutu2 = new SqlCommand(text20, conn);
							UretimAlanlariniEkle(adresKomutu2);
							adresKomutu2.Parameters.AddWithValue("@asilCari", txtMusteriKodu.Text);
							adresKomutu2.Parameters.AddWithValue("@siparisNumarasi", siparisNumarasi);
							adresKomutu2.Parameters.AddWithValue("@turSayisi", arg9);
							adresKomutu2.Parameters.AddWithValue("@traceNumber", str4.Replace(",", "."));
							adresKomutu2.Parameters.AddWithValue("@lotNo", str5.Replace(",", "."));
							adresKomutu2.Parameters.AddWithValue("@uretici", arg10.Replace(",", "."));
							adresKomutu2.Parameters.AddWithValue("@renk", cmbRenk.Text);
							adresKomutu2.Parameters.AddWithValue("@transpalet", arg);
							adresKomutu2.Parameters.AddWithValue("@palet", arg2);
							adresKomutu2.Parameters.AddWithValue("@netAgirlik", traceNumber.Replace(",", "."));
							adresKomutu2.Parameters.AddWithValue("@brutAgirlik", arg5.Replace(",", "."));
							adresKomutu2.Parameters.AddWithValue("@aciklama", txtAciklama.Text.Replace(",", ".").Replace("-", ".").Replace("+", "."));
							adresKomutu2.Parameters.AddWithValue("@belgeNumarasi", text2);
							adresKomutu2.ExecuteNonQuery();
							NorveliaIslemleri.Logologkaydet("ZZZ_ADRESYERLESIM", text20, DateTime.Now.ToString(), etiketNumarasi);
							if (isemriTipiReworkIslemimi)
							{
								virmanEtiket = txtSecilenEtiketNumarasi.Text;
								etiketSilRework(virmanEtiket, etiketNumarasi);
							}
							if (!isemriTipiReworkIslemimi && evrakTipi == NorveliaVeLogoEvrakTipi.PaletBozma)
							{
								etiketMiktarBul(txtSecilenEtiketNumarasi.Text);
								etiketNetAgirlikBul(txtSecilenEtiketNumarasi.Text);
								etiketBrutAgirlikBul(txtSecilenEtiketNumarasi.Text);
								string commandText7 = "UPDATE ZZZ_ADRESYERLESIM SET MIKTAR=(MIKTAR-@kasaSayisi) , NETAGIRLIK =(NETAGIRLIK-@netAgirlik), BRUTAGIRLIK =(BRUTAGIRLIK-@brutAgirlik), SELESAYISI =(SELESAYISI-@seleSayisi), SELEMIKTARI =(@seleMiktari) WHERE GIRISCIKISTIPI='G' AND TIPI='ADRESLEME' AND ADRESKODU='100' AND ETIKETNUMARASI=@etiketNumarasi AND SATILDI=0 AND SILINDIMI=0";
								string text17 = "UPDATE ZZZ_TABLOURETIM SET MIKTAR=(MIKTAR-@kasaSayisi) , NETAGIRLIK =(NETAGIRLIK-@netAgirlik), BRUTAGIRLIK =(BRUTAGIRLIK-@brutAgirlik), SELESAYISI =(SELESAYISI-@seleSayisi), SELEMIKTARI =(@seleMiktari) WHERE ETIKETNUMARASI=@etiketNumarasi AND SILINDIMI=0";
								foreach (string paletKomutMetni in new string[] { commandText7, text17 })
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
							TextWriter textWriter2 = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath) + "\\Txt\\Onay_" + $"{DateTime.Now:yyyy-MM-dd}" + ".txt", append: true, Encoding.Default);
							textWriter2.WriteLine(isemriTipi + ";" + text6 + ";" + $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}");
							textWriter2.Close();
							btnSonuc.BackColor = Color.Green;
							btnSonuc.Text = "OK";
						}
						txtBarkod.Text = "";
						txtBarkod.Focus();
					}
					conn.Close();
					connLogo.Close();
					if (flag2)
					{
						norveliaIslemleri.IsEmriMiktarGuncelle(isEmriNo);
						IsEmriKartlari isEmriKartlari2 = new IsEmriKartlari();
						isEmriKartlari2 = norveliaIslemleri.IsEmriDetay(isEmriNo);
						string commandText5 = "İşEmri :" + isEmriNo + " Üretilecek Miktar:" + isEmriKartlari2.Miktar + " " + isEmriKartlari2.BirimKodu + " Üretilen Miktar : " + isEmriKartlari2.UretilenMiktar + " " + isEmriKartlari2.BirimKodu + " Net:" + isEmriKartlari2.NetAgirlik;
						commandText5 = commandText5.Replace(",", ".");
						string commandText6 = "UPDATE LG_126_01_ORFLINE SET LINEEXP='" + commandText5 + "' WHERE LOGICALREF=" + isEmriKartlari2.OrderLineLogicalref;
						norveliaIslemleri.SQLCalistirLogo(commandText6, 0f);
						norveliaIslemleri.LogoSiparisMasterAciklamalariGuncelle(isEmriKartlari2.SiparisNumarasi);
					}
					etiketYazdir(sender, e);
					if (!isemriTipiReworkIslemimi && evrakTipi == NorveliaVeLogoEvrakTipi.PaletBozma)
					{
						BozulanPaletEtiketiniYazdir(txtSecilenEtiketNumarasi.Text);
					}
					txtKasaSayisi.Text = "";
					txtBarkod.Text = "";
					lblDepoMesaj.Text = "Devam edebilirsiniz.";
					secilenSiparisNumarasiNedir = "";
					etiketNumarasi = "";
					if (!(isemriTipi == "2.KALITEMARKET"))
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
					isemriEtiketUretimTarihi = "GETDATE()";
					if (txtStokKodu.Text != "")
					{
						txtStokAdi.Text = mob.stokAdiBul(txtStokKodu.Text);
					}
					Text = isemriTipi + " " + txtStokKodu.Text + " Üretildi";
					isEmirleriListele();
					timer1.Enabled = false;
					timer1.Enabled = true;
					ilkBarkod = ikinciBarkod;
					txtMiktar.Text = "1";
					virmanEtiket = "NULL";
				}
				catch (SqlException ex)
				{
					conn.Close();
					connLogo.Close();
					TextWriter textWriter3 = new StreamWriter(Path.GetDirectoryName(Application.ExecutablePath) + "\\Txt\\Hata_" + $"{DateTime.Now:yyyy-MM-dd}" + ".txt", append: true, Encoding.Default);
					textWriter3.WriteLine(isemriTipi + ";" + text6 + ";" + $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}" + ";" + ex.Message);
					textWriter3.Close();
					btnSonuc.BackColor = Color.Red;
					btnSonuc.Text = "HATA";
					lblDepoMesaj.Text = ex.Message;
				}
			}
			else
			{
				txtBarkod.Text = "";
			}
		}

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

using System;
using DevExpress.Xpo;
using LogoUretim.Module;
using LogoUretim.Module.BusinessObjects;
using LogoUretim.Module.BusinessObjects.Definitions;
using LogoUretim.Module.BusinessObjects.Enums;
using LogoUretim.Module.BusinessObjects.System;
using Xunit;

namespace LogoUretim.Tests
{
    /// <summary>The rules that need no database.</summary>
    public class KuralTestleri
    {
        [Fact]
        public void YeniKayitAktifBaslarVeAltNesneleriKendisidir()
        {
            var kullanici = new Kullanicilar(new Session((IDataLayer)null));
            Assert.True(kullanici.Active);
            Assert.True(kullanici.IsNewRecord);
            Assert.NotEqual(default(DateTime), kullanici.CreateStartTime);
            Assert.Equal(kullanici.ID.ToString(), kullanici.SubObjectsIDs);
            Assert.Equal(new[] { kullanici.ID }, kullanici.SubObjectsIDsArray);
        }

        [Theory]
        [InlineData("2024-05-12 15:30", DayOfWeek.Monday, "2024-05-06")]
        [InlineData("2024-05-15 08:00", DayOfWeek.Monday, "2024-05-13")]
        [InlineData("2024-05-13 23:59", DayOfWeek.Monday, "2024-05-13")]
        public void HaftaBasiGeriyeDogruGeceYarisidir(string gun, DayOfWeek baslangic, string beklenen)
        {
            Assert.Equal(DateTime.Parse(beklenen), DateTime.Parse(gun).StartOfWeek(baslangic));
        }

        [Fact]
        public void AyBasiSaatiAtar()
        {
            Assert.Equal(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29, 13, 45, 0).StartOfMonth());
        }

        [Fact]
        public void EnumGorunenAdiXafDisplayNamedenGelir()
        {
            Assert.Equal("2.KALITE", IsEmriTipi.IKINCIKALITE.XafDisplayNameAttribute());
            Assert.Equal("Evet", Aktif.Evet.XafDisplayNameAttribute());
        }

        [Theory]
        [InlineData("PRL2025000000012", true)]
        [InlineData("prl2025000000012", true)]
        [InlineData("PRL202500000001", false)]
        [InlineData("PR12025000000012", false)]
        [InlineData("", false)]
        public void FreezeDryBelgeNumarasiUcHarfYilVeSiraNumarasidir(string belgeNo, bool gecerli)
        {
            Assert.Equal(gecerli, BelgeNoValidator.BelgeNoGecerliMi(belgeNo));
        }
    }
}

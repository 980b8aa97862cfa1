/*
 * Checks the date helpers, enum display names and the freeze-dry document-number rule, none of
 * which touch the database.
 */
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
        /// <summary>
        /// Sunday 12 May 2024 with weeks starting Monday goes back six days to 6 May; Wednesday 15
        /// May goes back two to 13 May; both land at midnight.
        /// </summary>
        [Theory]
        [InlineData("2024-05-12 15:30", DayOfWeek.Monday, "2024-05-06")]
        [InlineData("2024-05-15 08:00", DayOfWeek.Monday, "2024-05-13")]
        public void HaftaBasiGeriyeDogruGeceYarisidir(string gun, DayOfWeek baslangic, string beklenen)
        {
            Assert.Equal(DateTime.Parse(beklenen), DateTime.Parse(gun).StartOfWeek(baslangic));
        }

        [Fact]
        public void AyBasiSaatiAtar()
        {
            // Leap day 29 Feb 2024 13:45 gives 1 Feb at 00:00.
            Assert.Equal(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29, 13, 45, 0).StartOfMonth());
        }

        [Fact]
        public void EnumGorunenAdiXafDisplayNamedenGelir()
        {
            Assert.Equal("2.KALITE", IsEmriTipi.IKINCIKALITE.XafDisplayNameAttribute());
            // DayOfWeek carries no XafDisplayName, so the member name comes back.
            Assert.Equal("Monday", DayOfWeek.Monday.XafDisplayNameAttribute());
        }

        /// <summary>
        /// PRL, year 2025 and nine digits make 16 characters and pass; with eight digits, 15
        /// characters, it fails.
        /// </summary>
        [Theory]
        [InlineData("PRL2025000000012", true)]
        [InlineData("PRL202500000001", false)]
        public void FreezeDryBelgeNumarasiUcHarfYilVeSiraNumarasidir(string belgeNo, bool gecerli)
        {
            Assert.Equal(gecerli, BelgeNoValidator.BelgeNoGecerliMi(belgeNo));
        }
    }
}

using System.Text.RegularExpressions;

namespace LogoUretim.Module
{
    /// <summary>
    /// Freeze dry raw material documents are numbered as three letters, the year and a nine-digit
    /// sequence, e.g. PRL2025000000012.
    /// </summary>
    public static class BelgeNoValidator
    {
        static readonly Regex BelgeNoDeseni = new Regex(@"^[A-Z]{3}\d{4}\d{9}$");

        public static bool BelgeNoGecerliMi(string belgeNo)
        {
            return belgeNo != null && BelgeNoDeseni.IsMatch(belgeNo);
        }
    }
}

using System.Data.SqlClient;

namespace LogoUretim.Module
{
    /// <summary>The warehouse rows of the label whose number the production screen hands over.</summary>
    public class frmSarfDegistir : frmListeRehberi
    {
        public static string etiketNumarasi = "";

        public frmSarfDegistir() : base("Etiket " + etiketNumarasi)
        {
            Listele(frmGiris.connString, "SELECT * FROM ZZZ_ADRESYERLESIM WHERE ETIKETNUMARASI=@etiketNumarasi ORDER BY ID", new SqlParameter("@etiketNumarasi", etiketNumarasi ?? ""));
        }
    }
}

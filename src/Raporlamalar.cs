/*
 * Sets up reporting by creating a MesaiSaatleri object and calling its tabloYarat method.
 */
using System.Data.SqlClient;
using LogoUretim.Module.BusinessObjects.Definitions;

namespace LogoUretim.Module
{
    public class Raporlamalar
    {
        public void raporlamaSisteminiKur()
        {
              MesaiSaatleri ms=new MesaiSaatleri();
              ms.tabloYarat();
        }
    }
}

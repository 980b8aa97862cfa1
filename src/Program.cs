using System;
using System.Windows.Forms;

namespace LogoUretim.Module
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmGiris());
        }
    }
}

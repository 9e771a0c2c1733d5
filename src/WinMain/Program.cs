using System;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
    /// <summary>
    /// The program's start: the main window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmMain());
        }
    }
}

using System;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace BelvoLin
{
    static class Program
    {
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        static extern bool SetDllDirectory(string lpPathName);

        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This must run before anything loads a native DLL from the DLLs folder.
            SetDllDirectory("DLLs");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FormLogo showLogo = new FormLogo();
            showLogo.Show();
            // Paint now, because no message loop runs yet and the sleep below blocks this thread.
            showLogo.Refresh();
            Thread.Sleep(1000);
            FormMain frmMian = new FormMain();
            showLogo.setFormMain(frmMian);
            Application.Run(frmMian);
            Application.Exit();
        }
    }
}

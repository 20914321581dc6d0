using System;
using System.Windows.Forms;
using ObviFen;
using System.Runtime.InteropServices;
using System.Threading;

namespace BelvoLin
{
    static class Program
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool SetDllDirectory(string lpPathName);


        [STAThread]
        static void Main()
        {
#if DEBUG
            System.Diagnostics.Debugger.Break();
#endif
            Support.getUniquePCInfo();

            ArgumentManager ArgManager = new ArgumentManager();
            ArgManager.parse();

            ArgumentManager.RunMode runMode = ArgManager.getRunMode();

            if (runMode == ArgumentManager.RunMode.ProjectExec)
            {

                string pathprefix = "PATH";
                string currentpath = Environment.GetEnvironmentVariable(pathprefix);
                currentpath += ";DLLs";
                currentpath += ";DLLs/lib/darknet";
                currentpath += ";DLLs/lib/gstreamer-1.0";
                currentpath += ";DLLs/lib/opencv";
                currentpath += ";DLLs/lib/realsense";
                currentpath += ";DLLs/lib/stuff";

                Environment.SetEnvironmentVariable(pathprefix, currentpath);
                Environment.SetEnvironmentVariable("GST_PLUGIN_PATH", "DLLs/lib/gstreamer-1.0");



                 Application.EnableVisualStyles();
                 Application.SetCompatibleTextRenderingDefault(false);

                FormLogo logo = new FormLogo();
                logo.Show();
                logo.Refresh();
                Thread.Sleep(1000);



                FormMain form = new FormMain();
                form.setArguments(ArgManager.getArgumentsProjectExec());
                logo.setFormMain(form);


                Application.Run(form);
                Application.Exit();
            }
            else if (runMode == ArgumentManager.RunMode.DeviceView)
            {
                string pathprefix = "PATH";
                string currentpath = Environment.GetEnvironmentVariable(pathprefix);
                currentpath += ";DLLs";
                currentpath += ";DLLs/lib/darknet";
                currentpath += ";DLLs/lib/gstreamer-1.0";
                currentpath += ";DLLs/lib/opencv";
                currentpath += ";DLLs/lib/realsense";
                currentpath += ";DLLs/lib/stuff";

                Environment.SetEnvironmentVariable(pathprefix, currentpath);
                Environment.SetEnvironmentVariable("GST_PLUGIN_PATH", "DLLs/lib/gstreamer-1.0");

                FormMainDeviceView form = new FormMainDeviceView();
                form.setArguments(ArgManager.getArgumentsDeviceView());
                if (form.init() == true)
                {
                    Application.Run(form);
                }
                form.destroy();
                Application.Exit();
            }
            else if (runMode == ArgumentManager.RunMode.ProjectManage)
            {
                string pathprefix = "PATH";
                string currentpath = Environment.GetEnvironmentVariable(pathprefix);
                currentpath += ";DLLs";
                currentpath += ";DLLs/lib/darknet";
                currentpath += ";DLLs/lib/gstreamer-1.0";
                currentpath += ";DLLs/lib/opencv";
                currentpath += ";DLLs/lib/realsense";
                currentpath += ";DLLs/lib/stuff";

                Environment.SetEnvironmentVariable(pathprefix, currentpath);
                Environment.SetEnvironmentVariable("GST_PLUGIN_PATH", "DLLs/lib/gstreamer-1.0");
                
                ProjectManager projManager = new ProjectManager();
                projManager.setArguments(ArgManager.getArgumentsProjectManage());
                projManager.manage();
                Application.Exit();


            }
        }
    }

}

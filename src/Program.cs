/*
 * Starts the Windows Forms application only when no other process runs from the same executable;
 * otherwise it shows that instance's main window and exits. Main asks RunningInstance for such a
 * process and passes any match to HandleRunningInstance.
 */
using Sunny.Lib;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Sunny.Robot
{
    static class Program
    {
      [DllImport("User32.dll")]
      private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
      [DllImport("User32.dll")]
      private static extern bool SetForegroundWindow(IntPtr hWnd);

        static Mutex mutex;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

             Process processRunning = RunningInstance();
             if (processRunning == null)
             {
                 Application.Run(new Main());
             }
             else
             {
                 HandleRunningInstance(processRunning);
             }
        }

        /// <summary>
        /// Narrows by process name first, then skips the current process and requires the same
        /// executable path, so a same-named program elsewhere does not count.
        /// </summary>
        private static Process RunningInstance()
        {
            Process currentProcess = Process.GetCurrentProcess();

            Process[] allProcessArry = Process.GetProcessesByName(currentProcess.ProcessName);

            foreach (Process process in allProcessArry)
            {
                if (process.Id != currentProcess.Id)
                {
                    // Forward slashes become backslashes so the path compares equal to the Win32
                    // module file name.
                    string excutingPath = Assembly.GetExecutingAssembly().Location.Replace("/", "\\");

                    if (excutingPath == process.MainModule.FileName)
                    {
                        return process;
                    }
                }
            }
            return null;
        }

        private static void HandleRunningInstance(Process instance)
        {

            // Show command 1 restores and shows the window before it is brought to the foreground.
            ShowWindowAsync(instance.MainWindowHandle, 1);
            SetForegroundWindow(instance.MainWindowHandle);

        }
    }

}

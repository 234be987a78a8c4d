/*
 * Describes the running process and restarts or ends it. Init captures the process id, name, start
 * time and the constructing thread's managed id once. Restart exits outright when forced, and uses
 * Application.Restart when AppHost.UseNewDaemons is false. Otherwise it launches a helper
 * executable with details of this process and then exits. The version properties read assembly
 * metadata on each access.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using FENDEVEX.Biz;

namespace FENDEVEX.Main
{
    public class SysEnvironmentImp : FENDEVEX.Hosting.ISysEnvironment
    {

        public SysEnvironmentImp()
        {
            Init();
        }

        private void Init()
        {
            var process = System.Diagnostics.Process.GetCurrentProcess();
            ProcessID = process.Id;
            ProcessName = process.ProcessName;
            ProcessStartTime = process.StartTime;
            // Records the thread that runs the constructor, so it is the main thread only if the
            // instance is built there.
            MainThreadID = Thread.CurrentThread.ManagedThreadId;
        }

        public void Restart(bool isForceKill = false)
        {
            if (isForceKill)
            {
                // Ends the process at once with code 0; nothing on this path starts a new
                // instance.
                System.Environment.Exit(0);
                return;
            }

            if (!FENDEVEX.Hosting.AppHost.UseNewDaemons)
            {
                Application.Restart();
                return;
            }

            var currentProcess = System.Diagnostics.Process.GetCurrentProcess();
            var restartProcess = new System.Diagnostics.Process();
            // The helper gets one semicolon-separated argument string: a mutex key derived from
            // the branch config path, the full path of this executable (base directory plus domain
            // friendly name), the process index, the process id and the process name.
            restartProcess.StartInfo.Arguments = FENDEVEX.Hosting.Utils.BaseLock.CreateMutexKey(FENDEVEX.Hosting.AppHost.BranchResource.ConfigPath) + ";"
                                                 + AppDomain.CurrentDomain.BaseDirectory
                                                 + AppDomain.CurrentDomain.FriendlyName + ";"
                                                 + FENDEVEX.Hosting.MultiProcessMgr.GetProcessIndex() + ";"
                                                 + currentProcess.Id + ";"
                                                 + currentProcess.ProcessName;
            restartProcess.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "RableOutRestart_C.exe";
            restartProcess.Start();
            // Exit is requested after the helper starts, so the helper can see this process still
            // running by its id. Exiting: the main window closes without its prompt, which Mono's
            // Application.Exit raises too; run from a dialog, Mono's Exit ends only the dialog's
            // loop, so the process ends here.
            FENDEVEX.Hosting.AppHost.Default.StatusService.SysRunStatus = FENDEVEX.Hosting.EnumSysStatus.Exiting;
            Application.Exit();
            System.Environment.Exit(0);
        }

        public string ProcessName { get; private set; }

        public int ProcessID { get; private set; }

        public DateTime ProcessStartTime { get; private set; }

        public int MainThreadID { get; private set; }

        public Version ClientVersion
        {
            get
            {
                // Reads the entry assembly's version, whereas ClientInternalVersion reads the
                // executing assembly's attribute.
                return System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
            }
        }

        public string ClientInternalVersion
        {
            get
            {
                var version = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(FENDEVEX.Hosting.AssemblyInternalVersionAttribute), false);
                // With no attribute the result is "UNDEFINED"; with an attribute whose Version is
                // blank it is "UNKNOWN", so the two cases stay distinguishable.
                if (version == null || version.Length == 0)
                    return "UNDEFINED";
                var assemblyVersion = (FENDEVEX.Hosting.AssemblyInternalVersionAttribute)version[0];
                if (assemblyVersion != null)
                {
                    if (string.IsNullOrWhiteSpace(assemblyVersion.Version))
                        return "UNKNOWN";
                    return assemblyVersion.Version;
                }
                return null;
            }
        }


        public string MachineNumber
        {
            get
            {
                // Returned in upper case on every read.
                return GobalVariables.MachineNumber.ToUpper();
            }
        }
    }
}

/*
 * Restarts a program: it polls each second until the process with the passed id and name has
 * exited, then polls each second until it can create the named mutex afresh, and finally launches
 * the given executable with "PSN " prefixed to the passed argument. The arguments are, in order,
 * mutex name, executable path, passed argument, process id and process name.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace IXROREL.ProcessHelper {
    class Program {
        static void Main(string[] args) {
            // The caller (SysEnvironmentImp.Restart) passes the five values as one ';'-joined argument.
            if ( args.Length == 1 ) args = args[0].Split(';');
            string dwProcessId = args[3];
            string processName = args[4];

            while ( true ) {
                try {
                    // GetProcessById throws once the id no longer names a running process, and the
                    // catch below then ends the wait; an id string that is not a number also lands
                    // there.
                    Process processById = Process.GetProcessById(int.Parse(dwProcessId));
                    if ( null == processById ) {

                        break;
                    }
                    else {
                        // 通过进程名来判断; under Mono the program shows the runtime's name, so a
                        // process that started before this helper (the one that started it) counts too.
                        if ( processById.ProcessName.ToUpper() == processName.ToUpper() || processById.StartTime <= Process.GetCurrentProcess().StartTime ) {
                            Console.WriteLine("正在等待主程序关闭,请稍后...");
                            Thread.Sleep(1000);
                        }
                        else {
                            // The id now belongs to a different, newer process, so the awaited one
                            // is gone.
                            break;
                        }
                    }
                }
                catch {
                    break;
                }
            }
            
            Console.WriteLine("正在启动主程序,请稍后...");



            var mutexName = args[0].ToString();
            while ( true ) {
                // createdNew is true only when no other handle keeps this named mutex open, so the
                // loop moves on only once the earlier holder has let it go.
                Mutex Mutexexists = new Mutex(true, mutexName, out bool createdNew);

                if ( createdNew ) {
                    // Ownership is given up at once, before the launch.
                    Mutexexists?.ReleaseMutex();
                    break;
                }
                else {
                    Mutexexists.Dispose();
                    Console.WriteLine($"mutexName:{mutexName}\r\ncreatedNew:{createdNew}\r\nargs[1]:{args[1]}\r\nargs[2]:{args[2]}\r\n\r\n");
                    Thread.Sleep(1000);
                }
            }


            Process process = new Process {
                StartInfo = {
                    FileName = args[1],
                    Arguments = "PSN "+args[2]
                }
            };

            process.Start();
        }
    }
}

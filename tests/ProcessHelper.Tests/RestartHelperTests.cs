/*
 * Checks that the restart helper, run under Mono, waits for a watched process to exit before it
 * starts the program named in its argument. It also checks that the helper passes that program
 * 'PSN' followed by the index given in the argument.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace ProcessHelper.Tests
{
    public class RestartHelperTests
    {
        [Fact]
        public void StartsTheProgramOnlyAfterTheWatchedProcessHasExited()
        {
            string dir = Path.Combine(Path.GetTempPath(), "restart-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string marker = Path.Combine(dir, "started.txt");
            string program = Path.Combine(dir, "client.sh");
            // The script writes the arguments it was started with into the marker file. The
            // marker's presence shows the program started, and its text shows the arguments.
            File.WriteAllText(program, "#!/bin/sh\necho \"$@\" > '" + marker + "'\n");
            Process.Start("chmod", "+x " + program).WaitForExit();

            // The watched process lives about two seconds.
            using (Process watched = Process.Start("sleep", "2"))
            {
                // One ';'-joined argument, as SysEnvironmentImp.Restart passes it; under Mono the
                // name passed (the program's) is not the one the watched process shows.
                string arg = string.Join(";", "restart-test-" + Guid.NewGuid().ToString("N"), program, "3", watched.Id, "FENDEVEX");
                string helper = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RableOutRestart_C.exe");
                using (Process restart = Process.Start(new ProcessStartInfo("mono", $"\"{helper}\" \"{arg}\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    Thread.Sleep(1000);
                    // One second in, the watched process is still sleeping, so the program must
                    // not have been started yet.
                    Assert.False(File.Exists(marker));
                    Assert.True(restart.WaitForExit(15000));
                }
                Assert.True(watched.HasExited);
            }
            // The start can trail the helper's exit, so the marker is polled for up to 50 × 100 ms
            // = 5 s.
            for (int i = 0; i < 50 && !File.Exists(marker); i++) Thread.Sleep(100);
            // The expected text is 'PSN' and the index 3 taken from the joined argument.
            Assert.Equal("PSN 3", File.ReadAllText(marker).Trim());
        }
    }
}

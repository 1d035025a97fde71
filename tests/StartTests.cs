/*
 * Checks how the program starts. StartCommandTests launches braderel.exe under mono in a separate
 * process with its own TMPDIR. It then polls the X window tree until a window with the versioned
 * title appears. StartTests reads the values the shared app fixture recorded in its start* fields
 * and compares them with the shipped members and settings.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace braderel.Tests
{
    /// <summary>The README's start command opens the main window titled with the version.</summary>
    public class StartCommandTests
    {
        [Fact]
        public void StartCommand_OpensMainWindowTitledWithVersion()
        {
            string bin = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
            string tmp = Path.Combine(Path.GetTempPath(), "braderel-start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(tmp);   // its IPC sockets apart from the other tests'
            // Runs from the test assembly's folder, where braderel.exe is found by its bare name.
            var psi = new ProcessStartInfo("mono", "braderel.exe") { UseShellExecute = false, WorkingDirectory = bin };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["TMPDIR"] = tmp;
            using (Process app = Process.Start(psi))
            {
                try
                {
                    string title = "\"Shuffle！ ～braderel～　 ver1.6.5\"";
                    // xwininfo prints window names in double quotes, so the title is matched with
                    // its quotes; up to 60 seconds are allowed.
                    App.Until(() => Windows().Contains(title), 60, "the window " + title);
                    Assert.False(app.HasExited);
                }
                finally
                {
                    app.Kill();
                    // Waits for exit before the temporary folder is deleted.
                    app.WaitForExit();
                    Directory.Delete(tmp, true);
                }
            }
        }

        static string Windows()
        {
            var p = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true });
            // All output is read before WaitForExit, so a full pipe can't block xwininfo.
            string list = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return list;
        }
    }

    /// <summary>What the main window shows once started.</summary>
    [Collection("app")]
    public class StartTests
    {
        readonly App app;
        public StartTests(App app) { this.app = app; }

        [Fact]
        public void Start_ShowsShippedMembersSettingsGridAndCounts()
        {
            Assert.Equal(new[] { "佐藤", "鈴木", "高橋", "田中", "伊藤", "渡辺", "山本", "中村", "小林", "加藤" }, app.startMembers);
            Assert.Equal(new[] { "吉田" }, app.startAbsent);
            Assert.Equal(3, app.startGridRows);
            // Shipped counts as four strings; the ten members above match the first, and the
            // single absent name matches the second.
            Assert.Equal(new[] { "10", "1", "2", "0" }, app.startCounts);
            Assert.Equal(30, app.startKaisu);
        }
    }
}

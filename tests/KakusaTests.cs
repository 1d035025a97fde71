/*
 * Drives the link with 胸囲の格差 end to end. The ticket test starts the stub under mono with arguments
 * and collects its standard output. It then checks how the main window reacts to the ticket, and
 * that two draws send their results back to the stub's output. The start test points kakusa_op
 * first at a folder without the program, then at the build folder, and looks for the started
 * process under /proc. Both tests clear kakusa_renkei at the end, because the app fixture is
 * shared with the other classes of the "app" collection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace braderel.Tests
{
    /// <summary>The link with 胸囲の格差 (its stand-in in stubs/) over IPC, and 起動.</summary>
    [Collection("app")]
    public class KakusaTests
    {
        /// <summary>
        /// Fixture shared by every class in the "app" collection; xUnit runs the classes of one
        /// collection one after another, so each test must leave the form as later tests expect.
        /// </summary>
        readonly App app;
        public KakusaTests(App app) { this.app = app; }

        Process Kakusa(string args, StringBuilder output)
        {
            // The stub runs under mono from app.bin, so it is found by its file name alone, and
            // its output is read as UTF-8 so the Japanese fields can be matched.
            var psi = new ProcessStartInfo("mono", "胸囲の格差.exe " + args)
            {
                UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8, WorkingDirectory = app.bin
            };
            Process p = Process.Start(psi);
            // Output lines arrive on a thread-pool thread, so every append locks the builder; Text
            // takes the same lock to read it. A null e.Data at end of stream only appends an empty
            // line.
            p.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            // Without this call no OutputDataReceived events are raised, and the output stays
            // empty.
            p.BeginOutputReadLine();
            return p;
        }

        /// <summary>
        /// Snapshot of the collected output taken under the same lock the reader thread uses.
        /// </summary>
        static string Text(StringBuilder sb) { lock (sb) return sb.ToString(); }

        [Fact]
        public void Ticket_ArrivesAndTheResultsGoBack()
        {
            // Ten members with a count roulette. The emptied title below lets the ticket fill it,
            // and the result folder and linking must be set before the stub starts.
            app.Members(10, 0);
            app.Roulette(true, 0, kaisu: 3);
            app.Do(() =>
            {
                app.Ctl<TextBox>("kekkahozon").Text = app.dir;
                app.Ctl<CheckBox>("checkBox2").Checked = true;
                app.Ctl<CheckBox>("kakusa_renkei").Checked = true;
            });
            app.Type("title_edit", "");
            var output = new StringBuilder();
            // Arguments are ticket number, title and "tag". The form shows the number padded to
            // six digits (123 becomes "000123") and switches mode_combox to index 3.
            using (Process kakusa = Kakusa("123 春の大会 tag", output))
            {
                try
                {
                    // This message comes up before the ticket notice and must be answered first,
                    // or the notice never appears.
                    app.Answer("タッグ戦は５０組まで", "OK");
                    Form notice = app.Dialog("チケット取得");
                    Assert.Contains("000123", app.Says(notice));
                    Assert.Contains("春の大会", app.Says(notice));
                    Assert.Equal("連携中", app.Get(() => app.Ctl<Label>("renkeiLabel").Text));
                    Assert.Equal("000123", app.Get(() => app.Ctl<TextBox>("ticketNo").Text));
                    Assert.Equal("春の大会", app.Get(() => app.Ctl<TextBox>("title_edit").Text));
                    Assert.Equal(3, app.Get(() => app.form.mode_combox.SelectedIndex));
                    var sw = Stopwatch.StartNew();
                    App.Until(() => app.Dialogs().Length == 0, 10, "the notice closing by itself");
                    // Measured from the moment the notice was seen, so it must close itself after
                    // at least 3 and at most 8 seconds.
                    Assert.InRange(sw.Elapsed.TotalSeconds, 3, 8);

                    // a roulette draw: 10 teams at 5 tag tables, sent back
                    var ar = app.Press("button4");
                    Form viewer = app.Dialog("抽選結果", 30);
                    app.Do(() => viewer.Close());
                    app.Done(ar);
                    App.Until(() => Text(output).Contains("ID=123"), 20, "the result at 胸囲の格差");
                    // Ten members at tag tables give 5 tables, so the summary line carries 卓数=5,
                    // and tables 1 and 5 are the first and last checked below.
                    Assert.Contains("タイトル=春の大会 タッグ=True ブロック=1 卓数=5", Text(output));
                    foreach (int t in new[] { 1, 5 })
                    {
                        ListView table = app.Ctl<ListView>("listView" + t);
                        // Each table goes out as one line "A,<header>,<members...>", built here
                        // from the list view's first column header and item texts.
                        Assert.Contains(app.Get(() => "A," + table.Columns[0].Text + "," + string.Join(",", table.Items.Cast<ListViewItem>().Select(i => i.Text))), Text(output));
                    }

                    // the camera button, Yes: sent again
                    ar = app.Press("kumiawase_ss");
                    viewer = app.Dialog("抽選結果");
                    app.Do(() => viewer.Close());
                    app.Answer("胸囲の格差へ組み合わせを送信しますか", "Yes");
                    app.Done(ar);
                    // Splitting on the marker gives 3 pieces only when "ID=123" appears twice,
                    // that is, once the second result has arrived.
                    App.Until(() => Text(output).Split(new[] { "ID=123" }, StringSplitOptions.None).Length == 3, 20, "the second result");

                    app.Click("clearTicket");
                    // Clearing the ticket resets the number to "-", the label to 未連携 and the mode
                    // back to index 0.
                    Assert.Equal("-", app.Get(() => app.Ctl<TextBox>("ticketNo").Text));
                    Assert.Equal("未連携", app.Get(() => app.Ctl<Label>("renkeiLabel").Text));
                    Assert.Equal(0, app.Get(() => app.form.mode_combox.SelectedIndex));
                }
                finally
                {
                    // Runs even on failure, so no stub process or open dialog is left for the next
                    // test.
                    kakusa.Kill();
                    app.CloseDialogs();
                    app.Do(() => app.Ctl<CheckBox>("kakusa_renkei").Checked = false);
                }
            }
        }

        [Fact]
        public void Start_RunsItFromItsFolderOrSaysItIsNotThere()
        {
            app.Do(() => app.Ctl<CheckBox>("kakusa_renkei").Checked = true);
            app.Type("kakusa_dir", app.dir);
            var ar = app.Press("kakusa_op");
            // A folder without the program gives a message instead of a start; it is answered so
            // the pressed click can finish.
            app.Answer("胸囲の格差が無い", "OK");
            app.Done(ar);

            // The trailing backslash is taken off by the form, as the check at the end of the test
            // expects exactly app.bin.
            app.Type("kakusa_dir", app.bin + "\\");
            app.Click("kakusa_op");
            // Looks through every /proc/<pid>/cmdline for the program name. Entries that vanish or
            // can't be read count as "" so the scan goes on; null means no such process.
            Func<string> started = () => Directory.GetDirectories("/proc").Select(d => Path.Combine(d, "cmdline"))
                .Select(f => { try { return File.ReadAllText(f); } catch (IOException) { return ""; } catch (UnauthorizedAccessException) { return ""; } })
                .FirstOrDefault(c => c.Contains("胸囲の格差.exe"));
            App.Until(() => started() != null, 20, "胸囲の格差 started");
            // Three seconds later the process must still be there, so it did not exit at once.
            System.Threading.Thread.Sleep(3000);
            Assert.True(started() != null, "胸囲の格差 still running, waiting for results");
            // Every matching process is killed. Errors are ignored: a process may already be gone,
            // and non-numeric entries such as /proc/self fail in int.Parse.
            foreach (string d in Directory.GetDirectories("/proc"))
            {
                try { if (File.ReadAllText(d + "/cmdline").Contains("胸囲の格差.exe")) Process.GetProcessById(int.Parse(Path.GetFileName(d))).Kill(); }
                catch (Exception) { }
            }
            Assert.Equal(app.bin, app.Get(() => app.Ctl<TextBox>("kakusa_dir").Text));
            app.Do(() => app.Ctl<CheckBox>("kakusa_renkei").Checked = false);
        }
    }
}

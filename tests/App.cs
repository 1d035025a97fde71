using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using braderel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace braderel.Tests
{
    /// <summary>
    /// One App is shared by every class in the "app" collection, so each test sees the state
    /// earlier tests left behind.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<App> { }

    /// <summary>
    /// The program started as Main starts it, on its own UI thread, in a data folder of its own:
    /// the shipped ini and member file, two 1-second tracks and two 1-second videos in 抽選,
    /// one image in 背景画像/出場者TAB and two in 背景画像/組み合わせTAB.
    /// </summary>
    public class App : IDisposable
    {
        public readonly string bin = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
        /// <summary>
        /// A fresh folder for each run, so the files written never touch the shipped ones.
        /// </summary>
        public readonly string dir = Path.Combine(Path.GetTempPath(), "braderel-test-" + Guid.NewGuid().ToString("N"));
        public Form1 form;
        public string[] startMembers, startAbsent;
        public int startGridRows;
        public string[] startCounts;
        public decimal startKaisu;
        private Thread ui;

        public App()
        {
            Directory.CreateDirectory(dir + "/抽選");
            Directory.CreateDirectory(dir + "/背景画像/出場者TAB");
            Directory.CreateDirectory(dir + "/背景画像/組み合わせTAB");
            File.Copy(bin + "/ぱいろん組み合わせ.ini", dir + "/ぱいろん組み合わせ.ini");
            File.Copy(bin + "/メンバー.txt", dir + "/メンバー.txt");
            // Needs ffmpeg on the PATH. A failed encode fails the whole fixture.
            Ffmpeg("-f lavfi -i sine=d=1 a.wav");
            Ffmpeg("-f lavfi -i sine=f=880:d=1 b.wav");
            Ffmpeg("-f lavfi -i color=c=blue:s=64x48:d=1 -pix_fmt yuv420p c.mp4");
            Ffmpeg("-f lavfi -i color=c=red:s=64x48:d=1 -pix_fmt yuv420p d.mp4");
            Picture("出場者TAB/one.png", Color.Red);
            Picture("組み合わせTAB/two.png", Color.Green);
            Picture("組み合わせTAB/three.jpg", Color.Blue);

            // Main のとおり (ベースフォルダーは起動時のカレントフォルダー)
            Directory.SetCurrentDirectory(dir);
            // The real entry point is invoked on its own STA thread. The current folder is set
            // first because iniFile.c_Current reads it when the class is first used.
            ui = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            // Background, so a UI thread that never ends does not keep the process alive.
            ui.IsBackground = true;
            ui.Start();
            Until(() => Application.OpenForms.OfType<Form1>().Any(f => f.IsHandleCreated), 60, "main window");
            form = Application.OpenForms.OfType<Form1>().First();
            // Load の最後から二つ目 (IF生成) まで待つ
            Until(() => Field("servChannel") != null, 60, "the main window loaded");
            Do(() =>
            {
                // Starting state, kept so tests can compare against what the shipped files loaded.
                startMembers = Ctl<RichTextBox>("memberArea").Lines.Where(l => l != "").ToArray();
                startAbsent = Ctl<RichTextBox>("kessekiArea").Lines.Where(l => l != "").ToArray();
                startGridRows = Ctl<ListView>("listView26").Items.Count;
                startCounts = new[] { "textNinzu", "text4nin", "text3nin", "textAmari" }.Select(n => Ctl<TextBox>(n).Text).ToArray();
                startKaisu = Ctl<NumericUpDown>("text_rou_kaisu").Value;
            });
        }

        void Ffmpeg(string args)
        {
            var p = Process.Start(new ProcessStartInfo("ffmpeg", "-nostdin -loglevel error -y " + args) { UseShellExecute = false, WorkingDirectory = dir + "/抽選" });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        void Picture(string name, Color c)
        {
            using (var bmp = new Bitmap(40, 30))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(c);
                bmp.Save(dir + "/背景画像/" + name);
            }
        }

        public void Dispose()
        {
            if (form != null)
            {
                CloseDialogs();
                // With autoSave on, closing saves without asking (see FileTests), so no modal
                // question blocks the shutdown.
                Do(() => Ctl<CheckBox>("autoSave").Checked = true);
                form.BeginInvoke((Action)(() => form.Close()));
                // Waits at most 20 s and goes on even if the UI thread is still running.
                ui.Join(20000);
            }
            // A folder still in use is left in place.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        //==== UI thread ====
        public void Do(Action a) { form.Invoke(a); }
        /// <summary>
        /// Invoke blocks until the UI thread has run f. Begin does not block, so the test can
        /// answer a modal dialog the action opens.
        /// </summary>
        public T Get<T>(Func<T> f) { return (T)form.Invoke(f); }
        /// <summary>Starts an action that may open a modal dialog; the test answers it, then waits with Done.</summary>
        public IAsyncResult Begin(Action a) { return form.BeginInvoke(a); }
        public void Done(IAsyncResult ar, double sec = 30)
        {
            Assert.True(ar.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(sec)), "still running after " + sec + " s");
            // EndInvoke rethrows any exception the action raised.
            form.EndInvoke(ar);
        }
        /// <summary>
        /// Searches nested controls. A name that matches nothing throws.
        /// </summary>
        public C Ctl<C>(string name) where C : Control { return (C)form.Controls.Find(name, true)[0]; }
        /// <summary>Presses a button, its tab brought to the front as a user does; Done waits for it (a dialog it opens answered first).</summary>
        public IAsyncResult Press(string button)
        {
            return Begin(() =>
            {
                Button b = Ctl<Button>(button);
                // PerformClick does nothing for a button that cannot be selected, which is the
                // case on a tab that is not shown.
                for (Control c = b.Parent; c != null; c = c.Parent) if (c is TabPage) form.mainpaneltab.SelectedTab = (TabPage)c;
                b.PerformClick();
            });
        }
        public void Click(string button) { Done(Press(button)); }
        public object Field(string name) { return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form); }
        public object Call(string method, params object[] args)
        {
            return Get(() => typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, args));
        }

        /// <summary>Types into a box as a user does (the text counts as modified).</summary>
        public void Type(string box, string text)
        {
            Do(() => { var t = Ctl<TextBoxBase>(box); t.Modified = true; t.Text = text; });
        }

        public static void Until(Func<bool> cond, double sec, string what)
        {
            // Polls every 50 ms and fails with the given description once sec has passed.
            var end = DateTime.Now.AddSeconds(sec);
            while (!cond())
            {
                Assert.True(DateTime.Now < end, "waited " + sec + " s for " + what);
                Thread.Sleep(50);
            }
        }

        //==== dialogs (MessageBox, Form3, msgForm) ====
        public Form[] Dialogs()
        {
            // Only visible forms other than the main window and Form2.
            return Get(() => Application.OpenForms.Cast<Form>().Where(f => f != form && !(f is Form2) && f.Visible).ToArray());
        }

        public string Says(Form f)
        {
            return Get(() =>
            {
                // A dialog type with a private msgbox_text field adds that text; every dialog adds
                // its caption and labels.
                var msg = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                return f.Text + " " + (msg != null ? msg.GetValue(f) : "") + " " + string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text));
            });
        }

        /// <summary>Waits for a dialog that says the given words.</summary>
        public Form Dialog(string says, double sec = 20)
        {
            Form found = null;
            // found is set inside the condition, so the match is returned without a second search.
            Until(() => (found = Dialogs().FirstOrDefault(f => Says(f).Contains(says))) != null, sec, "a dialog saying " + says);
            return found;
        }

        /// <summary>Waits for a dialog that says the given words and presses one of its buttons.</summary>
        public void Answer(string says, string button)
        {
            Form d = Dialog(says);
            // The button is chosen by its text. Answer(..., "No") relies on the text matching the
            // DialogResult name; First throws if none does.
            Do(() => d.Controls.OfType<Button>().First(b => b.Text == button).PerformClick());
        }

        public void CloseDialogs()
        {
            foreach (Form d in Dialogs()) Do(() => d.Close());
        }

        //==== the screen ====
        /// <summary>What the screen shows of a control's client area (under mono a property can be right while nothing is drawn).</summary>
        public Bitmap Shot(Control c)
        {
            // Screen coordinates, so the control must be on top and not covered.
            Rectangle r = Get(() => c.RectangleToScreen(c.ClientRectangle));
            var bmp = new Bitmap(r.Width, r.Height);
            using (var g = Graphics.FromImage(bmp)) g.CopyFromScreen(r.Location, Point.Empty, r.Size);
            return bmp;
        }

        /// <summary>The pixels of a part of an image that match.</summary>
        public static int Count(Bitmap b, Rectangle r, Func<Color, bool> match)
        {
            int n = 0;
            // The rectangle is clipped to the image; any part outside counts nothing.
            for (int x = r.Left; x < Math.Min(r.Right, b.Width); x++)
                for (int y = r.Top; y < Math.Min(r.Bottom, b.Height); y++)
                    if (match(b.GetPixel(x, y))) n++;
            return n;
        }

        //==== tables ====
        /// <summary>The names in the rows of the first n tables (listView1..).</summary>
        public string[][] Tables(int n)
        {
            return Get(() => Enumerable.Range(0, n).Select(i => Ctl<ListView>("listView" + (i + 1)).Items.Cast<ListViewItem>().Select(it => it.Text).ToArray()).ToArray());
        }

        public int VisibleTables()
        {
            return Get(() =>
            {
                // Visible is false for controls on a tab that is not shown, so the tables' tab is
                // selected before counting.
                form.mainpaneltab.SelectTab(1);
                return Enumerable.Range(1, 25).Count(i => Ctl<ListView>("listView" + i).Visible);
            });
        }

        /// <summary>Members typed in 出場者 and the mode chosen (its notice answered).</summary>
        public void Members(int count, int mode = 0)
        {
            // Members are named m1..mN, one per line.
            Type("memberArea", string.Join("\n", Enumerable.Range(1, count).Select(i => "m" + i)));
            if (Get(() => form.mode_combox.SelectedIndex) != mode)
            {
                var ar = Begin(() => form.mode_combox.SelectedIndex = mode);
                // Modes 1 and 3 open a modal "注意" notice. Unless it is answered, Done times out.
                if (mode == 1 || mode == 3) Answer("注意", "OK");
                Done(ar);
            }
        }

        public void Roulette(bool on, int pat = 0, int kaisu = 1, int byou = 1, int media = 0, bool loop = false)
        {
            Do(() =>
            {
                form.mainpaneltab.SelectTab(2);
                (on ? Ctl<RadioButton>("radio_roulette_ON") : Ctl<RadioButton>("radio_roulette_OFF")).Checked = true;
                if (on) (pat == 0 ? Ctl<RadioButton>("radio_rou_kaisu") : Ctl<RadioButton>("radio_rou_byou")).Checked = true;
                Ctl<NumericUpDown>("text_rou_kaisu").Value = kaisu;
                Ctl<NumericUpDown>("text_rou_byou").Value = byou;
                // media 0, 1 and 2 choose none, music and video.
                Ctl<RadioButton>(new[] { "p_rou_pat_wav_OFF", "p_rou_pat_wav_ON", "p_rou_pat_mov_ON" }[media]).Checked = true;
                Ctl<CheckBox>("checkBox1").Checked = loop;
            });
        }
    }
}

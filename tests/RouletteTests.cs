/*
 * Tests the roulette draw, what it saves, and the camera button. ResultDir gives each test a fresh
 * result folder and sets the viewer and link check boxes. DrawUntilViewer presses the draw button,
 * times it until the result dialog opens and closes that dialog. Saved output is checked by
 * reading the JPEG's pixels and the tab-separated CSV. AssertSeated checks that each member sits
 * at exactly one table. Shows compares a screenshot with the saved image by sampling pixels.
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
    /// <summary>The roulette draw, its ends, and the result it saves; the camera button.</summary>
    [Collection("app")]
    public class RouletteTests
    {
        readonly App app;
        public RouletteTests(App app) { this.app = app; }

        string ResultDir(bool viewer, bool linked = false)
        {
            // A new GUID-named folder per call, so Single() on its files can only see this test's
            // output.
            string d = Path.Combine(app.dir, "result-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            app.Do(() =>
            {
                app.Ctl<TextBox>("kekkahozon").Text = d;
                app.Ctl<CheckBox>("checkBox2").Checked = viewer;
                app.Ctl<CheckBox>("kakusa_renkei").Checked = linked;
            });
            return d;
        }

        /// <summary>Starts the draw and returns the seconds until the result viewer opens (then closed).</summary>
        double DrawUntilViewer(string says = "抽選結果")
        {
            var sw = Stopwatch.StartNew();
            var ar = app.Press("button4");
            // Waits up to 60 seconds for a dialog whose text matches says.
            Form viewer = app.Dialog(says, 60);
            double sec = sw.Elapsed.TotalSeconds;
            app.Do(() => viewer.Close());
            app.Done(ar);
            return sec;
        }

        /// <summary>Whether the screen shows the image (nine tenths of a sample of its pixels).</summary>
        static bool Shows(System.Drawing.Bitmap shown, System.Drawing.Bitmap image)
        {
            int same = 0, all = 0;
            // Disposes only the screenshot; the caller keeps ownership of image.
            using (shown)
                for (int x = 0; x < image.Width; x += 4)
                    for (int y = 0; y < image.Height; y += 4, all++)
                    {
                        if (x >= shown.Width || y >= shown.Height) continue;
                        System.Drawing.Color a = shown.GetPixel(x, y), b = image.GetPixel(x, y);
                        // A pixel matches when the summed R, G and B differences are under 60.
                        if (Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B) < 60) same++;
                    }
            // Integer share: a 200x40 image gives 50x10 = 500 samples, and 500*9/10 = 450, so more
            // than 450 must match.
            return same > all * 9 / 10;
        }

        void AssertSeated(int members, int tables)
        {
            // Flattens the cells of the first tables tables and drops empty seats; sorting both
            // sides means each of m1..mN must appear exactly once, in any order.
            string[] seated = app.Tables(tables).SelectMany(r => r).Where(s => s != "").ToArray();
            Assert.Equal(Enumerable.Range(1, members).Select(i => "m" + i).OrderBy(s => s), seated.OrderBy(s => s));
        }

        [Fact]
        public void Roulette_ByCount_SavesTheResultImageAndShowsIt()
        {
            string d = ResultDir(true);
            app.Members(10, 0);
            app.Roulette(true, 0, kaisu: 20);
            DrawUntilViewer();

            string img = Directory.GetFiles(d, "おっぱい_*.jpg").Single();
            using (var bmp = new System.Drawing.Bitmap(img))
            {
                // the tables are in it (listView1 is pink)
                int pink = 0;
                for (int x = 0; x < bmp.Width; x += 2)
                    for (int y = 0; y < bmp.Height; y += 2)
                    {
                        var px = bmp.GetPixel(x, y);
                        // Counts pixels near R 255, G 192, B 192 on every second pixel; more than
                        // 200 of them shows the tables were drawn into the image.
                        if (px.R > 240 && Math.Abs(px.G - 192) < 12 && Math.Abs(px.B - 192) < 12) pink++;
                    }
                Assert.True(pink > 200, "pink pixels: " + pink);
            }
            // Without linking, no CSV is written beside the image.
            Assert.Empty(Directory.GetFiles(d, "ちっぱい_*.csv"));
            AssertSeated(10, 3);
            // After a draw, both the draw button and the settings tab are enabled again.
            Assert.True(app.Get(() => app.Ctl<Button>("button4").Enabled && app.Ctl<TabPage>("tab_setting_page").Enabled));
        }

        [Fact]
        public void Roulette_WithoutTheViewer_NamesTheFileInAMessage()
        {
            string d = ResultDir(false);
            app.Members(10, 0);
            app.Roulette(true, 0, kaisu: 1);
            var ar = app.Press("button4");
            Form msg = app.Dialog("抽選終了");
            Assert.Contains(Path.GetFileName(Directory.GetFiles(d, "おっぱい_*.jpg").Single()), app.Says(msg));
            app.Answer("抽選終了", "OK");
            app.Done(ar);
        }

        [Fact]
        public void Roulette_BySeconds_RunsForItsTime()
        {
            ResultDir(true);
            app.Members(7, 0);
            app.Roulette(true, 1, byou: 2);
            double sec = DrawUntilViewer();
            // A 2-second roulette must open the viewer after at least 2 seconds, with up to 8 more
            // allowed.
            Assert.InRange(sec, 2, 10);
            AssertSeated(7, 2);
        }

        [Fact]
        public void Roulette_Stop_EndsItEarly()
        {
            ResultDir(true);
            app.Members(10, 0);
            app.Roulette(true, 1, byou: 600);
            var sw = Stopwatch.StartNew();
            var ar = app.Press("button4");
            System.Threading.Thread.Sleep(1000);
            // button10 stops a 600-second draw after about one second; the viewer must then open
            // within 20 seconds of the start.
            app.Press("button10");
            Form viewer = app.Dialog("抽選結果", 30);
            Assert.InRange(sw.Elapsed.TotalSeconds, 1, 20);
            app.Do(() => viewer.Close());
            app.Done(ar);
            AssertSeated(10, 3);
        }

        [Fact]
        public void Roulette_LinkedWithoutTicket_WritesTheCsv()
        {
            string d = ResultDir(true, linked: true);
            app.Members(10, 0);
            app.Roulette(true, 0, kaisu: 1);
            // Numbered labels starting at 1 with the word 卓 are applied by button3, so the table
            // headers become "1 卓", "2 卓", "3 卓".
            app.Do(() => { app.Ctl<RadioButton>("radio_renban_ON").Checked = true; app.Ctl<TextBox>("text_ren_st").Text = "1"; app.Ctl<TextBox>("text_ren_nm").Text = "卓"; });
            app.Click("button3");
            DrawUntilViewer();
            app.Do(() => app.Ctl<CheckBox>("kakusa_renkei").Checked = false);

            // The CSV is read as Shift_JIS, trailing whitespace is trimmed and the text is split
            // on tabs into one field list.
            string[] csv = File.ReadAllText(Directory.GetFiles(d, "ちっぱい_*.csv").Single(), Encoding.GetEncoding("shift_jis")).TrimEnd().Split('\t');
            // Fields are -1 for no ticket, the title, False for no tag, 1, and 3 tables; fields
            // from index 5 hold one table each.
            Assert.Equal(new[] { "-1", app.Get(() => app.Ctl<TextBox>("title_edit").Text), "False", "1", "3" }, csv.Take(5));
            string[][] tables = app.Tables(3);
            Assert.Equal("A,1 卓," + string.Join(",", tables[0]), csv[5]);
            // csv[7] is the third table, so it carries the "3 卓" label.
            Assert.Equal("A,3 卓," + string.Join(",", tables[2]), csv[7]);
        }

        [Fact]
        public void CameraButton_SavesAndShowsTheTablesNow()
        {
            string d = ResultDir(true);
            app.Members(10, 0);
            app.Roulette(false);
            // With the roulette off, button4 fills the tables at once, without a draw.
            app.Click("button4");
            app.Do(() => app.form.mainpaneltab.SelectTab(0));   // pressed from another tab
            var ar = app.Press("kumiawase_ss");
            Form viewer = app.Dialog("抽選結果");
            string img = Directory.GetFiles(d, "おっぱい_*.jpg").Single();
            Assert.Contains(Path.GetFileName(img), app.Says(viewer));
            using (var saved = new System.Drawing.Bitmap(img))
            {
                // the tables as they stand: the dark label text in the header strip of table 1
                System.Drawing.Point at = app.Get(() => app.Ctl<ListView>("listView1").Location);
                // More than 5 dark pixels (R+G+B under 250) in a 100x12 strip inside listView1's
                // corner show the header label was drawn into the image.
                Assert.True(App.Count(saved, new System.Drawing.Rectangle(at.X + 2, at.Y + 2, 100, 12), c => c.R + c.G + c.B < 250) > 5, "no label over table 1 in the saved image");
                // Polls until the viewer's picture box on screen matches the saved file, by the
                // 90% sample rule in Shows.
                App.Until(() => Shows(app.Shot(app.Get(() => viewer.Controls.OfType<PictureBox>().First())), saved), 10, "the viewer showing the saved image");
            }
            app.Do(() => viewer.Close());
            app.Done(ar);
        }
    }
}

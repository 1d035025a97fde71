/*
 * Tests table labels, the title labels on both tabs, and the tab backgrounds. Headers reads the
 * first column header of listView1 to listViewN. The label test also screenshots the list views,
 * counting dark pixels in the header strip to see that a label was drawn. The title tests set
 * text, font and colour options, drop an image on the title, and compare label size, style and
 * screen pixels on both tabs. Background checks read private fields and call private handlers by
 * name through the fixture.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace braderel.Tests
{
    /// <summary>Table labels; the title; the tab backgrounds.</summary>
    [Collection("app")]
    public class TitleTests
    {
        readonly App app;
        public TitleTests(App app) { this.app = app; }

        string[] Headers(int n)
        {
            return app.Get(() => Enumerable.Range(1, n).Select(i => app.Ctl<ListView>("listView" + i).Columns[0].Text).ToArray());
        }

        [Fact]
        public void Labels_NumberedOrOwn_SetTheTableHeaders()
        {
            app.Members(10, 0);
            app.Do(() => app.form.mainpaneltab.SelectTab(1));   // the tables seen once before the change
            // Its comment says table 3 is hidden over the next tab changes; the later drawn(3)
            // check, after table 3 comes back, relies on this.
            app.Members(10, 2);   // 4人卓のみ: table 3 hidden over the next tab changes
            app.Do(() => app.Ctl<RadioButton>("radio_renban_ON").Checked = true);
            app.Do(() => app.Ctl<TextBox>("text_ren_st").Text = "5");
            app.Type("text_ren_nm", "番");
            app.Click("button3");
            // Start 5 and word 番 give "<n> 番" with n = 5 + index: tables 1 and 2 read "5 番" and "6
            // 番".
            Assert.Equal(new[] { "5 番", "6 番" }, Headers(2));
            // drawn on screen: the label's dark text in the header strip of table 1
            app.Do(() => app.form.mainpaneltab.SelectTab(1));
            // Dark pixels (R+G+B under 250) in a 100x12 strip at the top left of list view t; more
            // than 5 counts as the label being drawn.
            Func<int, bool> drawn = t => { using (Bitmap b = app.Shot(app.Get(() => app.Ctl<ListView>("listView" + t)))) return App.Count(b, new Rectangle(2, 2, 100, 12), c => c.R + c.G + c.B < 250) > 5; };
            App.Until(() => drawn(1), 5, "the label drawn over table 1");
            app.Members(10, 1);   // 3人卓のみ: table 3 added while the tables are shown
            App.Until(() => drawn(3), 5, "the label drawn over table 3");
            // Table 25 is 5 + 24 = 29, hence "29 番".
            Assert.Equal("29 番", Headers(25)[24]);

            app.Type("text_dokuji", "東,南,西");
            app.Do(() => app.Ctl<RadioButton>("radio_dokuji_ON").Checked = true);
            // Checking radio_dokuji_ON applies the own labels at once, without button3.
            Assert.Equal(new[] { "東", "南", "西" }, Headers(3));
            app.Type("text_dokuji", string.Join(",", Enumerable.Range(1, 26).Select(i => "L" + i)));   // one more label than tables
            app.Click("button3");
            // With 26 labels for 25 tables, table 25 still takes the 25th label.
            Assert.Equal("L25", Headers(25)[24]);
            app.Do(() => app.Ctl<RadioButton>("radio_renban_ON").Checked = true);
            // Switching back to numbered labels restores "5 番" without pressing button3.
            Assert.Equal("5 番", Headers(1)[0]);
        }

        [Fact]
        public void Labels_NonNumericStart_GivesAMessage()
        {
            // The message opens while the text is being set, so the change runs through Begin and
            // is answered before Done.
            var ar = app.Begin(() => app.Ctl<TextBox>("text_ren_st").Text = "x");
            app.Answer("開始番号に数値以外", "OK");
            app.Done(ar);
            // Puts back a numeric start, since the form is shared with later tests.
            app.Do(() => app.Ctl<TextBox>("text_ren_st").Text = "1");
        }

        [Fact]
        public void TableClear_EmptiesTheTables()
        {
            app.Members(10, 0);
            app.Roulette(false);
            app.Click("button4");
            Assert.NotEqual("", app.Tables(1)[0][0]);
            app.Click("button5");
            // button5 must empty every cell of all 25 tables.
            Assert.All(app.Tables(25).SelectMany(r => r), s => Assert.Equal("", s));
        }

        Label Title(string name) { return app.Ctl<Label>(name); }

        [Fact]
        public void Title_BothTabsFollowTheTextStyleAndColour()
        {
            app.Type("title_edit", "春の大会");
            Assert.Equal("春の大会", app.Get(() => Title("tab_mem_title").Text));
            Assert.Equal("春の大会", app.Get(() => Title("tab_kumi_title").Text));
            float shortSize = app.Get(() => Title("tab_kumi_title").Font.Size);
            app.Type("title_edit", new string('長', 30));
            // A 30-character title must get a smaller font than the short title.
            Assert.True(app.Get(() => Title("tab_kumi_title").Font.Size) < shortSize, "the font shrinks to fit");

            app.Do(() =>
            {
                app.Ctl<ComboBox>("font_type").SelectedIndex = 1;
                app.Ctl<CheckBox>("font_bold").Checked = true;
                app.Ctl<CheckBox>("font_under").Checked = true;
                app.Ctl<RadioButton>("font_color_red").Checked = true;
                app.Ctl<CheckBox>("checkBox4").Checked = true;
            });
            app.Type("title_edit", "MahjongChampionship MahjongChampionship");
            foreach (string t in new[] { "tab_mem_title", "tab_kumi_title" })
            {
                // Measured as a single line without padding, the text must fit within the label's
                // width on both tabs.
                Assert.True(app.Get(() => TextRenderer.MeasureText(Title(t).Text, Title(t).Font, new Size(5000, 5000), TextFormatFlags.NoPadding | TextFormatFlags.SingleLine).Width <= Title(t).Width),
                            "a long title shrunk to fit in one line");
                Assert.Equal(FontStyle.Italic | FontStyle.Bold | FontStyle.Underline, app.Get(() => Title(t).Font.Style));
                Assert.Equal(Color.Red, app.Get(() => Title(t).ForeColor));
                Assert.Equal(Color.Transparent, app.Get(() => Title(t).BackColor));
            }
            app.Do(() => app.Ctl<CheckBox>("checkBox4").Checked = false);
            // With checkBox4 off, the title background is Cornsilk instead of transparent.
            Assert.Equal(Color.Cornsilk, app.Get(() => Title("tab_kumi_title").BackColor));

            app.Do(() => { app.Ctl<CheckBox>("checkBox3").Checked = false; app.form.mainpaneltab.SelectTab(0); });
            // checkBox3 decides whether the title on the member tab is shown.
            Assert.False(app.Get(() => Title("tab_mem_title").Visible));
            app.Do(() => app.Ctl<CheckBox>("checkBox3").Checked = true);
            Assert.True(app.Get(() => Title("tab_mem_title").Visible));
        }

        [Fact]
        public void Title_DroppedImageBecomesTheTitleUntilReset()
        {
            // A 200x40 magenta JPEG; the colour checks below allow for JPEG's small colour
            // changes.
            string jpg = Path.Combine(app.dir, "title.jpg");   // a JPEG: 24-bit
            using (var bmp = new Bitmap(200, 40))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Magenta);
                bmp.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { jpg }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            // The handlers are called directly with the drop data; DragEnter must accept the file
            // by setting Effect to All.
            app.Call("tab_kumi_title_DragEnter", app.Ctl<Label>("tab_kumi_title"), drop);
            Assert.Equal(DragDropEffects.All, drop.Effect);
            app.Call("tab_kumi_title_DragDrop", app.Ctl<Label>("tab_kumi_title"), drop);
            app.Do(() => app.Ctl<CheckBox>("checkBox3").Checked = true);
            for (int tab = 0; tab < 2; tab++)
            {
                string t = new[] { "tab_mem_title", "tab_kumi_title" }[tab];
                // The title label takes the image's 200-pixel width on both tabs.
                Assert.Equal(200, app.Get(() => Title(t).Width));
                app.Do(() => app.form.mainpaneltab.SelectTab(tab));
                // More than 4000 of the 8000 pixels must be near magenta on screen for each tab.
                App.Until(() => { using (Bitmap b = app.Shot(app.Get(() => Title(t)))) return App.Count(b, new Rectangle(0, 0, 200, 40), c => c.R > 200 && c.G < 60 && c.B > 200) > 4000; },
                          5, "the image shown as the title " + t);
            }

            app.Click("button9");
            Assert.Null(app.Get(() => Title("tab_mem_title").Image));
            // After reset with button9, the image is gone and the title label on the table tab is
            // back to 674 pixels wide.
            Assert.Equal(674, app.Get(() => Title("tab_kumi_title").Width));
        }

        [Fact]
        public void Backgrounds_ShowFadedAndRotateEvery30Seconds()
        {
            foreach (string tab in new[] { "tab_syutujo_page", "tab_kumi_page" })
            {
                var bmp = (Bitmap)app.Get(() => app.Ctl<TabPage>(tab).BackgroundImage);
                // Background alpha between 90 and 115 at pixel (5,5) shows the images are drawn
                // faded.
                Assert.InRange(bmp.GetPixel(5, 5).A, 90, 115);
            }
            var timer = (Timer)app.Field("mainImgTimer");
            Assert.True(app.Get(() => timer.Enabled));
            // An interval of 30000 ms gives the 30-second rotation.
            Assert.Equal(30000, timer.Interval);
            int now = (int)app.Field("si_kumiImgNow");
            app.Call("chgKumiTabImg", null, EventArgs.Empty);
            // The index cycles through two images: 0 becomes 1 and 1 becomes 0.
            Assert.Equal((now + 1) % 2, (int)app.Field("si_kumiImgNow"));
        }
    }
}

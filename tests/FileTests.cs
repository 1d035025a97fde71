/*
 * Checks the settings file, the member file, the closing prompt and the result folder through the
 * form's buttons in the fixture's temp folder. Both files are decoded as Shift_JIS.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace braderel.Tests
{
    /// <summary>The settings file; the member file; the result folder.</summary>
    [Collection("app")]
    public class FileTests
    {
        readonly App app;
        public FileTests(App app) { this.app = app; }

        /// <summary>
        /// Used to decode the program's files, so that the Japanese text compares correctly.
        /// </summary>
        static readonly Encoding sjis = Encoding.GetEncoding("shift_jis");
        string Ini { get { return Path.Combine(app.dir, "ぱいろん組み合わせ.ini"); } }
        string MemberFile { get { return Path.Combine(app.dir, "メンバー.txt"); } }

        [Fact]
        public void Settings_WrittenThenReadBack()
        {
            // Selects tab 2 first, as a user would, then sets values unlike the defaults.
            app.Do(() =>
            {
                app.form.mainpaneltab.SelectTab(2);
                app.Ctl<RadioButton>("radio_roulette_ON").Checked = true;
                app.Ctl<RadioButton>("radio_rou_byou").Checked = true;
                app.Ctl<NumericUpDown>("text_rou_byou").Value = 77;
                app.Ctl<RadioButton>("p_rou_pat_wav_ON").Checked = true;
                app.Ctl<CheckBox>("checkBox1").Checked = true;
            });
            app.Do(() => app.Ctl<RadioButton>("radio_renban_ON").Checked = true);
            // Sets Text directly, unlike Type, which also marks the box as modified.
            app.Do(() => app.Ctl<TextBox>("text_ren_st").Text = "1");
            app.Type("text_ren_nm", "番");
            app.Type("kakusa_dir", "/opt/胸囲");
            // button6 saves the settings, and the lines checked follow iniFile's "name=value"
            // form.
            app.Click("button6");
            string ini = File.ReadAllText(Ini, sjis);
            Assert.Contains("p_rou_byou=77", ini);
            Assert.Contains("p_lavel_rennm=番", ini);

            // Moves every control away from the saved values, so button7 has to restore each of
            // them.
            app.Do(() =>
            {
                app.Ctl<RadioButton>("radio_roulette_OFF").Checked = true;
                app.Ctl<NumericUpDown>("text_rou_byou").Value = 5;
                app.Ctl<RadioButton>("p_rou_pat_wav_OFF").Checked = true;
                app.Ctl<CheckBox>("checkBox1").Checked = false;
            });
            app.Type("text_ren_nm", "卓");
            app.Type("kakusa_dir", "");
            app.Click("button7");
            Assert.True(app.Get(() => app.Ctl<RadioButton>("radio_roulette_ON").Checked && app.Ctl<RadioButton>("radio_rou_byou").Checked));
            Assert.Equal(77, app.Get(() => app.Ctl<NumericUpDown>("text_rou_byou").Value));
            Assert.True(app.Get(() => app.Ctl<RadioButton>("p_rou_pat_wav_ON").Checked && app.Ctl<CheckBox>("checkBox1").Checked));
            Assert.Equal("番", app.Get(() => app.Ctl<TextBox>("text_ren_nm").Text));
            Assert.Equal("/opt/胸囲", app.Get(() => app.Ctl<TextBox>("kakusa_dir").Text));
            // The table 1 header is the start number, a space and the suffix: "1" and "番" give "1
            // 番".
            Assert.Equal("1 番", app.Get(() => app.form.listView1.Columns[0].Text));
        }

        /// <summary>
        /// Invokes the private MainFormClosing handler by reflection instead of closing the form,
        /// so the shared app stays open. A None answer means no question is expected, and e.Cancel
        /// tells whether closing was refused.
        /// </summary>
        void Closing(DialogResult answer, bool cancelled)
        {
            var e = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // Uses Begin because the handler may open a modal question, which Answer presses
            // before Done waits.
            var ar = app.Begin(() => app.Call("MainFormClosing", app.form, e));
            if (answer != DialogResult.None) app.Answer("上書きしますか", answer.ToString());
            app.Done(ar);
            Assert.Equal(cancelled, e.Cancel);
        }

        [Fact]
        public void Closing_SavesOnYesOrAutoSave_KeepsOnNo_StaysOnCancel()
        {
            app.Do(() => app.Ctl<CheckBox>("autoSave").Checked = false);
            app.Type("memberArea", "閉じる前");
            // No leaves the file unsaved, Cancel keeps the form open, and Yes saves both files
            // with auto save off.
            Closing(DialogResult.No, false);
            Assert.DoesNotContain("閉じる前", File.ReadAllText(MemberFile, sjis));
            Closing(DialogResult.Cancel, true);
            Closing(DialogResult.Yes, false);
            Assert.Contains("閉じる前", File.ReadAllText(MemberFile, sjis));
            Assert.Contains("p_auto_save=0", File.ReadAllText(Ini, sjis));

            app.Do(() => app.Ctl<CheckBox>("autoSave").Checked = true);
            app.Type("memberArea", "自動保存");
            // With auto save on, no question appears and both files are written.
            Closing(DialogResult.None, false);
            Assert.Contains("自動保存", File.ReadAllText(MemberFile, sjis));
            Assert.Contains("p_auto_save=1", File.ReadAllText(Ini, sjis));
            // Turned back off so the other tests in the shared app run without auto save.
            app.Do(() => app.Ctl<CheckBox>("autoSave").Checked = false);
        }

        [Fact]
        public void Members_WrittenThenReadBack()
        {
            app.Members(5, 0);
            app.Type("kessekiArea", "森");
            app.Click("button2");
            // Each section is followed by a blank line. The \r characters are stripped so the
            // check does not depend on line endings.
            Assert.Equal("[出場者]\nm1\nm2\nm3\nm4\nm5\n\n[欠席者]\n森\n\n", File.ReadAllText(MemberFile, sjis).Replace("\r", ""));

            // typed first: the grid, the counts and the draw follow the members read, as at start
            app.Type("memberArea", "");
            app.Type("kessekiArea", "");
            app.Click("button1");
            Assert.Equal(new[] { "m1", "m2", "m3", "m4", "m5", "" }, app.Get(() => app.Ctl<RichTextBox>("memberArea").Lines));
            Assert.Equal(new[] { "森", "" }, app.Get(() => app.Ctl<RichTextBox>("kessekiArea").Lines));
            Assert.Equal(2, app.Get(() => app.Ctl<ListView>("listView26").Items.Count));
            // Five members give 1 four-seat table and 1 leftover, as in the draw tests.
            Assert.Equal(new[] { "5", "1", "0", "1" }, app.Get(() => new[] { "textNinzu", "text4nin", "text3nin", "textAmari" }.Select(n => app.Ctl<TextBox>(n).Text).ToArray()));
            Assert.True(app.Get(() => app.Ctl<Button>("button4").Enabled));
        }

        [Fact]
        public void ResultFolder_MissingOneIsOfferedForCreationThenOpened()
        {
            // A unique name ensures that the folder does not exist yet.
            string d = Path.Combine(app.dir, "new-" + Guid.NewGuid().ToString("N"));
            // The trailing backslash is typed so that the trimmed path can be checked below.
            app.Type("kekkahozon", d + "\\");
            var ar = app.Press("opDir");
            // Declining creation brings up a notice about saving to the base folder, and no folder
            // is made.
            app.Answer("フォルダーを作成しますか", "No");
            app.Answer("ベースフォルダーに保存", "OK");
            app.Done(ar);
            Assert.False(Directory.Exists(d));
            Assert.Equal(d, app.Get(() => app.Ctl<TextBox>("kekkahozon").Text));

            ar = app.Press("opDir");
            app.Answer("フォルダーを作成しますか", "Yes");
            app.Done(ar);
            Assert.True(Directory.Exists(d));
            // An existing folder opens without any dialog.
            app.Click("opDir");
            Assert.Empty(app.Dialogs());

            app.Type("kekkahozon", "");
            // An empty box falls back to showing the base folder.
            Assert.Equal(app.dir, app.Get(() => app.Ctl<TextBox>("kekkahozon").Text));
        }
    }
}

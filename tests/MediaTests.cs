/*
 * Checks music and video during a 秒 roulette and in their preview buttons. Draw turns the result
 * viewer on, seats ten members and starts a timed roulette with the given media and loop setting.
 * It waits until the track or the video window is seen, then returns the seconds until the viewer
 * opens. The tests compare that time with the roulette's seconds: short media ends a long draw
 * early, and looped media keeps it going until the time. The video preview test also follows the
 * opacity and volume controls and deletes one video file to see it dropped from the list.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace braderel.Tests
{
    /// <summary>Music and video during a 秒 roulette, and their previews (1-second media in 抽選).</summary>
    [Collection("app")]
    public class MediaTests
    {
        readonly App app;
        public MediaTests(App app) { this.app = app; }

        /// <summary>
        /// The first visible Form2, read on the UI thread; null once the video window has closed or
        /// been hidden.
        /// </summary>
        Form2 Video()
        {
            return app.Get(() => Application.OpenForms.OfType<Form2>().FirstOrDefault(f => f.Visible));
        }

        /// <summary>
        /// button8 reads 停止 while a track plays and 試聴 when idle; the tests use this text as the
        /// play state.
        /// </summary>
        string PreviewButton()
        {
            return app.Get(() => app.Ctl<Button>("button8").Text);
        }

        /// <summary>Runs a 秒 roulette with media and returns its seconds; during it, waits for the media to play.</summary>
        double Draw(int media, bool loop, int byou)
        {
            app.Do(() => app.Ctl<CheckBox>("checkBox2").Checked = true);
            app.Members(10, 0);
            app.Roulette(true, 1, byou: byou, media: media, loop: loop);
            var sw = Stopwatch.StartNew();
            var ar = app.Press("button4");
            // Media 1 is music, watched through the preview button text; media 2 is video, watched
            // through its window.
            if (media == 1) App.Until(() => PreviewButton() == "停止", 10, "the track playing");
            if (media == 2) App.Until(() => Video() != null, 10, "the video window");
            Form viewer = app.Dialog("抽選結果", 60);
            double sec = sw.Elapsed.TotalSeconds;
            app.Do(() => viewer.Close());
            app.Done(ar);
            return sec;
        }

        [Fact]
        public void Music_EndsTheDrawWithTheTrack()
        {
            // A 30-second draw that ends within 10 seconds shows that the end of the track ends
            // the draw.
            Assert.InRange(Draw(1, false, 30), 1, 10);
            Assert.Equal("試聴", PreviewButton());
        }

        [Fact]
        public void Music_Looped_PlaysOnUntilTheTime()
        {
            // With looping, a 4-second draw must last at least its 4 seconds, not only as long as
            // the short track.
            Assert.InRange(Draw(1, true, 4), 4, 15);
            Assert.Equal("試聴", PreviewButton());
        }

        [Fact]
        public void Video_OpensBesideTheMainWindowAndEndsTheDraw()
        {
            Assert.InRange(Draw(2, false, 30), 1, 15);
            App.Until(() => Video() == null, 10, "the video window closed");
        }

        [Fact]
        public void MusicPreview_PlaysUntilTheTrackEndsOrIsStopped()
        {
            app.Click("button8");
            Assert.Equal("停止", PreviewButton());
            App.Until(() => PreviewButton() == "試聴", 10, "the end of the track");

            app.Click("button8");
            Assert.Equal("停止", PreviewButton());
            app.Click("button8");
            Assert.Equal("試聴", PreviewButton());
        }

        [Fact]
        public void VideoPreview_FollowsTheControlsAndCloses()
        {
            app.Click("button11");
            Form2 video = Video();
            Assert.NotNull(video);
            // The video window is placed 182 pixels right of the main form's left edge.
            Assert.Equal(app.Get(() => app.form.Location.X + 182), app.Get(() => video.Location.X));
            Assert.Equal("試写中止", app.Get(() => app.Ctl<Button>("button10").Text));

            // Setting Value from code does not raise Scroll, so the handler is called directly;
            // trackbar 3 gives opacity 0.3.
            app.Do(() => { app.Ctl<TrackBar>("mTomei").Value = 3; app.form.mTomei_Scroll(null, null); });
            Assert.Equal(0.3, app.Get(() => video.Opacity), 2);
            app.Do(() => app.form.mVolume2.Value = 20);
            // The player control inside Form2 is found by name; volume 20 on mVolume2 must reach
            // its settings.
            Assert.Equal(20, app.Get(() => ((AxWMPLib.AxWindowsMediaPlayer)video.Controls.Find("axWMP", true)[0]).settings.volume));

            app.Click("button12");
            App.Until(() => Video() == null, 10, "試写中止 closing the video");
            // Stopping the preview with button12 leaves the draw button enabled again.
            Assert.True(app.Get(() => app.Ctl<Button>("button4").Enabled));

            app.Click("button11");
            Assert.NotNull(Video());
            App.Until(() => Video() == null, 15, "the video closing at its end");

            // the last video of the box deleted from 抽選 since the start: taken out of the list and the box, the other one plays
            string gone = app.Get(() => app.form.kumiList_dou.Items[1].SubItems[1].Text);
            string other = app.Get(() => app.form.kumiList_dou.Items[0].SubItems[1].Text);
            File.Delete(gone);
            app.Do(() => app.form.douga_combo.SelectedIndex = 1);
            app.Click("button11");
            Assert.Equal(other, app.Get(() => ((AxWMPLib.AxWindowsMediaPlayer)Video().Controls.Find("axWMP", true)[0]).URL));
            // Only the remaining video's file name stays in the combo box, and the list keeps a
            // single row.
            Assert.Equal(new[] { Path.GetFileName(other) }, app.Get(() => app.form.douga_combo.Items.Cast<string>().ToArray()));
            Assert.Equal(1, app.Get(() => app.form.kumiList_dou.Items.Count));
            App.Until(() => Video() == null, 15, "the other video closing at its end");
        }
    }
}

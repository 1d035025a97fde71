// Windows Media Player コントロール (AxWMPLib.AxWindowsMediaPlayer) の代わり (stand-in)。
// Form2 が使うメンバーだけ。映像は描かず (黒地にファイル名)、再生は ffmpeg に任せる
// (ffmpeg -re -i <ファイル> -f null -: ファイルの長さどおりにデコードし、終われば status が "停止")。
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private Process g_ffmpeg;
        private string m_url;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new WmpControls(this);
            settings = new WmpSettings();
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        public string uiMode { get; set; }
        public bool enableContextMenu { get; set; }
        public bool Ctlenabled { get; set; }
        public AxHost.State OcxState { get; set; }
        public WmpControls Ctlcontrols { get; private set; }
        public WmpSettings settings { get; private set; }

        public string URL
        {
            get { return m_url; }
            // Stops and waits for play(); Windows Media Player instead starts the new URL at once
            // while settings.autoStart keeps its default true.
            set { stop(); m_url = value; Invalidate(); }
        }

        public string status
        {
            get { return (g_ffmpeg != null && !g_ffmpeg.HasExited) ? "再生中" : "停止"; }
        }

        internal void play()
        {
            stop();
            if (string.IsNullOrEmpty(m_url))
            {
                return;
            }
            ProcessStartInfo psi = new ProcessStartInfo("ffmpeg",
                "-nostdin -loglevel quiet -re -i \"" + m_url.Replace('\\', '/') + "\" -f null -");
            psi.UseShellExecute = false;
            g_ffmpeg = Process.Start(psi);
        }

        internal void stop()
        {
            if (g_ffmpeg != null)
            {
                if (!g_ffmpeg.HasExited)
                {
                    g_ffmpeg.Kill();
                    g_ffmpeg.WaitForExit();
                }
                g_ffmpeg.Dispose();
                g_ffmpeg = null;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, m_url, Font, ClientRectangle, ForeColor);
        }

        protected override void Dispose(bool disposing)
        {
            stop();
            base.Dispose(disposing);
        }
    }

    public class WmpControls
    {
        private AxWindowsMediaPlayer g_player;

        internal WmpControls(AxWindowsMediaPlayer player)
        {
            g_player = player;
        }

        public void play() { g_player.play(); }
        public void stop() { g_player.stop(); }
    }

    public class WmpSettings
    {
        /// <summary>
        /// Kept but never applied here, unlike Windows Media Player, where it sets volume from 0 to
        /// 100.
        /// </summary>
        public int volume { get; set; }
    }
}

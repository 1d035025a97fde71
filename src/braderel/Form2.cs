/*
 * Plays a list of video files in an embedded Windows Media Player control on an animated form.
 * Callers supply a ListView, a row count and a current index through the *_f2 properties. Each row
 * gives a file path in subitem 1 and a window title in subitem 2. req_dougaPlay starts the row at
 * the current index, removes rows whose file is missing, and starts a timer that polls the player
 * until it reports stopped. The play state, count and index are static, so every Form2 instance
 * shares them, and they are copied into Media's counters. In normal mode the index advances and
 * wraps; in b_sisya mode the form closes itself when playback ends.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace braderel
{
	/// <summary>
	/// Form2 の概要の説明です。
	/// </summary>
	public class Form2 : AnimationForm
    {
        /// <summary>
        /// Values held by gi_Ctl and returned by getPlayStatus.
        /// </summary>
        private const int c_wmp_stop = 0;
        private const int c_wmp_play = 1;
        
        /// <summary>
        /// Static, so the play state is shared by every Form2 instance; each tick handler checks it
        /// first.
        /// </summary>
        private static int gi_Ctl = c_wmp_stop;

        private Form1 g_form1;

        private System.Windows.Forms.ListView kumiList_dou;
        private static int si_mListMax;
        /// <summary>
        /// Index of the row dougaStart plays next; it must be in 0..si_mListMax-1 whenever
        /// si_mListMax is above zero.
        /// </summary>
        private static int si_mListNow;

        private System.ComponentModel.IContainer components;
        // 必要なデザイナ変数です。
        private AxWMPLib.AxWindowsMediaPlayer axWMP;
        private System.Windows.Forms.Timer wmpStateTimer;  // 動画の連続再生用のインターバル時にStopの監視

		public Form2( Form1 form )
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
            g_form1 = form;
		}
        private void Form2_Load(object sender, System.EventArgs e)
        {
            // Hides the player's own controls and menu so playback is driven only through the req_
            // methods.
            this.axWMP.uiMode = "none";
            this.axWMP.enableContextMenu = false;
            this.axWMP.Ctlenabled = false;

        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // A stop already requested through req_dougaStop only needs the polling timer switched
            // off.
            if (gi_Ctl == c_wmp_stop)
            {
                this.wmpStateTimer.Stop();
                return;
            }
            // The player has finished, so the state is cleared and polling ends; this handler does
            // not start the next video.
            if (this.axWMP.status == "停止")
            {
                gi_Ctl = c_wmp_stop;
                this.wmpStateTimer.Stop();
            }
        }

        public int c_wmp_stop_f2
        {
            get { return c_wmp_stop; }
        }
        public int c_wmp_play_f2
        {
            get { return c_wmp_play; }
        }

        public System.Windows.Forms.ListView kumiList_dou_f2
        {
            get { return kumiList_dou; }
            set { this.kumiList_dou = value; }
        }
        public int si_mListMax_f2
        {
            get { return si_mListMax; }
            set { si_mListMax = value; }
        }
        public int si_mListNow_f2
        {
            get { return si_mListNow; }
            set { si_mListNow = value; }
        }

        public int getPlayStatus //動画再生ステータスを取得
        {
            get { return gi_Ctl; }
        }

        //停止
        public void req_dougaStop()
        {
            // The flag is cleared before the player is stopped, so a tick that fires meanwhile
            // takes the early-exit branch.
            gi_Ctl = c_wmp_stop;
            this.axWMP.Ctlcontrols.stop();
            this.axWMP.URL = null;     //再生ファイルを終了
            wmpStateTimer.Stop();       //再生状態の監視を停止

            // Copies the index back so Media sees which row plays next.
            Media.Si_mListNow = si_mListNow;
        }
        public void req_dougaPlay(bool b_sisya) //開始
        {
            dougaStart(b_sisya);
        }
        public void req_setVolume(int vol)
        {
            this.axWMP.settings.volume = vol;
        }

        public void req_formClose()
        {
            this.req_dougaStop();           //この関数を先頭へ

            // The player control is disposed before the form closes.
            this.axWMP.Dispose();
            this.Hide();
            Close();
            Dispose();
        }

        private void dougaStart(bool b_sisya)
        {
            // Nothing to play; this also ends the recursion below once every row has been removed.
            if (si_mListMax <= 0)
                return;

            Media.Si_mListNow = si_mListNow;
            string strtmp = kumiList_dou.Items[si_mListNow].SubItems[1].Text;   //動画ファイル
            if (!System.IO.File.Exists(strtmp))
            {
                // A missing file is removed and the call retries with the shrunken list. Example:
                // max 3, now 2, missing → max 2; since now >= 2 it wraps to 0 and row 0 is tried.
                // When the last row goes, max becomes 0, now -1, and the guard above returns.
                Media.remove_dougaListAndCombo(si_mListNow);         //動画リストとコンボから削除 (kumiList_dou は Form1 のリスト)
                si_mListMax--;
                Media.Si_mListMax = si_mListMax;
                if (si_mListNow >= si_mListMax) si_mListNow = (si_mListMax > 0) ? 0 : -1;
                dougaStart(b_sisya);            //詰まった次の動画を再生する
                return;
            }

            this.Text = kumiList_dou.Items[si_mListNow].SubItems[2].Text;

            if (!b_sisya)
            {
                // The path was already read, so advancing here only picks the next row. Example:
                // max 3, now 2 → row 2 plays and now wraps to 0.
                si_mListNow++;
                if (si_mListNow >= si_mListMax)
                {
                    si_mListNow = 0;
                }
            }

            this.axWMP.Ctlcontrols.stop();
            this.axWMP.URL = strtmp;    //再生ファイル
            this.axWMP.Ctlcontrols.play();
            gi_Ctl = c_wmp_play;

            if (!b_sisya)
            {
                wmpStateTimer.Interval = 2000;   //2sec
                // Removing before adding keeps one subscription however many times playback
                // restarts.
                wmpStateTimer.Tick -= new System.EventHandler(this.timer1_Tick);    // 連続再生で重ねない
                wmpStateTimer.Tick += new System.EventHandler(this.timer1_Tick);    // WMPの再生状態を監視する
            }
            else
            {
                wmpStateTimer.Interval = 1000;    //1sec
                // In b_sisya mode the index is not advanced, and polling uses the handler that
                // closes the form at the end.
                wmpStateTimer.Tick -= new System.EventHandler(this.timer1_Tick);    // WMPの再生状態を監視する
                wmpStateTimer.Tick += new System.EventHandler(this.timer1_Tick_sisya);    // WMPの再生状態を監視する
            }
            wmpStateTimer.Start();
        }

        private void timer1_Tick_sisya(object sender, System.EventArgs e)
        {
            if (gi_Ctl == c_wmp_stop)
            {
                this.wmpStateTimer.Stop();
                return;
            }
            // 再生が終わったらcontrol変数を0にして終了する
            if (this.axWMP.status == "停止")
            {
                gi_Ctl = c_wmp_stop;
                this.wmpStateTimer.Stop();
                // Closes and disposes the whole form once the single playback has finished.
                req_formClose();
            }
        }


        public void req_ChangeOpacity()
        {
            float concent = Media.sf_gamenConcent;
            // Maps the 1..10 setting to Opacity: below 1 gives 0, above 10 gives 10, and values in
            // range are divided by 10, so 7 gives 0.7.
            if (concent < 1)
            {
                concent = 0;
            }
            else if (concent > 10)
            {
                concent = 10;
            }
            else
            {
                concent /= 10;
            }

            Opacity = concent;
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
                if (components != null)
                {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.wmpStateTimer = new System.Windows.Forms.Timer(this.components);
            this.axWMP = new AxWMPLib.AxWindowsMediaPlayer();
            ((System.ComponentModel.ISupportInitialize)(this.axWMP)).BeginInit();
            this.SuspendLayout();
            // 
            // wmpStateTimer
            // 
            this.wmpStateTimer.Interval = 3000;
            // 
            // axWMP
            // 
            this.axWMP.Enabled = true;
            this.axWMP.Location = new System.Drawing.Point(-2, -1);
            this.axWMP.Name = "axWMP";
            this.axWMP.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWMP.OcxState")));
            this.axWMP.Size = new System.Drawing.Size(692, 389);
            this.axWMP.TabIndex = 0;
            // 
            // Form2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(689, 387);
            this.Controls.Add(this.axWMP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form2";
            this.Opacity = 0.75;
            this.ShowInTaskbar = false;
            this.Text = "動画再生";
            this.Load += new System.EventHandler(this.Form2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axWMP)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}

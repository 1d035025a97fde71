using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

using AxWMPLib;

namespace braderel
{
    /// <summary>
    /// Static holder for the draw media. WAV files play through MCI and clip files through Form2,
    /// both driven by the mediaTimer state machine.
    /// </summary>
    class Media
    {
        public enum mediaSts {  //抽選音関連
            Stanby,
            Goplay,     //再生開始要求確認中
            play,       //再生中
            Gostop,     //再生中止要求確認中
            stop        //再生停止中
        };

        public const string c_mediaDir = "\\抽選";     //抽選関連の取得場所Dir

        public static Form2 g_form2 = null;            // 動画見本 (Form2) インスタンス
        public static Form1 g_form1;                   // メイン (Form1) インスタンス
        public static mediaSts si_mediaSts = mediaSts.stop;
        public static System.Windows.Forms.Timer mediaTimer;
        /// <summary>
        /// When true, Form2 plays one clip without advancing and closes itself. mediaTimerTick
        /// clears it before a normal open.
        /// </summary>
        public static bool gb_form2_sisya = false;     // Form2 起動直後の再生を「せずに一停止」   
        public static int si_sListMax;  // ｼｬｯﾌﾙ曲数
        public static int si_sListNow;  // ｼｬｯﾌﾙ曲数 現在
        public static int si_mListMax;  // 映像曲数
        public static int si_mListNow;  // 映像曲数 現在

        public static float sf_gamenConcent;   // 動作中(確定中)の画面明るさ

        // DllImport属性を設定したコード
        [DllImport("winmm.dll", EntryPoint = "mciSendString")]
        public static extern int mciSendString(
          string s1,
          StringBuilder s2,
          int i1, int i2);

        private static System.Windows.Forms.Timer soundSichoTimer;     // 試聴一次用

        //==============================================================
        //  
        //==============================================================
        public static void setupMediaClass(Form1 form1)
        {
            g_form1 = form1;

            mediaTimer = new System.Windows.Forms.Timer();
            mediaTimer.Interval = 500;
            mediaTimer.Tick += new EventHandler(mediaTimerTick);
            // Both timers are created stopped. mediaTimer stops itself once the state reaches
            // stop.
            mediaTimer.Stop();

            soundSichoTimer = new System.Windows.Forms.Timer();
            soundSichoTimer.Interval = 3000;
            soundSichoTimer.Tick += new EventHandler(chkSoundEnd);
            soundSichoTimer.Stop();
        }

        //==============================================================
        //  mediaTimer
        //==============================================================
        private static void mediaTimerTick(object sender, EventArgs e)
        {
            if (si_mediaSts == mediaSts.Goplay)             // 再生開始要求
            {
                // 1 is WAV and 2 is clip files. With any other value the state stays Goplay and
                // nothing plays.
                if (iniFile.p_rou_pat_wav == 1)             // WAV
                {
                    kumiSoundStart(false);                  //曲再開始
                    si_mediaSts = mediaSts.play;
                }
                else if (iniFile.p_rou_pat_wav == 2)        // DougaFile
                {
                    gb_form2_sisya = false;
                    req_Form2_Open();
                    si_mediaSts = mediaSts.play;
                }
            }
            else if (si_mediaSts == mediaSts.play)          // 再生確認
            {
                if (iniFile.p_rou_pat_wav == 1)             // WAV
                {
                    // The count check keeps an empty list from being treated as a finished track.
                    if (si_sListMax > 0 && ("stopped" == kumiSoundStatus()))   //音楽終了
                    {
                        if (iniFile.p_rou_pat_wav_loop == 1)
                        {
                            kumiSoundStop();
                            kumiSoundStart(false);        //曲ループ再開始

                        }
                        else
                        {
                            Chusen.gb_execChu = false;      // 抽選中

                            kumiSoundStop();                //曲終了
                            si_mediaSts = mediaSts.stop;
                        }
                    }
                }
                else if (iniFile.p_rou_pat_wav == 2)        // DougaFile
                {
                    if (g_form2 == null || g_form2.IsDisposed == true)
                    {
                        return;
                    }

                    // Form2's timer sets its status to stop when the player stops, which this tick
                    // picks up.
                    if (si_mListMax > 0 && (g_form2.c_wmp_stop_f2 == g_form2.getPlayStatus))   //映像終了
                    {
                        if (iniFile.p_rou_pat_wav_loop == 1)
                        {
                            // Looping replays in the same Form2, continuing from the index it
                            // already advanced.
                            g_form2.req_dougaPlay(false);
                        }
                        else
                        {
                            Chusen.gb_execChu = false;      // 抽選中

                            req_Form2_Close();              //映像終了
                            si_mediaSts = mediaSts.stop;
                        }
                    }
                }
            }
            else if (si_mediaSts == mediaSts.Gostop)        // 再生停止要求
            {
                if (iniFile.p_rou_pat_wav == 1)             // WAV
                {
                    kumiSoundStop();
                }
                else if (iniFile.p_rou_pat_wav == 2)        // DougaFile
                {
                    req_Form2_Close();
                }
                // Gostop always ends in stop, so the next tick stops the timer.
                si_mediaSts = mediaSts.stop;
            }
            else if (si_mediaSts == mediaSts.stop)
            {
                mediaTimer.Stop();
            }
        }

        //==============================================================
        //  Sound 操作
        //==============================================================
        // 音楽を開始する
        public static bool kumiSoundStart(bool b_sicho)
        {
            if (si_sListMax <= 0)
            {
                return false;
            }
            // Preview (b_sicho) plays whatever the mode setting is; normal play needs WAV mode.
            if (iniFile.p_rou_pat_wav != 1 && b_sicho == false)
            {
                return false;
            }

            // Selected before the index advances, so the combo shows the track actually playing.
            g_form1.kyoku_combo.SelectedIndex = si_sListNow;

            string fileNameStr = g_form1.kumiSList.Items[si_sListNow].SubItems[1].Text;

            // ファイルが存在しなければリストから削除し、詰まった次の曲を再生する
            if (System.IO.File.Exists(fileNameStr) == false)
            {
                int i_idx = si_sListNow;    // コンボの削除で選択が変わる前の位置
                // list削除
                g_form1.kumiSList.Items.Remove(g_form1.kumiSList.Items[si_sListNow]);
                g_form1.kyoku_combo.Items.RemoveAt(i_idx);

                si_sListMax--;
                // Example: count 4 with index 1 missing gives count 3 and index 1, which is the
                // track that moved up. A missing last track wraps to 0, and an empty list gives -1
                // and ends at the count check.
                si_sListNow = (i_idx < si_sListMax) ? i_idx : ((si_sListMax > 0) ? 0 : -1);
                return kumiSoundStart(b_sicho);
            }

            if (b_sicho == false)
            {
                // Preview does not advance, so repeated previews play the same track.
                si_sListNow++;
                if (si_sListNow >= si_sListMax) si_sListNow = 0;   //最後の曲の後は最初の曲
            }

            // Every track uses the one alias my_sound, so only one is open at a time. The quotes
            // keep paths with spaces intact.
            mciSendString("open \"" + fileNameStr + "\" alias my_sound", null, 0, 0);
            mciSendString("setaudio my_sound volume to "
                                      + iniFile.p_rou_pat_wav_vol.ToString(), null, 0, 0);
            mciSendString("play   my_sound", null, 0, 0);
            if (b_sicho)
            {
                // Preview end is polled every 3 seconds by chkSoundEnd.
                soundSichoTimer.Start();
            }
            // Checked straight after play. On failure false is returned and the buttons keep their
            // stop-state look.
            if ("playing" == kumiSoundStatus())
            {
                g_form1.button8.Text = "停止";
                g_form1.kyoku_combo.Enabled = false;
                return (true);
            }
            else
            {
                return (false);
            }
        }

        // 音楽の現在の状態を取得する
        public static string kumiSoundStatus()
        {
            // 32 characters holds mode words such as "playing" or "stopped".
            StringBuilder buf = new StringBuilder(32);
            mciSendString("status my_sound mode", buf, buf.Capacity, 0);
            return buf.ToString();
        }

        // 音楽を停止する
        public static bool kumiSoundStop()
        {

            mciSendString("stop   my_sound", null, 0, 0);
            mciSendString("close  my_sound", null, 0, 0);
            // After normal play si_sListNow already points at the next track, so the combo shows
            // that one.
            g_form1.kyoku_combo.SelectedIndex = si_sListNow;

            soundSichoTimer.Stop();
            g_form1.button8.Text = "試聴";
            g_form1.kyoku_combo.Enabled = true;
            return (true);
        }

        // 試聴再生の終了確認
        // 試聴一次用
        private static void chkSoundEnd(object sender, EventArgs e)
        {
            // 再生中でなければ、キャンセルする
            if ("playing" != kumiSoundStatus())
            {
                kumiSoundStop();
            }

        }

        //==============================================================
        //  機能:  Form2 を開く
        //==============================================================
        public static void req_Form2_Open()
        {
            // Opens only in clip mode, unless this is the sisya playback.
            if (iniFile.p_rou_pat_wav != 2 && gb_form2_sisya == false)
            {
                return;
            }
            // インスタンス作成
            if (g_form2 == null || g_form2.IsDisposed)
            {
                // Form2 インスタンス作成
                g_form2 = new Form2(g_form1);
                g_form1.AddOwnedForm(g_form2);
            }
            g_form2.Closed += new EventHandler(Form2_Closed);

            // フォームの境界線をなしにする
            g_form2.FormBorderStyle = FormBorderStyle.None;

            // FormAniをもとに位置決めをする
            g_form2.StartPosition = FormStartPosition.Manual;
            g_form1.Form1_LocationChanged(null, null);

            // 表示アニメーションスタイルを指定する.
            g_form2.ShowAnimationStyle = FormAnimationStyle.Roll;
            g_form2.ShowAnimationDirection = getRandomAnimDir();
            g_form2.ShowAnimationSpeedMSec = 700;

            // 非表示アニメーションスタイルを指定する.
            g_form2.HideAnimationStyle = FormAnimationStyle.Roll;
            g_form2.HideAnimationDirection = getRandomAnimDir();
            g_form2.HideAnimationSpeedMSec = 700;

            // Form2 gets Form1's own list object, so removals in Form2 and in
            // remove_dougaListAndCombo act on the same items.
            g_form2.kumiList_dou_f2 = g_form1.kumiList_dou;
            g_form2.si_mListMax_f2 = si_mListMax;
            g_form2.si_mListNow_f2  = si_mListNow;

            g_form2.Show();

            g_form1.mVolume_ValueChanged(null, null);
            g_form1.mTomei_Scroll(null, null);

            g_form2.req_dougaPlay(gb_form2_sisya);

            g_form1.Form1_DougaButtonSousa(true);
            g_form1.Activate();
        }

        // アニメーション向き決定
        private static FormAnimationDirection[] animDir = {
            FormAnimationDirection.BottomToTop,
            FormAnimationDirection.Center,
            FormAnimationDirection.LeftBottomToRightTop,
            FormAnimationDirection.LeftTopToRightBottom,
            FormAnimationDirection.LeftToRight,
            FormAnimationDirection.RightBottomToTopLeft,
            FormAnimationDirection.RightToLeft,
            FormAnimationDirection.RightTopToLeftBottom,
            FormAnimationDirection.TopToBottom
        };
        private static FormAnimationDirection getRandomAnimDir()
        {           
            // Example: a random value of "123" gives 123 % 9 = 6, which is RightToLeft.
            int si_num = (int.Parse(iniFile.getRandomValue()) % animDir.Length);
            return animDir[si_num];
        }

        // タイマーによる停止要求 (そのためForm2_Closedとは分離しておく)
        public static void req_Form2_Close()
        {
            if (g_form2 != null)
            {
                g_form2.req_dougaStop();
                g_form2.req_formClose();
            }
        }

        /// <summary>
        /// Disposing and nulling g_form2 makes the next req_Form2_Open create a new instance.
        /// </summary>
        private static void Form2_Closed(Object sender, EventArgs e)
        {
            if(g_form2 != null)
            {
                // Detached from Form1 before disposal so Form1 no longer holds the disposed form.
                g_form1.RemoveOwnedForm(g_form2);
                g_form2.Dispose();
                g_form2 = null;
            }

            // おまじないのような gc
            System.GC.Collect();

            g_form1.Form1_DougaButtonSousa(false);

            // 起動直後動画見本終了は'抽選中止'
            if(gb_form2_sisya)
            {
                g_form1.button4.Enabled   = true;
                g_form1.button4.BackColor = System.Drawing.Color.Fuchsia;
                g_form1.button10.Text= "抽選中止";
                gb_form2_sisya = false;
            }

            g_form1.Activate();
        }

        /// <summary>
        /// The setter also moves douga_combo, so the selection follows the clip index; -1 clears
        /// the selection.
        /// </summary>
        public static int Si_mListNow
        {
            set
            {
                si_mListNow = value;
                g_form1.douga_combo.SelectedIndex = si_mListNow;
            }
        }

        public static int Si_mListMax
        {
            set
            {
                si_mListMax = value;
            }
        }

        //==============================================================
        //  kumi削除時のlist, combo操動はここから
        //==============================================================
        public static void remove_dougaListAndCombo(int i_idx)
        {
            g_form1.kumiList_dou.Items.Remove( g_form1.kumiList_dou.Items[i_idx] );
            g_form1.douga_combo.Items.RemoveAt(i_idx);
        }

        /// <summary>
        /// Places Form2 relative to X and Y. Example: X=100, Y=50 with taku3+taku4 = 18 gives (282,
        /// 198). A sum of 15 or less adds nothing, above 20 adds 138, and sisya playback adds
        /// nothing.
        /// </summary>
        public static void dougaFormLocationChange(int X, int Y)
        {
            int iY = 0;

            if (gb_form2_sisya == false)
            {
                if (15 < (Chusen.si_taku3 + Chusen.si_taku4))
                {
                    if (20 < (Chusen.si_taku3 + Chusen.si_taku4))
                    {
                        iY = 138;
                    }
                    else
                    {
                        iY = 84;
                    }
                }
            }

            if (g_form2 != null)
            {
                g_form2.Location = new System.Drawing.Point(X + 182, Y + 64 + iY);
            }
        }
    }
}

/*
 * Shuffles the entrants and seats them at the table lists on the 組み合わせ tab, and the roulette
 * repeats that draw. All state is static and shared with the main form. setupChusenClass must run
 * first, because roulette refreshes through g_form1. setMembers must run before execKumiawase,
 * because gs_member is null until it runs. The table counts and every kumiObj entry must be set
 * before a draw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace braderel
{
    class Chusen
    {
        /// <summary>
        /// execKumiawase reads every one of these 25 lists on each draw, so none of them may be
        /// null by then.
        /// </summary>
        public const int kumiObjCnt = 25;                           // 卓数
        public static ListView[] kumiObj = new ListView[kumiObjCnt];  // 卓 (組み合わせTAB)

        public static Form1 g_form1;                   // メイン (Form1) インスタンス
        public static int gv_ChusenMode;               // 0:4･3人卓 1:3人卓のみ 2:4人卓のみ 3:タッグ戦
        public static List<string> g_memberLst = new List<string>();   // 出場者
        public static int si_sanka;                    // 参加人数
        public static int si_taku4;                    // ４人卓数 (タッグ戦はﾀｯｸﾞ卓数)
        public static int si_taku3;                    // ３人卓数
        public static int si_amari;                    // 余り人数
        public static int si_oldGoukei;                // 前回の卓合計
        /// <summary>
        /// roulette loops while this is true, so clearing it during its DoEvents calls stops the
        /// roulette after the current draw.
        /// </summary>
        public static bool gb_execChu;                 // 抽選中

        private static string[] gs_member;             // 抽選するメンバー
        private static Random g_random = new Random();

        //==============================================================
        //  
        //==============================================================
        public static void setupChusenClass(Form1 form1)
        {
            g_form1 = form1;

            gv_ChusenMode = 0;
            g_memberLst.Clear();
            si_sanka = 0;
            si_taku4 = 0;
            si_taku3 = 0;
            si_amari = 0;
            si_oldGoukei = -1;
            gb_execChu = false;
        }

        public static bool isTag()
        {
            return (gv_ChusenMode == 3);
        }

        // 抽選するメンバーを取り込む
        public static void setMembers()
        {
            // The shuffle reorders this array copy, so g_memberLst keeps the typed order.
            gs_member = g_memberLst.ToArray();
        }

        //==============================================================
        //  組み合わせ (1回の抽選)
        //==============================================================
        public static void execKumiawase()
        {
            // メンバーをランダムに並べ替える
            for (int ii = gs_member.Length - 1; ii > 0; ii--)
            {
                // Fisher–Yates shuffle: jj runs from 0 to ii inclusive, so every order is equally
                // likely. For example, with 3 members, slot 2 draws from 3 and slot 1 draws from
                // 2.
                int jj = g_random.Next(ii + 1);
                string wkStr = gs_member[ii];
                gs_member[ii] = gs_member[jj];
                gs_member[jj] = wkStr;
            }

            // ４人卓 → ３人卓の順に座らせる (タッグ戦は1卓2組)。余りは座らない
            int nowNo = 0;
            for (int tt = 0; tt < kumiObjCnt; tt++)
            {
                int si_seki = 0;
                // Tables beyond the four-seat and three-seat counts get 0 seats, so all their rows
                // are blanked.
                if (tt < si_taku4 + si_taku3)
                {
                    // For example, mode 0 with 10 members (1 four-seat and 2 three-seat tables)
                    // seats 4+3+3 and nowNo ends at 10. Members past nowNo are the leftovers. If
                    // the seats outnumber gs_member, the read goes out of range.
                    si_seki = isTag() ? 2 : (tt < si_taku4 ? 4 : 3);
                }
                for (int rr = 0; rr < kumiObj[tt].Items.Count; rr++)
                {
                    // Rows past the seats get "" so that names from an earlier draw are cleared.
                    kumiObj[tt].Items[rr].Text = (rr < si_seki) ? gs_member[nowNo++] : "";
                }
            }
        }

        //==============================================================
        //  ルーレット (回数 または 秒 まで、抽選停止で中止)
        //==============================================================
        public static void roulette()
        {
            // The end time is fixed once, before the loop, and is checked only when p_rou_pat is
            // 1.
            DateTime dt_end = DateTime.Now.AddSeconds(iniFile.p_rou_byou);
            int si_kaisu = 0;

            // 音楽･動画の再生開始要求
            if (Media.si_mediaSts == Media.mediaSts.Stanby)
            {
                Media.si_mediaSts = Media.mediaSts.Goplay;
            }

            while (gb_execChu)
            {
                execKumiawase();
                g_form1.tab_kumi_page.Refresh();
                // Lets the lists repaint and a stop click run, which may clear gb_execChu.
                Application.DoEvents();

                si_kaisu++;
                // For example, with pattern 0 and a kaisu of 30 there are exactly 30 draws. Any
                // pattern other than 0 or 1 runs until gb_execChu is cleared.
                if (iniFile.p_rou_pat == 0 && si_kaisu >= iniFile.p_rou_kaisu)
                {
                    break;
                }
                if (iniFile.p_rou_pat == 1 && DateTime.Now >= dt_end)
                {
                    break;
                }
            }

            // 音楽･動画の停止要求 (mediaTimer が止めるまで待つ)
            if (Media.si_mediaSts != Media.mediaSts.stop)
            {
                Media.si_mediaSts = Media.mediaSts.Gostop;
                // There is no timeout, so this waits until the status becomes stop. DoEvents keeps
                // UI-thread timers running meanwhile.
                while (Media.si_mediaSts != Media.mediaSts.stop)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
            }
        }
    }
}

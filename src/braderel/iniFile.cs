/*
 * Keeps the settings as public static fields starting with p_ and maps them by reflection to and
 * from "name=value" lines. Any such field is therefore saved and read with no extra code. It also
 * holds small string helpers and a random sort key.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace braderel
{
    class iniFile
    {
        /// <summary>
        /// This is captured once, when the class is first used, so a later change of the current
        /// directory does not move the base folder.
        /// </summary>
        public static string c_Current = System.IO.Directory.GetCurrentDirectory();   // ベースフォルダー

        // 設定値 (ぱいろん組み合わせ.ini の "名前=値")
        public static int p_roulette = 0;           // ルーレット 0:OFF 1:ON
        public static int p_rou_pat = 0;            // ルーレット 0:回数 1:秒
        public static int p_rou_kaisu = 30;         // 回数 (1～1000)
        public static int p_rou_byou = 10;          // 秒 (1～600)
        public static int p_rou_pat_wav = 0;        // 「秒」選択時 0:しない 1:音楽 2:動画
        public static int p_rou_pat_wav_vol = 50;   // 音楽の音量 (0～100)
        public static int p_rou_pat_mov_vol = 50;   // 動画の音量 (0～100)
        public static int p_rou_pat_wav_loop = 0;   // 連続再生
        public static int p_lavel_pat = 0;          // 卓ラベル 0:連番 1:独自
        public static int p_lavel_renst = 1;        // 連番 開始No
        public static string p_lavel_rennm = "卓";  // 連番 添え字
        /// <summary>
        /// Holds one comma-separated label per table, 25 in all.
        /// </summary>
        public static string p_lavel_origin = "A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X,Y";   // 独自 (25卓 カンマ区切り)
        public static int p_kekka_show = 1;         // 抽選結果表示
        public static string p_kekka_dir = "";      // 画像保存先
        public static int p_tipai_renkei = 0;       // 胸囲の格差 連携
        public static string p_tipai_dir = "";      // 胸囲の格差 格納先
        public static int p_auto_save = 0;          // 設定自動保存

        private static Random g_random = new Random();

        //==============================================================
        //  設定ファイルの1行 (名前=値) を設定値へ
        //==============================================================
        public static void SetInit(string str)
        {
            // Lines without '=' are skipped, including the '#' header that SaveNowSettingFile
            // writes.
            int si_pos = str.IndexOf('=');
            if (si_pos < 0)
            {
                return;
            }
            // Unknown names give null and are ignored, and the p_ test keeps c_Current out. For
            // example, "p_rou_byou = 77" sets the int to 77, while a value ChangeType cannot
            // convert throws here.
            FieldInfo fi = typeof(iniFile).GetField(str.Substring(0, si_pos).Trim());
            if (fi != null && fi.Name.StartsWith("p_"))
            {
                // Substring from the first '=' keeps any later '=' inside the value.
                fi.SetValue(null, Convert.ChangeType(str.Substring(si_pos + 1).Trim(), fi.FieldType));
            }
        }

        // 現在の設定値を設定ファイルの行にする
        public static string[] SaveNowSettingFile()
        {
            List<string> lines = new List<string>();
            lines.Add("# Shuffle！ ～braderel～ 設定ファイル");
            // Reflection does not guarantee field order, so the line order may differ from the
            // declarations.
            foreach (FieldInfo fi in typeof(iniFile).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (fi.Name.StartsWith("p_"))
                {
                    // An empty string field writes "p_kekka_dir=", which reads back as "".
                    lines.Add(fi.Name + "=" + fi.GetValue(null));
                }
            }
            return lines.ToArray();
        }

        //==============================================================
        //  文字列 help
        //==============================================================
        // 最後の区切り文字より後ろ (拡張子、ファイル名)
        public static string getLastStr(string str, string delim)
        {
            // With no delimiter, LastIndexOf gives -1 and the whole string is returned. For
            // example, ("a.b.wav", ".") gives "wav".
            return str.Substring(str.LastIndexOf(delim) + 1);
        }

        // 乱数 (並べ替えのキー)
        public static string getRandomValue()
        {
            return g_random.Next().ToString();
        }

        // フォルダーの前後の空白と末尾の "\" を取る
        public static string getTrimPath(string path)
        {
            // TrimEnd removes every trailing backslash, so "  C:\out\ " becomes "C:\out".
            return path.Trim().TrimEnd('\\');
        }

        // int.Parse できる整数か
        public static bool IsNumeric(string str)
        {
            int si_val;
            // Values outside the int range, such as "99999999999", give false.
            return int.TryParse(str, out si_val);
        }
    }
}

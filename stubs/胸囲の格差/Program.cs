// 胸囲の格差 (Shuffle！ と連携する別のプログラム) の代わり (stand-in)。コンソールプログラム。
// - ipc://pairon_ShuffleToKakusa/message で ClassFileInfo を公開し、届いた抽選結果を表示する。
// - 引数「ID タイトル [tag]」があれば、先にそのチケットを ipc://pairon_kakusaToShuffle/message へ渡す。
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Text;
using System.Threading;
using RemoteTranceObject;

namespace kakusa
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            bool b_secure = (Environment.OSVersion.Platform == PlatformID.Win32NT);

            // ShuffleToKakusa用Server
            ChannelServices.RegisterChannel(new IpcServerChannel("ipc server", "pairon_ShuffleToKakusa"), b_secure);
            ClassFileInfo msgSToK = new ClassFileInfo();
            msgSToK.OnTrance += new ClassFileInfo.CallEventHandler(msg_OnShuffle);
            RemotingServices.Marshal(msgSToK, "message", typeof(ClassFileInfo));
            Console.WriteLine("胸囲の格差 (stand-in): 抽選結果を待っています");

            // KakusaToShuffle用Client: チケットを渡す
            if (args.Length >= 2)
            {
                ChannelServices.RegisterChannel(new IpcClientChannel(), b_secure);
                ClassFileInfo msgKToS = (ClassFileInfo)Activator.GetObject(typeof(ClassFileInfo), "ipc://pairon_kakusaToShuffle/message");
                try
                {
                    msgKToS.DataTrance(int.Parse(args[0]), args[1], args.Length > 2 && args[2] == "tag", 0, 0, new string[ClassFileInfo.m_ObjAryCnt]);
                    Console.WriteLine("チケットを渡しました: " + args[0] + " " + args[1]);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("チケットを渡せません: " + ex.Message);
                }
            }
            Thread.Sleep(Timeout.Infinite);
        }

        static void msg_OnShuffle(ClassFileInfo.ClassFileInfoEventArg e)
        {
            Console.WriteLine("ID=" + e.Id + " タイトル=" + e.Title + " タッグ=" + e.TagFlg + " ブロック=" + e.Block + " 卓数=" + e.Takusu);
            foreach (string line in e.KumiObjStr)
            {
                // 名前の入った卓の行だけ (A,ラベル,名前,名前,名前,名前)
                string[] cols = (line ?? "").Split(',');
                if (cols.Length > 2 && string.Join("", cols, 2, cols.Length - 2).Trim() != "")
                {
                    Console.WriteLine(line);
                }
            }
        }
    }
}

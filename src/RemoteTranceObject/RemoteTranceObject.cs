/******************************************************************************
 * Remoteでデータ受渡しをするクラスです
 *******************************************************************************/
using System;

namespace RemoteTranceObject
{
    /// <summary>
    /// クラスを説明します。
    /// </summary>
    public class ClassFileInfo : MarshalByRefObject
    {
        /*******************************************************
         * 追加部分（関数　①受け渡しするデータの読み取り）
         * 
         ********************************************************/
        public ClassFileInfo()
        {
        }

        //KumiObjStrの配列数
        public static int m_ObjAryCnt = 32;

        /// <summary>
        /// 関数 ①独自のデータ受取りデータ追加して下さい。
        /// </summary>
        /// <param name="tmpid"></param>
        /// <param name="tmptitle"></param>
        /// <param name="tmptagflg"></param> combinationflg
        /// <param name="tmpblock"></param> hyoujiNum
        public void DataTrance(int tmpid, string tmptitle,  bool tmptagflg, int tmpblock, int tmptakusu, string[] tmpkumiobjstr)
        {
            CallEventHandler handler = OnTranceEvent;   // 一度だけ読む (別スレッドの購読解除で null にならないように)
            // With no subscriber the call does nothing. Otherwise each handler in the combined
            // delegate runs synchronously on the caller's thread in the order it was added, and an
            // exception from one skips the rest.
            if(handler!=null)
                handler(new ClassFileInfoEventArg(tmpid, tmptitle, tmptagflg, tmpblock, tmptakusu, tmpkumiobjstr));
        }
        /*******************************************************
         * 追加部分（関数　②クラス内のイベント追加）
         * 
         * 受け渡しするデータの Idなど
         ********************************************************/
        /// <summary>
        /// クラスのインスタンスデータ
        /// </summary>
        public class ClassFileInfoEventArg : EventArgs
        {
            /// <summary>
            /// Carries the DataTrance arguments unchanged to each OnTrance handler.
            /// </summary>
            private int m_Id;

            public int Id
            {
                get { return m_Id; }
                set { this.m_Id = value; }
            }
            private string m_title = "";

            public string Title
            {
                get { return m_title; }
                set { this.m_title = value; }
            }

            /******************************
             * 追加部分（追加したデータ名　前と後ろの関数の間に定義）
             * 
             ******************************/
            //tagを使用しているかどうか
            private bool m_tagflg;
            public bool TagFlg
            {
                get { return m_tagflg;}
                set { this.m_tagflg = value; }
            }

            //ブロック配分 
            private int m_block;
            public int Block
            {
                get { return m_block;}
                set { this.m_block = value; }
            }

            //パイロン数
            private int m_takusu;
            public int Takusu
            {
                get { return m_takusu;}
                set { this.m_takusu = value; }
            }

            //ブロックごとのパイロン分け配列
            private string[] m_kumiObjStr = new string[ClassFileInfo.m_ObjAryCnt];
            /// <summary>
            /// The only constructor assigns this from its argument, so the 32-element default is
            /// always replaced. The array keeps whatever length the caller passed and may be null.
            /// </summary>
            public string[] KumiObjStr
            {
                get { return m_kumiObjStr; }
                set { this.m_kumiObjStr = value; }
            }

            /***********************
             * 追加部分（インスタンス化初期データ）
             * 
             ***********************/
            public ClassFileInfoEventArg (int tmpId, string tmpTitle, bool tmpTagFlg, int tmpBlock, int tmpTakusu, string[] tmpKumiObjStr)
            {
                // Arguments are stored without checks, so Title can be null despite its
                // empty-string default.
                this.m_Id=tmpId;
                this.m_title = tmpTitle;
                this.m_tagflg = tmpTagFlg;
                this.m_block = tmpBlock;
                this.m_takusu = tmpTakusu;
                this.m_kumiObjStr = tmpKumiObjStr;
            }
        }
        /// <summary>
        /// Handlers receive only the event data; no sender is passed.
        /// </summary>
        public delegate void CallEventHandler(ClassFileInfoEventArg e);

        /// <summary>
        /// Backing delegate for OnTrance; it is null while there are no subscribers and is changed
        /// only through the accessors below.
        /// </summary>
        private CallEventHandler OnTranceEvent;
        public event CallEventHandler OnTrance
        {
            // Lock-free add. A snapshot is combined with the new handler and swapped in only if
            // the field still equals the snapshot. If another thread changed it first,
            // CompareExchange returns the newer value, which becomes the next snapshot, and the
            // loop retries so no concurrent add is lost.
            add
            {
                CallEventHandler preHandler;
                CallEventHandler tempHandler;
                preHandler = this.OnTranceEvent;
                do
                {
                    tempHandler = preHandler;
                    CallEventHandler newHandler = (CallEventHandler)Delegate.Combine(tempHandler, value);
                    preHandler = System.Threading.Interlocked.CompareExchange<CallEventHandler>(ref OnTranceEvent, newHandler, tempHandler);
                } while (preHandler != tempHandler);
            }
            // Same compare-and-swap loop as add. Delegate.Remove leaves the list unchanged if
            // value is absent, and removing the last handler leaves the field null.
            remove
            {
                CallEventHandler preHandler;
                CallEventHandler tempHandler;
                preHandler = this.OnTranceEvent;
                do
                {
                    tempHandler = preHandler;
                    CallEventHandler newHandler = (CallEventHandler)Delegate.Remove(tempHandler, value);
                    preHandler = System.Threading.Interlocked.CompareExchange<CallEventHandler>(ref OnTranceEvent, newHandler, tempHandler);
                } while (preHandler != tempHandler);
            }
        }
        /// <summary>
        /// A null lease never expires, so a remote client's proxy keeps reaching this object
        /// instead of failing once the default remoting lease times out.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null; // 無期限にします。
        }
    }
}

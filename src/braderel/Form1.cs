/*
 * Runs the main window of a table-draw tool: it reads a settings file and a member file, lists
 * participants, works out how many four-seat and three-seat tables they fill, and shows each table
 * as one of 25 ListViews that Chusen fills during a draw. After a draw the table tab is captured
 * as a JPEG, and a tab-separated CSV may be written. With linking on, the layout is sent over .NET
 * Remoting IPC to a linked program, which can also push a ticket ID and title in. Most state is
 * shared through static fields on iniFile, Chusen and Media. Form1_Load fixes the start-up order:
 * settings, then members, then media lists, then the IPC channels.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

namespace braderel
{
	/// <summary>
	/// Form1 holds only UI state and file paths; draw counts, members and table slots live in
	/// Chusen, and settings live in iniFile, so handlers here mostly copy control values into those
	/// statics.
	/// </summary>
	public class Form1 : Form
	{
		/// <summary>
		/// Designer container; Dispose releases it, including mainImgTimer, which is created with
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		// 出場者情報用
		private string c_syutujoHaikei = @"\背景画像\出場者TAB";
		/// <summary>
		/// Used only as an in-memory list of full image paths; it is never added to the form.
		/// si_syutujoImgNow is the index shown last, -1 before the first image.
		/// </summary>
		private ListBox gv_syutujoImgList;
		private int si_syutujoImgNow;
		// 組み合わせ情報用
		private string c_kumiHaikei = @"\背景画像\組み合わせTAB";
		/// <summary>
		/// Same role as gv_syutujoImgList, for the table tab's background images; both lists are
		/// cycled by the one mainImgTimer.
		/// </summary>
		private ListBox gv_kumiImgList;
		private int si_kumiImgNow;
		/// <summary>
		/// True while mainImgTimer is meant to cycle images; chusenStart and chusenEnd pause and
		/// resume the timer only when it is set.
		/// </summary>
		private Boolean gb_imgTimer;
		// 設定ファイル
		private string c_setFile = iniFile.c_Current + @"\ぱいろん組み合わせ.ini";
		/// <summary>
		/// Both paths are built once from iniFile.c_Current when the field initialisers run, before
		/// Form1_Load.
		/// </summary>
		private string c_memFile = iniFile.c_Current + @"\メンバー.txt";
		private string c_kekkaFileDef = @"\おっぱい_";
		private string c_kekkaFileDef2 = @"\ちっぱい_";
		/// <summary>
		/// Start values only; getKekkaFileName replaces both paths with time-stamped names in the
		/// result folder before each save.
		/// </summary>
		private string c_kekkaFile = iniFile.c_Current + @"\おっぱい.jpg";
		private string c_kekkaFile2 = iniFile.c_Current + @"\ちっぱい.csv";
		/// <summary>
		/// Separates the fields inside one table's entry; the CSV line itself separates entries
		/// with tabs.
		/// </summary>
		private string c_delimStr = @",";
		// 胸囲の格差
		private string c_kakusa_nm = @"\胸囲の格差.exe";
		// 基本ID
		public int m_baseId = -1;
		// 節間で使用する組み合わせ出力文字列
		public string[] m_kumiStr = new string[Chusen.kumiObjCnt];
		
		/// <summary>
		/// The client channel and the proxy m_msgSToK carry data to the linked program; the server
		/// channel and m_msgKToS receive its ticket messages. buildProcessIf sets all four.
		/// </summary>
		private IpcClientChannel clientChannel = null;
		private IpcServerChannel servChannel = null;
		private RemoteTranceObject.ClassFileInfo m_msgKToS = null;
		private RemoteTranceObject.ClassFileInfo m_msgSToK = null;
		/// <summary>
		/// Lets m_msg_OnKakusa, which the remoting call reaches outside the UI thread, hand its
		/// event to kakusaRenkeiStart on the UI thread through Invoke.
		/// </summary>
		private delegate void kakusaRenkeiStartDelegate(RemoteTranceObject.ClassFileInfo.ClassFileInfoEventArg e);
		/// <summary>
		/// m_lastChusenMode keeps the mode index in force before a tagged ticket switched to mode
		/// 3, so clearTicket_Click can put it back; m_tagFlg records that such a switch happened.
		/// </summary>
		public int m_lastChusenMode;
		public bool m_tagFlg;
		
		#region " Form フォーム 画面 SHOW "
		
		public Form1()
		{
			InitializeComponent();
		}
		
		#endregion
		
		#region " Load 起動時イベント "
		
		/// <summary>
		/// The order matters: Chusen and Media are set up before anything reads their fields,
		/// settings are read before the table headers are built from them, and members are read
		/// before the lists they feed are drawn.
		/// </summary>
		private void Form1_Load(Object sender, System.EventArgs e)
		{
			System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetEntryAssembly();
			// Appends the entry assembly's major.minor.build to the designer title.
			Text = string.Format("Shuffle！ ～braderel～　 ver{0}", myAssembly.GetName().Version.ToString(3));
			
			// 変数の初期値ののセットアップ処理
			Chusen.setupChusenClass(this);
			
			// フォームコントロール配列にセットアップする処理
			setupKumiObj();
			
			// Media class関連のセットアップ
			Media.setupMediaClass(this);
			
			// モードコンボボックスをデフォルトにセット
			mode_combox.SelectedIndex = 0;
			// Assigning SelectedIndex already raises mode_combox_SelectedIndexChanged, which
			// recounts tables from the still-empty member area; this line copies the mode again
			// explicitly.
			Chusen.gv_ChusenMode = mode_combox.SelectedIndex;
			
			// 設定情報を読み込む
			ReadSettingFile();
			if (iniFile.p_lavel_pat == 0) {
				// Header text depends on the label pattern just loaded; any other p_lavel_pat
				// value leaves the headers as the designer made them.
				syutujo_page_head_hen_renban();
			} else if (iniFile.p_lavel_pat == 1) {
				syutujo_page_head_hen_dokuji();
			}
			
			// メンバー情報を読み込む
			ReadMemberFile();
			// Builds the participant list and the table counts from the lines just loaded into
			// memberArea.
			memberArea_To_memberList();
			
			// ラベル設定の標準を最前面にもってくる
			tab_syutujo_page.Controls.Add(label9);
			// label9–label12 are already children of this tab; they are added again here so they
			// sit with the other controls in the tab's collection order.
			tab_syutujo_page.Controls.Add(label10);
			tab_syutujo_page.Controls.Add(label11);
			tab_syutujo_page.Controls.Add(label12);
			
			// 出場者TAB用の背景画像のリスト化
			getSyutujoTabImgList();
			
			// 組み合わせTAB用のタイトル背景画像のリスト化
			getKumiTabImgList();
			
			// 抽選音楽のリスト化
			getKumiTabSndList();
			
			// 抽選動画のリスト化
			getKumiTabMviList();
			
			// タイトルLabelを表示する
			checkBox3_CheckedChanged(null, null);
			
			// タイトルLabel背景透明化状態表示
			checkBox4_CheckedChanged(null, null);
			
			// タブの高速化処理
			mainpaneltab.SelectTab(2);
			// 最初は出場者TABをアクティブにする
			mainpaneltab.SelectTab(0);
			
			// 音楽のコンボボックス
			kyoku_combo.Items.Clear();
			// Column 2 holds the bare file name, and the list was already shuffled by its sort in
			// getKumiTabSndList, so combo index N names the same file as kumiSList.Items[N].
			foreach (ListViewItem lv2 in kumiSList.Items) {
				kyoku_combo.Items.Add(lv2.SubItems[2].Text);
			}
			// Media.si_sListNow is -1 when no audio was found, and -1 leaves the combo with no
			// selection.
			kyoku_combo.SelectedIndex = Media.si_sListNow;
			// 動画のコンボボックス
			douga_combo.Items.Clear();
			foreach (ListViewItem lv2 in kumiList_dou.Items) {
				douga_combo.Items.Add(lv2.SubItems[2].Text);
			}
			// Same scheme for videos: -1 when none were found.
			douga_combo.SelectedIndex = Media.si_mListNow;
			
			// フォント名コンボボックスのデフォルト
			font_type.SelectedIndex = 0;
			
			// 試写動画のコンボ制御
			groupBox11.Visible = false;
			// 試写画面の透明度Value
			Media.sf_gamenConcent = mTomei.Value;
			// 画面濃度コンボボックスのデフォルト
			toumei_comb.SelectedIndex = mTomei.Value;
			
			// IF生成
			buildProcessIf();
			
			// 格差連携処理の接続
			kakusa_renkei_CheckedChanged(null, null);
		}
		
		#endregion
		
		#region " 変数設定関連 "
		
		#region " コントロールオブジェクトのセットアップ処理 "
		/// <summary>
		/// Chusen works through kumiObj by index, so slot N must hold listViewN+1; SaveKekkaCsv and
		/// shuffleToKakusaTrance read seats back through the same slots.
		/// </summary>
		private void setupKumiObj()
		{
			// 組み合わせ配列にobjectを格納する
			Chusen.kumiObj[0] = listView1;
			Chusen.kumiObj[1] = listView2;
			Chusen.kumiObj[2] = listView3;
			Chusen.kumiObj[3] = listView4;
			Chusen.kumiObj[4] = listView5;
			Chusen.kumiObj[5] = listView6;
			Chusen.kumiObj[6] = listView7;
			Chusen.kumiObj[7] = listView8;
			Chusen.kumiObj[8] = listView9;
			Chusen.kumiObj[9] = listView10;
			Chusen.kumiObj[10] = listView11;
			Chusen.kumiObj[11] = listView12;
			Chusen.kumiObj[12] = listView13;
			Chusen.kumiObj[13] = listView14;
			Chusen.kumiObj[14] = listView15;
			Chusen.kumiObj[15] = listView16;
			Chusen.kumiObj[16] = listView17;
			Chusen.kumiObj[17] = listView18;
			Chusen.kumiObj[18] = listView19;
			Chusen.kumiObj[19] = listView20;
			Chusen.kumiObj[20] = listView21; 
			Chusen.kumiObj[21] = listView22;
			Chusen.kumiObj[22] = listView23;
			Chusen.kumiObj[23] = listView24;
			Chusen.kumiObj[24] = listView25;
		}
		#endregion
		
		#endregion
		
		#region " 設定ファイル読み書き関連 "
		
		#region " 設定ファイル書きだし処理 "
		
		/// <summary>
		/// Overwrites the settings file in Shift_JIS, one array entry per line; the lines come from
		/// iniFile.SaveNowSettingFile.
		/// </summary>
		private void WriteSettingFile(string[] v_str)
		{
			StreamWriter st_file = new StreamWriter(c_setFile, false, Encoding.GetEncoding("shift_jis"));
			for (int ii = 0; ii < v_str.Length; ii++) {
				st_file.WriteLine(v_str[ii]);
			}
			st_file.Close();
		}
		
		#endregion
		
		#region " 設定ファイル読み込み処理 "
		
		/// <summary>
		/// Each line that is not blank and does not start with '#' goes to iniFile.SetInit; a
		/// leading space stops a '#' line from being seen as a comment. The file is opened without
		/// a check, so a missing file throws out of the caller.
		/// </summary>
		private void ReadSettingFile()
		{
			string vSt_text;
			// 設定ファイルより設定を取得
			StreamReader rd_file = new StreamReader(c_setFile, Encoding.GetEncoding("shift_jis"));
			while ((vSt_text = rd_file.ReadLine()) != null) {
				// 空レコード＆コメント以外は処理を行う
				if (vSt_text.Trim().Length > 0 && vSt_text.Substring(0, 1) != "#") {
					iniFile.SetInit(vSt_text);
				}
			}
			rd_file.Close();
			
			// 現段階の設定情報を画面表示に反映
			setIniToDisp();
		}
		
		#endregion
		
		#region " INIファイルの値を画面表示に反映 "
		
		/// <summary>
		/// Assigning Checked, Value or Text here raises the matching change handlers whenever the
		/// value differs, and those handlers write the same values back into iniFile and enable or
		/// disable the linked inputs.
		/// </summary>
		private void setIniToDisp()
		{
			// ROULETTE 初期設定
			if (iniFile.p_roulette == 0) {
				radio_roulette_ON.Checked = false;
				radio_roulette_OFF.Checked = true;
			} else {
				radio_roulette_ON.Checked = true;
				radio_roulette_OFF.Checked = false;
			}
			if (iniFile.p_rou_pat == 0) {
				radio_rou_kaisu.Checked = true;
				text_rou_kaisu.Enabled = true;
				text_rou_kaisu.BackColor = System.Drawing.Color.LemonChiffon;
				radio_rou_byou.Checked = false;
				text_rou_byou.Enabled = false;
				text_rou_byou.BackColor = System.Drawing.Color.Silver;
			} else {
				radio_rou_kaisu.Checked = false;
				text_rou_kaisu.Enabled = false;
				text_rou_kaisu.BackColor = System.Drawing.Color.Silver;
				radio_rou_byou.Checked = true;
				text_rou_byou.Enabled = true;
				text_rou_byou.BackColor = System.Drawing.Color.LemonChiffon;
			}
			// Turning the roulette off overrides the pattern block above: both pattern radios end
			// up unchecked and both number boxes grey, whatever p_rou_pat holds.
			if (iniFile.p_roulette == 0) {
				radio_rou_kaisu.Checked = false;
				text_rou_kaisu.Enabled = false;
				text_rou_kaisu.BackColor = System.Drawing.Color.Silver;
				radio_rou_byou.Checked = false;
				text_rou_byou.Enabled = false;
				text_rou_byou.BackColor = System.Drawing.Color.Silver;
			}
			// Both NumericUpDown controls have designer ranges (1–1000 and 1–600), and an
			// assignment outside them throws.
			text_rou_kaisu.Value = iniFile.p_rou_kaisu;
			text_rou_byou.Value = iniFile.p_rou_byou;
			
			// p_rou_pat_wav: 0 means none, 1 means music, 2 means video; any other value leaves
			// the radios as they were.
			if (iniFile.p_rou_pat_wav == 0) {
				p_rou_pat_wav_ON.Checked = false;
				p_rou_pat_mov_ON.Checked = false;
				p_rou_pat_wav_OFF.Checked = true;
			} else if (iniFile.p_rou_pat_wav == 1) {
				p_rou_pat_wav_ON.Checked = true;
				p_rou_pat_mov_ON.Checked = false;
				p_rou_pat_wav_OFF.Checked = false;
			} else if (iniFile.p_rou_pat_wav == 2) {
				p_rou_pat_wav_ON.Checked = false;
				p_rou_pat_mov_ON.Checked = true;
				p_rou_pat_wav_OFF.Checked = false;
			}
			sVolume.Value = iniFile.p_rou_pat_wav_vol;
			mVolume.Value = iniFile.p_rou_pat_mov_vol;
			if (iniFile.p_rou_pat_wav_loop == 0) {
				checkBox1.Checked = false;
			} else {
				checkBox1.Checked = true;
			}
			
			// 組み合わせラベル UI 初期設定
			if (iniFile.p_lavel_pat == 0) {
				radio_renban_ON.Checked = true;
				radio_dokuji_ON.Checked = false;
			} else {
				radio_renban_ON.Checked = false;
				radio_dokuji_ON.Checked = true;
			}
			// Assigning Text raises text_ren_st_TextChanged, which parses the number back into
			// iniFile.p_lavel_renst.
			text_ren_st.Text = iniFile.p_lavel_renst.ToString();
			text_ren_nm.Text = iniFile.p_lavel_rennm;
			text_dokuji.Text = iniFile.p_lavel_origin;
			
			// 抽選結果のUI初期化
			if (iniFile.p_kekka_show == 0) {
				checkBox2.Checked = false;
			} else {
				checkBox2.Checked = true;
			}
			kekkahozon.Text = iniFile.p_kekka_dir;
			
			// 格差連携 初期化
			if (iniFile.p_tipai_renkei == 0) {
				kakusa_renkei.Checked = false;
				kakusa_op.Enabled = false;
				kakusa_dir.Enabled = false;
			} else {
				kakusa_renkei.Checked = true;
				kakusa_op.Enabled = true;
				kakusa_dir.Enabled = true;
			}
			kakusa_dir.Text = iniFile.p_tipai_dir;
			
			// 設定自動保存 初期化
			
			if (iniFile.p_auto_save == 1) {
				autoSave.Checked = true;
			} else {
				autoSave.Checked = false;
			}
		}

		#endregion

		#region " 出場者タブ　ヘッダー設定 "

		/// <summary>
		/// Numbers the 25 tables in order from p_lavel_renst, each followed by a space and
		/// p_lavel_rennm; start 5 and suffix "T" give "5 T" up to "29 T".
		/// </summary>
		private void syutujo_page_head_hen_renban()
		{
			int cntNo = iniFile.p_lavel_renst;
			
			listview_Init(listView1, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView2, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView3, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView4, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView5, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView6, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView7, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView8, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView9, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView10, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView11, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView12, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView13, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView14, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView15, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView16, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView17, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView18, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView19, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView20, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView21, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView22, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView23, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView24, cntNo + " " + iniFile.p_lavel_rennm);
			cntNo++;
			listview_Init(listView25, cntNo + " " + iniFile.p_lavel_rennm);
		}
		
		/// <summary>
		/// Takes comma-separated headers from p_lavel_origin in order; entries past the array
		/// length are dropped. With fewer than 25 entries, the remaining slots stay null and are
		/// passed on as header text.
		/// </summary>
		private void syutujo_page_head_hen_dokuji()
		{
			int cnt;
			string[] strArr = new string[Chusen.kumiObjCnt];
			
			cnt = 0;
			foreach (string vStr in iniFile.p_lavel_origin.Split(','))
			{
				if (cnt >= strArr.Length) break;   // 26番目からのラベルは使う卓が無い
				strArr[cnt] = vStr;
				cnt++;
			}
			listview_Init(listView1, strArr[0]);
			listview_Init(listView2, strArr[1]);
			listview_Init(listView3, strArr[2]);
			listview_Init(listView4, strArr[3]);
			listview_Init(listView5, strArr[4]);
			listview_Init(listView6, strArr[5]);
			listview_Init(listView7, strArr[6]);
			listview_Init(listView8, strArr[7]);
			listview_Init(listView9, strArr[8]);
			listview_Init(listView10, strArr[9]);
			listview_Init(listView11, strArr[10]);
			listview_Init(listView12, strArr[11]);
			listview_Init(listView13, strArr[12]);
			listview_Init(listView14, strArr[13]);
			listview_Init(listView15, strArr[14]);
			listview_Init(listView16, strArr[15]);
			listview_Init(listView17, strArr[16]);
			listview_Init(listView18, strArr[17]);
			listview_Init(listView19, strArr[18]);
			listview_Init(listView20, strArr[19]);
			listview_Init(listView21, strArr[20]);
			listview_Init(listView22, strArr[21]);
			listview_Init(listView23, strArr[22]);
			listview_Init(listView24, strArr[23]);
			listview_Init(listView25, strArr[24]);
		}
		
		/// <summary>
		/// Resets one table view to one column whose header is v_str and four blank rows, one per
		/// seat; the 126-pixel column fits the 130-pixel view.
		/// </summary>
		private void listview_Init(ListView lv, string v_str)
		{
			lv.Items.Clear();
			lv.Columns.Clear();
			lv.Columns.Add(v_str, 126);
			lv.Items.Add("");
			lv.Items.Add("");
			lv.Items.Add("");
			lv.Items.Add("");
			lv.View = View.Details;
			lv.GridLines = true;
		}
		
		/// <summary>
		/// Called with null arguments from takuKousin as well as on tab change, so its only input
		/// is the currently selected tab.
		/// </summary>
		void mainpaneltab_SelectedIndexChanged(object sender, EventArgs e)
		{
			// mono は隠れたタブで変えたリストビューの見出しを描かないため、表示したときに表示形式を掛け直す
			if (Type.GetType("Mono.Runtime") == null) return;
			foreach (Control c in mainpaneltab.SelectedTab.Controls) {
				ListView lv = c as ListView;
				if (lv != null && lv.View == View.Details) {
					// Switching to List and back to Details rebuilds the view, which makes the
					// headers draw.
					lv.View = View.List;
					lv.View = View.Details;
				}
			}
		}
		#endregion
		
		#region " メンバーファイル読み込み処理 "
		
		/// <summary>
		/// Lines are filed by the last section marker seen; lines before any marker are dropped,
		/// and any other bracketed line is kept as a name. Both text areas are cleared first, so a
		/// reload replaces them rather than appending.
		/// </summary>
		private void ReadMemberFile()
		{
			string vSt_text;
			string wkSt = "";
			
			memberArea.Text = "";
			kessekiArea.Text = "";
			// メンバーファイルよりメンバーを取得
			StreamReader rd_file = new StreamReader(c_memFile, Encoding.GetEncoding("shift_jis"));
			while ((vSt_text = rd_file.ReadLine()) != null) {
				// 空レコード以外は処理を行う
				if (vSt_text.Trim().Length > 0) {
					// Markers are matched after Trim, so indented markers still switch the
					// section.
					if (vSt_text.Trim() == "[出場者]" || vSt_text.Trim() == "[欠席者]") {
						wkSt = vSt_text.Trim();
					} else if (wkSt == "[出場者]") {
						memberArea.AppendText(vSt_text.Trim() + "\r\n");
					} else if (wkSt == "[欠席者]") {
						kessekiArea.AppendText(vSt_text.Trim() + "\r\n");
					}
				}
			}
			rd_file.Close();
		}
		
		/// <summary>
		/// Writes the two sections in the layout ReadMemberFile expects, skipping blank lines, so a
		/// write followed by a read gives back the same names.
		/// </summary>
		private void WriteMemberFile()
		{
			StreamWriter wt_file = new StreamWriter(c_memFile, false, Encoding.GetEncoding("shift_jis"));
			
			wt_file.WriteLine("[出場者]");
			foreach (string vSt_text in memberArea.Lines)
			{
				if (vSt_text.Trim().Length > 0) {
					wt_file.WriteLine(vSt_text);
				}
			}
			wt_file.WriteLine("");
			wt_file.WriteLine("[欠席者]");
			foreach (string vSt_text in kessekiArea.Lines)
			{
				if (vSt_text.Trim().Length > 0) {
					wt_file.WriteLine(vSt_text);
				}
			}
			wt_file.WriteLine("");
			wt_file.Close();
		}
		
		#endregion
		
		#region " 出場者TABのフォルダから、表示候補の画像ファイルリストを出力する "
		
		/// <summary>
		/// Collects image files with the accepted extensions from the participant-tab folder, shows
		/// the first one at once, and starts the 30-second rotation only when there are two or
		/// more. Directory.GetFiles throws if the folder does not exist.
		/// </summary>
		private void getSyutujoTabImgList()
		{
			int ii = 0;
			string vExtensionStr = "";
			string[] aStringArray;
			
			gv_syutujoImgList = new ListBox();
			si_syutujoImgNow = -1;
			
			aStringArray = System.IO.Directory.GetFiles(iniFile.c_Current + c_syutujoHaikei);
			foreach (string aStr in aStringArray)
			{
				// The extension test relies on iniFile.getLastStr and compares without regard to
				// case, so "photo.JPG" and "photo.jpg" both pass.
				vExtensionStr = iniFile.getLastStr(aStr, ".");
				if (vExtensionStr.Equals("BMP", StringComparison.CurrentCultureIgnoreCase) ||
				    vExtensionStr.Equals("JPG", StringComparison.CurrentCultureIgnoreCase) ||
				    vExtensionStr.Equals("PNG", StringComparison.CurrentCultureIgnoreCase) ||
				    vExtensionStr.Equals("GIF", StringComparison.CurrentCultureIgnoreCase) ||
				    vExtensionStr.Equals("JPEG", StringComparison.CurrentCultureIgnoreCase)) {
					gv_syutujoImgList.Items.Add(Path.GetFullPath(aStr));   // GDI+ (Image.FromFile) へは "\" を解決したパス
					ii++;
				}
			}
			if (ii > 0) {
				// si_syutujoImgNow is -1 here, so the first call moves it to 0 and shows the first
				// file.
				chgSytujoTabImg(null, null);
			} else {
				tab_syutujo_page.BackColor = System.Drawing.Color.LightSkyBlue;
			}
			// 2つ以上の画像ファイルがあれば、タイマー起動で交互に表示させる
			if (1 < gv_syutujoImgList.Items.Count) {
				mainImgTimer.Interval = 30000;
				// The Tick handler is attached only in this branch; getKumiTabImgList may attach
				// its own handler to the same timer.
				mainImgTimer.Tick += new EventHandler(chgSytujoTabImg);
				mainImgTimer.Start();
				gb_imgTimer = true;
			}
		}
		
		#endregion
		
		#region " 組み合わせTABのフォルダから、表示候補の画像ファイルリストを出力する "
		
		/// <summary>
		/// Mirrors getSyutujoTabImgList for the table tab, but shares mainImgTimer: it adds its own
		/// Tick handler and starts the timer only if the participant list has not already done so.
		/// </summary>
		private void getKumiTabImgList()
		{
			int ii = 0;
			string vExtensionStr = "";
			string[] aStringArray;
			
			gv_kumiImgList = new ListBox();
			si_kumiImgNow = -1;
			
			aStringArray = System.IO.Directory.GetFiles(iniFile.c_Current + c_kumiHaikei);
			foreach (string aStr in aStringArray)
			{
				vExtensionStr = iniFile.getLastStr(aStr, ".");
				if (vExtensionStr.Equals("BMP", StringComparison.CurrentCultureIgnoreCase) ||
				    vExtensionStr.Equals("JPG", StringComparison.CurrentCultureIgnoreCase) ||
				    vExtensionStr.Equals("PNG", StringComparison.CurrentCultureIgnoreCase) ||
				    vExtensionStr.Equals("GIF", StringComparison.CurrentCultureIgnoreCase) ||
				    vExtensionStr.Equals("JPEG", StringComparison.CurrentCultureIgnoreCase)) {
					gv_kumiImgList.Items.Add(Path.GetFullPath(aStr));   // GDI+ (Image.FromFile) へは "\" を解決したパス
					ii++;
				}
			}
			if (ii > 0) {
				chgKumiTabImg(null, null);
			} else {
				tab_kumi_page.BackColor = System.Drawing.Color.LightGreen;
			}
			// 2つ以上の画像ファイルがあれば、タイマー起動で交互に表示させる
			if (1 < gv_kumiImgList.Items.Count) {
				mainImgTimer.Tick += new EventHandler(chgKumiTabImg);
				// Enabled is still true when the participant tab already started the timer; both
				// handlers then run on the same 30-second tick.
				if (mainImgTimer.Enabled == false) {
					mainImgTimer.Interval = 30000;
					mainImgTimer.Start();
					gb_imgTimer = true;
				}
			}
		}
		
		#endregion
		
		#region " 抽選曲リストボックスへのセット "
		
		/// <summary>
		/// Fills kumiSList with .wav and .mp3 files from the media folder. Column 0 holds a sort
		/// key, column 1 the full path and column 2 the file name. Media.si_sListNow doubles as a
		/// "something found" flag: it is -1 when nothing matched and 0 otherwise. The play button,
		/// volume and combo stay disabled while it is -1.
		/// </summary>
		private void getKumiTabSndList()
		{
			string vExtensionStr = "";
			string[] aStringArray;
			string[] lvStr = new string[3];
			
			button8.Enabled = false;
			sVolume.Enabled = false;
			kyoku_combo.Enabled = false;
			
			kumiSList.Items.Clear();
			Media.si_sListMax = 0;
			Media.si_sListNow = -1;
			
			aStringArray = System.IO.Directory.GetFiles(iniFile.c_Current + Media.c_mediaDir);
			foreach (string aStr in aStringArray)
			{
				vExtensionStr = iniFile.getLastStr(aStr, ".");
				if (vExtensionStr.Equals("WAV", StringComparison.CurrentCultureIgnoreCase) ||
				    vExtensionStr.Equals("MP3", StringComparison.CurrentCultureIgnoreCase)) {
					lvStr[0] = "";
					lvStr[1] = aStr;
					lvStr[2] = Path.GetFileName(aStr);
					// The ListViewItem copies lvStr's strings into its subitems, so reusing the
					// same array on the next file does not change this item.
					kumiSList.Items.Add(new ListViewItem(lvStr));
					Media.si_sListMax++;
					Media.si_sListNow = 0;
				}
			}
			
			if (Media.si_sListNow == 0) {
				for (int ii = 0; ii < Media.si_sListMax; ii++) {
					// Each item gets the value from iniFile.getRandomValue as its key, and
					// kumiSList sorts ascending on that first column, so the Sort call puts the
					// tracks in an order taken from those keys.
					kumiSList.Items[ii].SubItems[0].Text = iniFile.getRandomValue();
				}
				kumiSList.Sort();
				
				button8.Enabled = true;
				sVolume.Enabled = true;
				kyoku_combo.Enabled = true;
			}
		}
		
		#endregion
		
		#region " 抽選動画リストボックスへのセット "
		
		/// <summary>
		/// Same scheme as getKumiTabSndList for .mp4 files: it fills kumiList_dou, sets
		/// Media.si_mListMax and si_mListNow, and enables the video controls only when at least one
		/// file was found.
		/// </summary>
		private void getKumiTabMviList()
		{
			string vExtensionStr = "";
			string[] aStringArray;
			string[] lvStr = new string[3];
			
			button11.Enabled = false;
			mVolume.Enabled = false;
			label8.Enabled = false;
			toumei_comb.Enabled = false;
			douga_combo.Enabled = false;
			
			kumiList_dou.Items.Clear();
			Media.si_mListMax = 0;
			Media.si_mListNow = -1;
			
			aStringArray = System.IO.Directory.GetFiles(iniFile.c_Current + Media.c_mediaDir);
			foreach (string aStr in aStringArray)
			{
				vExtensionStr = iniFile.getLastStr(aStr, ".");
				if (vExtensionStr.Equals("MP4", StringComparison.CurrentCultureIgnoreCase)) {
					lvStr[0] = "";
					lvStr[1] = aStr;
					lvStr[2] = Path.GetFileName(aStr);
					kumiList_dou.Items.Add(new ListViewItem(lvStr));
					Media.si_mListMax++;
					Media.si_mListNow = 0;
				}
			}
			
			if (Media.si_mListNow == 0) {
				for (int ii = 0; ii < Media.si_mListMax; ii++) {
					kumiList_dou.Items[ii].SubItems[0].Text = iniFile.getRandomValue();
				}
				kumiList_dou.Sort();
				
				button11.Enabled = true;
				mVolume.Enabled = true;
				label8.Enabled = true;
				toumei_comb.Enabled = true;
				douga_combo.Enabled = true;
			}
		}
		
		#endregion
		
		#endregion
		
		#region " フォーム　コントロールイベント "
		
		//---------------------//
		// 設定 自動保存 操作 //
		//---------------------//
		
		void autoSave_CheckedChanged(object sender, EventArgs e)
		{
			if (autoSave.Checked) {
				iniFile.p_auto_save = 1;
			} else {
				iniFile.p_auto_save = 0;
			}
		}
		
		//-------------------------//
		// ルーレットスタート 制御 //
		//-------------------------//
		
		void radio_roulette_ON_CheckedChanged(object sender, EventArgs e)
		{
			// Restores the pattern radios and number boxes from p_rou_pat, the same states
			// setIniToDisp gives for roulette on.
			iniFile.p_roulette = 1;
			if (iniFile.p_rou_pat == 0) {
				radio_rou_kaisu.Checked = true;
				text_rou_kaisu.Enabled = true;
				text_rou_kaisu.BackColor = System.Drawing.Color.LemonChiffon;
				radio_rou_byou.Checked = false;
				text_rou_byou.Enabled = false;
				text_rou_byou.BackColor = System.Drawing.Color.Silver;
			} else {
				radio_rou_kaisu.Checked = false;
				text_rou_kaisu.Enabled = false;
				text_rou_kaisu.BackColor = System.Drawing.Color.Silver;
				radio_rou_byou.Checked = true;
				text_rou_byou.Enabled = true;
				text_rou_byou.BackColor = System.Drawing.Color.LemonChiffon;
			}
		}
		
		void radio_roulette_OFF_CheckedChanged(object sender, EventArgs e)
		{
			iniFile.p_roulette = 0;
			radio_rou_kaisu.Checked = false;
			text_rou_kaisu.Enabled = false;
			text_rou_kaisu.BackColor = System.Drawing.Color.Silver;
			radio_rou_byou.Checked = false;
			text_rou_byou.Enabled = false;
			text_rou_byou.BackColor = System.Drawing.Color.Silver;
		}

		/// <summary>
		/// While the roulette is off, the radio is forced back to unchecked, so p_rou_pat only
		/// changes while the roulette is on.
		/// </summary>
		void radio_rou_kaisu_CheckedChanged(object sender, EventArgs e)
		{
			// ルーレットON時のみ使う処理。
			if (iniFile.p_roulette == 1) {
				iniFile.p_rou_pat = 0;
				text_rou_kaisu.Enabled = true;
				text_rou_kaisu.BackColor = System.Drawing.Color.LemonChiffon;
				text_rou_byou.Enabled = false;
				text_rou_byou.BackColor = System.Drawing.Color.Silver;
			} else {
				radio_rou_kaisu.Checked = false;
			}
		}
		void radio_rou_byou_CheckedChanged(object sender, EventArgs e)
		{
			// ルーレットON時のみ使う処理。
			if (iniFile.p_roulette == 1) {
				iniFile.p_rou_pat = 1;
				text_rou_kaisu.Enabled = false;
				text_rou_kaisu.BackColor = System.Drawing.Color.Silver;
				text_rou_byou.Enabled = true;
				text_rou_byou.BackColor = System.Drawing.Color.LemonChiffon;
			} else {
				radio_rou_byou.Checked = false;
			}
		}
		
		//-----------------//
		// ラベル情報 操作 //
		//-----------------//
		
		void radio_renban_ON_CheckedChanged(object sender, EventArgs e)
		{
			iniFile.p_lavel_pat = 0;
			// The headers are rebuilt at once, so a pattern change shows immediately.
			syutujo_page_head_hen_renban();
		}
		
		void radio_dokuji_ON_CheckedChanged(object sender, EventArgs e)
		{
			iniFile.p_lavel_pat = 1;
			syutujo_page_head_hen_dokuji();
		}

		//-------------------------//
		// ルーレットパターン 制御 //
		//-------------------------//
		
		void text_rou_kaisu_ValueChanged(object sender, EventArgs e)
		{
			// NumericUpDown.Value is a decimal with no fraction here, so going through its text
			// gives the whole number.
			iniFile.p_rou_kaisu = int.Parse(text_rou_kaisu.Value.ToString());
		}

		void text_rou_byou_ValueChanged(object sender, EventArgs e)
		{
			iniFile.p_rou_byou = int.Parse(text_rou_byou.Value.ToString());
		}
		
		//-------------------------//
		// 組み合わせ終了時 処理   //
		//-------------------------//
		
		void p_rou_pat_wav_OFF_CheckedChanged(object sender, EventArgs e)
		{
			iniFile.p_rou_pat_wav = 0;
		}
		
		void p_rou_pat_wav_ON_CheckedChanged(object sender, EventArgs e)
		{
			iniFile.p_rou_pat_wav = 1;
		}
		
		void p_rou_pat_mov_ON_CheckedChanged(object sender, EventArgs e)
		{
			iniFile.p_rou_pat_wav = 2;
		}
		
		void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox1.Checked) {
				iniFile.p_rou_pat_wav_loop = 1;
			} else {
				iniFile.p_rou_pat_wav_loop = 0;
			}
		}
		
		void sVolume_ValueChanged(object sender, EventArgs e)
		{
			iniFile.p_rou_pat_wav_vol = int.Parse(sVolume.Value.ToString());
			// Sends an MCI command string to the open device aliased my_sound; it changes the live
			// volume when that alias is open.
			Media.mciSendString("setaudio my_sound volume to " + iniFile.p_rou_pat_wav_vol.ToString(), null, 0, 0);
		}
		
		// 外部アクセス可能
		public void mVolume_ValueChanged(object sender, EventArgs e)
		{
			iniFile.p_rou_pat_mov_vol = int.Parse(mVolume.Value.ToString());
			if (Media.g_form2 != null) {
				Media.g_form2.req_setVolume(iniFile.p_rou_pat_mov_vol);
			}
		}
		
		// 外部アクセス可能
		public void mVolume2_ValueChanged(object sender, EventArgs e)
		{
			iniFile.p_rou_pat_mov_vol = int.Parse(mVolume2.Value.ToString());
			if (Media.g_form2 != null) {
				Media.g_form2.req_setVolume(iniFile.p_rou_pat_mov_vol);
			}
		}
		
		// 外部アクセス可能
		public void mTomei_Scroll(object sender, EventArgs e)
		{
			Media.sf_gamenConcent = mTomei.Value;
			Media.g_form2.req_ChangeOpacity();
			toumei_comb.SelectedIndex = mTomei.Value;
		}
		
		// 試写画面濃度コンボボックス
		void toumei_comb_SelectedIndexChanged(object sender, EventArgs e)
		{
			Media.sf_gamenConcent = toumei_comb.SelectedIndex;
			mTomei.Value = toumei_comb.SelectedIndex;
		}

		void button8_Click(object sender, EventArgs e)
		{
			// 音楽の 試聴ボタンの制御
			if ("playing" != Media.kumiSoundStatus()) {
				// 音楽の 終了
				if (Media.g_form2 != null) {
					Media.req_Form2_Close();
				}
				Media.kumiSoundStop();
				Media.kumiSoundStart(true);
			} else {
				Media.kumiSoundStop();
			}
		}
		
		void kyoku_combo_SelectedIndexChanged(object sender, EventArgs e)
		{
			Media.si_sListNow = kyoku_combo.SelectedIndex;
		}
		
		/// <summary>
		/// Greys out the draw button while the preview runs and relabels button10 so it reads as
		/// stopping the preview; the flag Media.gb_form2_sisya marks the video form as a preview
		/// rather than part of a draw.
		/// </summary>
		void button11_Click(object sender, EventArgs e)
		{   // 動画の試写ボタンのイベント
			// 音楽の 中止
			Media.kumiSoundStop();
			// 動画の 中止
			if (Media.g_form2 != null) {
				Media.req_Form2_Close();
			}
			// 動画の開始
			button4.BackColor = System.Drawing.Color.LightGray;
			button4.Enabled = false;

			button10.Text = "試写中止";
			Media.gb_form2_sisya = true;
			Media.req_Form2_Open();
			return;
		}
		
		void douga_combo_SelectedIndexChanged(object sender, EventArgs e)
		{
			Media.si_mListNow = douga_combo.SelectedIndex;
		}
		
		void button12_Click(object sender, EventArgs e)
		{   // 動画の試写中止イベント
			// 動画の 中止
			if (Media.gb_form2_sisya) {
				Media.req_Form2_Close();
				return;
			}
		}
		
		//---------------------//
		// 組合わせ方式 制御 //
		//---------------------//
		
		void text_ren_st_TextChanged(object sender, EventArgs e)
		{
			// Only numeric text is stored; other text leaves the old start number and shows a
			// warning for that change.
			if(iniFile.IsNumeric(text_ren_st.Text)) {
				iniFile.p_lavel_renst = int.Parse(text_ren_st.Text);
				return;
			}
			MessageBox.Show("開始番号に数値以外の値が入力されています。");
		}
		void text_ren_nm_TextChanged(object sender, EventArgs e)
		{
			iniFile.p_lavel_rennm = text_ren_nm.Text;
		}

		void text_dokuji_TextChanged(object sender, EventArgs e)
		{
			iniFile.p_lavel_origin = text_dokuji.Text;
		}

		void button3_Click(object sender, EventArgs e)
		{
			kumiawase_reLoad();
		}
		
		/// <summary>
		/// Rebuilding the headers also empties every seat, since listview_Init clears each table's
		/// rows; button3 and button5 both call this.
		/// </summary>
		private void kumiawase_reLoad()
		{
			// 卓ラベルの再設定
			if (iniFile.p_lavel_pat == 0) {
				syutujo_page_head_hen_renban();
			} else if (iniFile.p_lavel_pat == 1) {
				syutujo_page_head_hen_dokuji();
			}
		}
		
		//---------------------//
		// メンバー情報 制御 //
		//---------------------//
		
		void button1_Click(object sender, EventArgs e)
		{
			ReadMemberFile();
			// 入力されたときと同じく、出場者リスト・卓数・抽選開始ボタンを読み込んだメンバーに合わせる
			memberArea.Modified = true;
			memberArea_TextChanged(null, null);
		}
		
		void button2_Click(object sender, EventArgs e)
		{
			WriteMemberFile();
		}
		
		void button5_Click(object sender, EventArgs e)
		{
			kumiawase_reLoad();
		}
		
		//---------------------//
		// 設定ファイル 制御 //
		//---------------------//
		
		void button6_Click(object sender, EventArgs e)
		{
			// 設定ファイルを書き出す
			WriteSettingFile(iniFile.SaveNowSettingFile());
		}
		
		//---------------------//
		// 抽選結果表示 制御 //
		//---------------------//
		
		void checkBox2_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox2.Checked) {
				iniFile.p_kekka_show = 1;
			} else {
				iniFile.p_kekka_show = 0;
			}
		}
		
		//--------------------//
		// タイトル表示 制御  //
		//--------------------//
		
		void checkBox3_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox3.Checked) {
				tab_mem_title.Visible = true;
				tab_kumi_title.Visible = true;
			} else {
				tab_mem_title.Visible = false;
				tab_kumi_title.Visible = false;
			}
		}

		void checkBox4_CheckedChanged(object sender, EventArgs e)
		{
			if (checkBox4.Checked) {
				tab_mem_title.BackColor = System.Drawing.Color.Transparent;
				tab_mem_title.BorderStyle = BorderStyle.None;
				tab_kumi_title.BackColor = System.Drawing.Color.Transparent;
				tab_kumi_title.BorderStyle = BorderStyle.None;
			} else {
				tab_mem_title.BackColor = System.Drawing.Color.Cornsilk;
				tab_mem_title.BorderStyle = BorderStyle.Fixed3D;
				tab_kumi_title.BackColor = System.Drawing.Color.Cornsilk;
				tab_kumi_title.BorderStyle = BorderStyle.Fixed3D;
			}
		}

		void title_edit_TextChanged(object sender, EventArgs e)
		{
			// Only user edits carry Modified; kakusaRenkeiStart sets the flag itself before
			// calling this handler, so a title from the linked program is also applied.
			if (title_edit.Modified) {
				tab_mem_title.Text = title_edit.Text;
				tab_kumi_title.Text = title_edit.Text;
				
				font_styleChanged(null, null);
			}
		}
		
		/// <summary>
		/// mojiHenshu.getAutoFont works out a font for the title text and the label width from the
		/// chosen style, bold and underline options. The result is given to both title labels so
		/// they always match.
		/// </summary>
		void font_styleChanged(object sender, EventArgs e)
		{
			Font autoFont;
			
			autoFont = tab_mem_title.Font;
			mojiHenshu.getAutoFont(title_edit.Text, tab_mem_title.Size.Width, font_type.SelectedIndex, font_bold.Checked,
			                       font_under.Checked, ref autoFont);
			tab_mem_title.Font = autoFont;
			tab_kumi_title.Font = autoFont;
		}

		void font_color_black_CheckedChanged(object sender, EventArgs e)
		{
			tab_mem_title.ForeColor = System.Drawing.Color.Black;
			tab_kumi_title.ForeColor = System.Drawing.Color.Black;
		}

		void font_color_white_CheckedChanged(object sender, EventArgs e)
		{
			tab_mem_title.ForeColor = System.Drawing.Color.White;
			tab_kumi_title.ForeColor = System.Drawing.Color.White;
		}

		void font_color_red_CheckedChanged(object sender, EventArgs e)
		{
			tab_mem_title.ForeColor = System.Drawing.Color.Red;
			tab_kumi_title.ForeColor = System.Drawing.Color.Red;
		}

		void font_color_green_CheckedChanged(object sender, EventArgs e)
		{
			tab_mem_title.ForeColor = System.Drawing.Color.Green;
			tab_kumi_title.ForeColor = System.Drawing.Color.Green;
		}

		void font_color_blue_CheckedChanged(object sender, EventArgs e)
		{
			tab_mem_title.ForeColor = System.Drawing.Color.Blue;
			tab_kumi_title.ForeColor = System.Drawing.Color.Blue;
		}

		void font_color_yellow_CheckedChanged(object sender, EventArgs e)
		{
			tab_mem_title.ForeColor = System.Drawing.Color.Yellow;
			tab_kumi_title.ForeColor = System.Drawing.Color.Yellow;
		}

		/// <summary>
		/// The "pink" radio sets Violet and the "violet" radio below sets Purple.
		/// </summary>
		void font_color_pink_CheckedChanged(object sender, EventArgs e)
		{
			tab_mem_title.ForeColor = System.Drawing.Color.Violet;
			tab_kumi_title.ForeColor = System.Drawing.Color.Violet;
		}

		void font_color_violet_CheckedChanged(object sender, EventArgs e)
		{
			tab_mem_title.ForeColor = System.Drawing.Color.Purple;
			tab_kumi_title.ForeColor = System.Drawing.Color.Purple;
		}

		void font_color_orange_CheckedChanged(object sender, EventArgs e)
		{
			tab_mem_title.ForeColor = System.Drawing.Color.Orange;
			tab_kumi_title.ForeColor = System.Drawing.Color.Orange;
		}

		//--------------------------//
		// 格差へ組合わせ送信 制御 //
		//--------------------------//

		void kumiawase_ss_Click(object sender, EventArgs e)
		{
			// 組み合わせの状態よりビットマップに取り出して保存する
			mainpaneltab.SelectTab(1);
			// The table tab is selected and repainted first so the capture in SaveControlImage
			// shows its current layout.
			tab_kumi_page.Refresh();
			getKekkaFileName();
			SaveControlImage(mainpaneltab.SelectedTab, c_kekkaFile, c_kekkaFile2);
			showKekka();
			// 胸囲の格差への送信
			if (kakusa_renkei.Checked && m_baseId > 0) {
				DialogResult ret = MessageBox.Show("胸囲の格差へ組み合わせを送信しますか？", "胸囲の格差との連携",
				                                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
				                                   MessageBoxDefaultButton.Button1);
				if (ret == DialogResult.Yes) {
					shuffleToKakusaTrance();
				}
			}
		}
		
		//----------------------//
		// ファイル情報 コントロール //
		//----------------------//

		void kekkahozon_TextChanged(object sender, EventArgs e)
		{
			iniFile.p_kekka_dir = kekkahozon.Text;
			// An empty or blank folder setting is replaced with the program's base folder straight
			// away, so p_kekka_dir is never left blank by this handler.
			if (iniFile.p_kekka_dir.Trim() == "") {
				iniFile.p_kekka_dir = iniFile.c_Current;
				kekkahozon.Text = iniFile.p_kekka_dir;
			}
		}
		
		void kekkahozon_DoubleClick(object sender, EventArgs e)
		{
			FolderBrowserDialog fd = new FolderBrowserDialog();
			
			fd.Description = "フォルダを指定してください。";
			fd.RootFolder = Environment.SpecialFolder.Desktop;
			fd.SelectedPath = iniFile.p_kekka_dir;
			fd.ShowNewFolderButton = true;
			
			if (fd.ShowDialog(this) == DialogResult.OK) {
				kekkahozon.Text = fd.SelectedPath;
				iniFile.p_kekka_dir = kekkahozon.Text;
			}
			
			fd.Dispose();
		}
		
		/// <summary>
		/// Normalises the result folder through iniFile.getTrimPath and uses the base folder if it
		/// does not exist. Both file names are built from one DateTime value, so each JPEG and its
		/// CSV carry the same time stamp.
		/// </summary>
		private void getKekkaFileName()
		{
			iniFile.p_kekka_dir = iniFile.getTrimPath(iniFile.p_kekka_dir);
			kekkahozon.Text = iniFile.p_kekka_dir;
			
			// フォルダが存在しなければ現在フォルダに切り替える
			if (Directory.Exists(iniFile.p_kekka_dir) == false) {
				iniFile.p_kekka_dir = iniFile.c_Current;
				kekkahozon.Text = iniFile.p_kekka_dir;
			}
			// ファイル名の取得
			DateTime aDate = System.DateTime.Now;
			c_kekkaFile = iniFile.p_kekka_dir + c_kekkaFileDef + aDate.ToString("yyyy年MM月dd日HH時mm分ss秒") + ".jpg";
			c_kekkaFile2 = iniFile.p_kekka_dir + c_kekkaFileDef2 + aDate.ToString("yyyy年MM月dd日HH時mm分ss秒") + ".csv";
		}
		
		/// <summary>
		/// Opens the result folder in the file explorer. If the folder is missing, it offers to
		/// create it; on refusal, a warning says results will go to the base folder, which matches
		/// what getKekkaFileName does.
		/// </summary>
		void opDir_Click(object sender, EventArgs e)
		{
			if (iniFile.p_kekka_dir.Trim() != "") {
				iniFile.p_kekka_dir = iniFile.getTrimPath(iniFile.p_kekka_dir);
				kekkahozon.Text = iniFile.p_kekka_dir;
				
				if (Directory.Exists(iniFile.p_kekka_dir) == false) {
					DialogResult ret = MessageBox.Show("指定のフォルダーがありませんでした。\r\nフォルダーを作成しますか？", "指定フォルダーなし",
					                                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
					                                   MessageBoxDefaultButton.Button1);
					if (ret == DialogResult.Yes) {
						try
						{
							Directory.CreateDirectory(iniFile.p_kekka_dir);
							System.Diagnostics.Process.Start("EXPLORER.EXE", "\"" + iniFile.p_kekka_dir + "\"");
						}
						catch (Exception)
						{
							MessageBox.Show("フォルダーが作成できませんでした。 \r\n設定の内容を確認してください。", "エラー", MessageBoxButtons.OK,
							                MessageBoxIcon.Error);
						}
					} else {
						MessageBox.Show("このままですと抽選結果画像はＳｈｕｆｆｌｅ！の \r\nベースフォルダーに保存されますので注意してください。", "警告", MessageBoxButtons.OK,
						                MessageBoxIcon.Exclamation);
					}
				} else {
					System.Diagnostics.Process.Start("EXPLORER.EXE", "\"" + iniFile.p_kekka_dir + "\"");
				}
			}
		}
		
		#endregion
		#region " 胸囲の格差連携設定関連 "
		
		/// <summary>
		/// Also called with null arguments at the end of Form1_Load to bring the controls in line
		/// with the loaded setting. Turning linking off releases any ticket through
		/// clearTicket_Click.
		/// </summary>
		void kakusa_renkei_CheckedChanged(object sender, EventArgs e)
		{
			if (kakusa_renkei.Checked) {
				iniFile.p_tipai_renkei = 1;
				kakusa_op.Enabled = true;
				kakusa_dir.Enabled = true;
				renkeiLabel.Text = "未連携";
			} else {
				iniFile.p_tipai_renkei = 0;
				kakusa_op.Enabled = false;
				kakusa_dir.Enabled = false;
				clearTicket_Click(null, null);
				renkeiLabel.Text = "非連携";
			}
		}
		
		void kakusa_dir_TextChanged(object sender, EventArgs e)
		{
			iniFile.p_tipai_dir = kakusa_dir.Text;
		}
		
		void kakusa_dir_DoubleClick(object sender, EventArgs e)
		{
			FolderBrowserDialog fd = new FolderBrowserDialog();
			
			fd.Description = "フォルダを指定してください。";
			fd.RootFolder = Environment.SpecialFolder.Desktop;
			fd.SelectedPath = iniFile.p_tipai_dir;
			fd.ShowNewFolderButton = true;
			
			if (fd.ShowDialog(this) == DialogResult.OK) {
				kakusa_dir.Text = fd.SelectedPath;
				iniFile.p_tipai_dir = kakusa_dir.Text;
			}
			
			fd.Dispose();
		}
		
		/// <summary>
		/// Starts the linked program from the configured folder. It stops early when the folder is
		/// blank, when the folder is missing (then offering to turn linking off) or when the
		/// executable is absent, and reports a failed start in a message box.
		/// </summary>
		void kakusa_op_Click(object sender, EventArgs e)
		{
			if (iniFile.p_tipai_dir.Trim() == "") {
				MessageBox.Show("こちらから起動する場合は格納先フォルダーの設定をお願いします。", "", MessageBoxButtons.OK,
				                MessageBoxIcon.Error);
				return;
			}

			iniFile.p_tipai_dir = iniFile.getTrimPath(iniFile.p_tipai_dir);
			kakusa_dir.Text = iniFile.p_tipai_dir;
			
			if (Directory.Exists(iniFile.p_tipai_dir)) {
				string filenm = iniFile.p_tipai_dir + c_kakusa_nm;
				if (!File.Exists(filenm)) {
					MessageBox.Show("ご指定のフォルダーに胸囲の格差が無いので起動できません。", "エラー", MessageBoxButtons.OK,
	                				MessageBoxIcon.Error);
					return;
				}
				try {
					System.Diagnostics.Process.Start(Path.GetFullPath(filenm));   // "\" を解決したパス (mono は "/" の後ろだけを名前とし、フォルダーを取り違える)
				}
				catch (Exception)
				{
					MessageBox.Show("胸囲の格差が正常に起動できませんでした。 \r\n", "重大なエラー", MessageBoxButtons.OK,
					                MessageBoxIcon.Error);
				}
			} else {
				DialogResult ret = MessageBox.Show("格納先フォルダーがありませんでした。\r\nこちらから起動する場合は正しい格納先フォルダーの設定をお願いします。\r\n" +
				                                   "連携を解除しますか？", "指定フォルダーなし", MessageBoxButtons.YesNo,
	                				                MessageBoxIcon.Warning);
				if (ret == DialogResult.Yes) {
					kakusa_renkei.Checked = false;
				} else {
					MessageBox.Show("こちらから起動する場合は格納先フォルダーの修正をお願いします。", "", MessageBoxButtons.OK,
					                MessageBoxIcon.Error);
				}
			}
		}
		
		#endregion
		#region " 抽選スタート・抽選ストップ　ボタンイベント "
		
		void button10_Click(object sender, EventArgs e)
		{
			// 抽選OFF
			Chusen.gb_execChu = false;
			// 動画試写タブを閉じる。
			if (Media.gb_form2_sisya) {
				Media.req_Form2_Close();
			}
		}
		
		void button4_Click(object sender, EventArgs e)
		{
			// 抽選ON
			chusenStart();
			
			// chusenEnd runs as soon as chusenStart returns, so everything it restores depends on
			// Chusen.roulette or Chusen.execKumiawase having returned.
			chusenEnd();
		}
		
		/// <summary>
		/// Locks every control that could change members, mode or settings during the draw,
		/// rebuilds the member list from the text area, and hands it to Chusen.setMembers before
		/// the tables are filled.
		/// </summary>
		private void chusenStart()
		{
			// 抽選ON
			MinimizeBox = false;
			Chusen.gb_execChu = true;
			mode_combox.Enabled = false;
			button4.BackColor = System.Drawing.Color.LightGray;
			button4.Enabled = false;
			button5.Enabled = false;
			kumiawase_ss.Enabled = false;
			memberArea.Enabled = false;
			memberArea.Refresh();
			button1.Enabled = false;
			button2.Enabled = false;
			tab_setting_page.Enabled = false;
			clearTicket.Visible = false;
			memberArea_To_memberList();
			Chusen.setMembers();
			
			// 抽選音楽の中止
			Media.kumiSoundStop();
			
			mainpaneltab.SelectTab(1);
			mainpaneltab.Refresh();
			if (iniFile.p_roulette == 1) {
				// ルーレットONで押された場合
				if (gb_imgTimer) { // イメージタイマ停止
					// The background rotation is paused for the draw, and chusenEnd restarts it;
					// without roulette the timer keeps running.
					mainImgTimer.Stop();
				}
				if (iniFile.p_rou_pat == 1) {
					// 秒指定の場合は
					if (iniFile.p_rou_pat_wav == 1 || iniFile.p_rou_pat_wav == 2) {
						// 音楽または動画が指定された場合
						Media.si_mediaSts = Media.mediaSts.Stanby;
						// Only in seconds mode with music or video chosen is the media timer
						// armed, starting in the Stanby state.
						Media.mediaTimer.Start();
					}
				}
				Chusen.roulette();
			} else {
				// ビープ音を小さい音で鳴らす
				Console.Beep(3000, 30);
				Chusen.execKumiawase();
			}
		}
		
		private void chusenEnd()
		{
			//通常抽選終了時
			Media.mediaTimer.Stop();

			//ルーレット真の終了時
			if (iniFile.p_roulette == 1) {
				// Files are saved and results shown only for roulette draws; a draw without
				// roulette is saved through the capture button, kumiawase_ss_Click.
				getKekkaFileName();
				mainpaneltab.SelectTab(1);
				tab_kumi_page.Refresh();
				SaveControlImage(mainpaneltab.SelectedTab, c_kekkaFile, c_kekkaFile2);
				if (iniFile.p_kekka_show == 1) {
					showKekka();
				} else {
					MessageBox.Show("抽選終了 \r\n組み合わせ結果(" + iniFile.getLastStr(c_kekkaFile, "\\") + ")を出力しました。");
				}
				if (gb_imgTimer) { // イメージタイマ始動
					mainImgTimer.Start();
				}
			}
			
			// 抽選完了時
			tab_setting_page.Enabled = true;
			button1.Enabled = true;
			button2.Enabled = true;
			memberArea.Enabled = true;
			kumiawase_ss.Enabled = true;
			button5.Enabled = true;
			button4.Enabled = true;
			button4.BackColor = System.Drawing.Color.Fuchsia;
			clearTicket.Visible = true;
			mode_combox.Enabled = true;
			// Cleared again here, whether or not button10 already cleared it during the draw.
			Chusen.gb_execChu = false;
			MinimizeBox = true;
			// 格差へ送信
			if (iniFile.p_roulette == 1) {
				// ルーレットONで押された場合
				shuffleToKakusaTrance();
			}
			// Forces a collection after the draw and its image work.
			GC.Collect();
		}

		#endregion
		
		#region " メンバー 卓計算ロジック "
		
		private void memberArea_TextChanged(object sender, EventArgs e)
		{
			if (memberArea.Modified) {
				memberArea_To_memberList();
				// The draw button is enabled only when at least one table of either kind can be
				// formed.
				if (Chusen.si_taku3 + Chusen.si_taku4 <= 0) {
					button4.BackColor = System.Drawing.Color.LightGray;
					button4.Enabled = false;
				} else {
					button4.BackColor = System.Drawing.Color.Fuchsia;
					button4.Enabled = true;
				}
			}
		}
		
		/// <summary>
		/// Rebuilds Chusen.g_memberLst and listView26 from the non-blank, trimmed lines of
		/// memberArea, four names per row, and stops at the mode's limit. Modes 0, 2 and any other
		/// index allow 100, mode 1 allows 75 and mode 3 allows 50; names past the limit are not
		/// added, so they take no part in the draw. It finishes by recounting tables for the mode.
		/// </summary>
		private void memberArea_To_memberList()
		{
			int vMode = mode_combox.SelectedIndex;
			int vMax = 0; // 最大人数
			
			listView26.Items.Clear();
			int lv_i = 0;
			string[] lvStr;
			lvStr = new string[4];
			string vStr;
			
			Chusen.g_memberLst.Clear();
			Chusen.si_sanka = 0;
			foreach (string vSt_text in memberArea.Lines)
			{
				if (vSt_text.Trim() != "") {
					Chusen.g_memberLst.Add(vSt_text.Trim());
					vStr = vSt_text.Trim();
					
					lvStr[lv_i] = vStr;
					lv_i++;
					if (lv_i >= 4) { // 最後に４の倍数以下の場合はリストを書き換えないと表示されない
						listView26.Items.Add(new ListViewItem(lvStr));
						lv_i = 0;
						// lvStr is cleared after each full row so a short last row does not keep
						// names from the row before.
						lvStr[0] = "";
						lvStr[1] = "";
						lvStr[2] = "";
						lvStr[3] = "";
					}
					Chusen.si_sanka++;
					if (vMode == 0) {
						vMax = 100;
					} else if (vMode == 1) {
						vMax = 75;
					} else if (vMode == 2) {
						vMax = 100;
					} else if (vMode == 3) {
						vMax = 50;
					} else {
						vMax = 100;
					}

					if (Chusen.si_sanka >= vMax) {
						Chusen.si_sanka = vMax;
						break;
					}
				}
			}

			// リストビューの最終出力処理
			if (lv_i > 0) {
				listView26.Items.Add(new ListViewItem(lvStr));
				if (Chusen.si_sanka >= vMax) {
					Chusen.si_sanka = vMax;
				}
			}

			// 卓の再計算する
			if (vMode == 0) {
				takuKeisan4and3();
			} else if (vMode == 1) {
				takuKeisan3only();
			} else if (vMode == 2) {
				takuKeisan4only();
			} else if (vMode == 3) {
				takuKeisan2only();
			} else {
				takuKeisan4and3();
			}
		}
		
		/// <summary>
		/// Splits si_sanka players into four-seat and three-seat tables with as few left over as
		/// possible. For 10 players: goukei = 3, taku_4 = 2, taku_3 = 4 - 2 = 2, so si_taku3 = 2,
		/// si_taku4 = min(2, 3 - 2) = 1 and amari = 10 - 4 - 6 = 0. For 5 players: goukei = 2 and
		/// taku_3 = 3 &gt; goukei, so si_taku3 = taku_4 - 1 = 0, si_taku4 = 1 and amari = 1.
		/// </summary>
		private void takuKeisan4and3()
		{
			int goukei = 0;
			int taku_4 = 0;
			int taku_3 = 0;
			
			// 卓計算だけの処理。加工（予行演習）にこの値を使う。
			Chusen.si_taku4 = 0;
			Chusen.si_taku3 = 0;
			Chusen.si_amari = 0;
			
			// Below 3 players, goukei stays 0, no table forms and every player is counted in
			// amari.
			if (Chusen.si_sanka >= 3) {
				// 卓の合計を計算
				goukei = Chusen.si_sanka / 4;
				if ((Chusen.si_sanka % 4) > 0) {
					goukei++;
				}
			}
			// Exactly 3 players give taku_4 = 0, so the only table is one of three seats.
			if (Chusen.si_sanka > 3) {
				// 4人で使う卓数
				taku_4 = Chusen.si_sanka / 4;
			}
			
			// 3人卓で使う卓数
			if ((Chusen.si_sanka >= 3) && ((Chusen.si_sanka % 4) > 0)) {
				taku_3 = 4 - (Chusen.si_sanka % 4);
			}
			if ((Chusen.si_sanka >= 3) && (taku_3 > 0)) {
				if (goukei < taku_3) {
					Chusen.si_taku3 = taku_4 - 1;
				} else {
					Chusen.si_taku3 = taku_3;
				}
			}
			if (Chusen.si_sanka > 3) {
				// With 9 players, taku_4 = 2 but goukei - si_taku3 = 3 - 3 = 0, so no four-seat
				// table is used and the 9 sit at three three-seat tables.
				if (taku_4 < goukei - Chusen.si_taku3) {
					Chusen.si_taku4 = taku_4;
				} else {
					Chusen.si_taku4 = goukei - Chusen.si_taku3;
				}
			}
			
			// 余りを計算しておく
			Chusen.si_amari = Chusen.si_sanka - ((Chusen.si_taku4 * 4) + (Chusen.si_taku3 * 3));
			
			// 卓数の更新
			textNinzu.Text = Chusen.si_sanka.ToString();
			text4nin.Text = Chusen.si_taku4.ToString();
			text3nin.Text = Chusen.si_taku3.ToString();
			textAmari.Text = Chusen.si_amari.ToString();
			
			// The 25 table views are shown or hidden again only when the total number of tables
			// changes; si_oldGoukei carries the last total between calls.
			if (Chusen.si_taku3 + Chusen.si_taku4 != Chusen.si_oldGoukei) {
				takuKousin();
				Chusen.si_oldGoukei = Chusen.si_taku3 + Chusen.si_taku4;
			}

		}
		
		/// <summary>
		/// Counts three-seat tables only. For 10 players: 3 tables, 1 left over.
		/// memberArea_To_memberList caps this mode at 75 players, which fill 25 tables.
		/// </summary>
		private void takuKeisan3only()
		{
			// 卓計算だけの処理。
			Chusen.si_taku4 = 0;
			Chusen.si_taku3 = 0;
			Chusen.si_amari = 0;
			
			if (Chusen.si_sanka >= 1) {
				if (Chusen.si_sanka <= 75) {
					Chusen.si_taku3 = Chusen.si_sanka / 3;
					Chusen.si_amari = Chusen.si_sanka % 3;
				} else {
					Chusen.si_taku3 = Chusen.kumiObjCnt;
					Chusen.si_amari = Chusen.si_sanka - 75;
				}
			}
			
			// 卓数の更新
			textNinzu.Text = Chusen.si_sanka.ToString();
			text4nin.Text = Chusen.si_taku4.ToString();
			text3nin.Text = Chusen.si_taku3.ToString();
			textAmari.Text = Chusen.si_amari.ToString();
			
			if (Chusen.si_taku3 + Chusen.si_taku4 != Chusen.si_oldGoukei) {
				takuKousin();
				Chusen.si_oldGoukei = Chusen.si_taku3 + Chusen.si_taku4;
			}
		}
		
		/// <summary>
		/// Counts four-seat tables only. For 10 players: 2 tables, 2 left over. The mode cap of 100
		/// players fills all 25 views.
		/// </summary>
		private void takuKeisan4only()
		{
			// 卓計算だけの処理。
			Chusen.si_taku4 = 0;
			Chusen.si_taku3 = 0;
			Chusen.si_amari = 0;
			
			if (Chusen.si_sanka >= 1) {
				Chusen.si_taku4 = Chusen.si_sanka / 4;
				Chusen.si_amari = Chusen.si_sanka % 4;
			}
			
			// 卓数の更新
			textNinzu.Text = Chusen.si_sanka.ToString();
			text4nin.Text = Chusen.si_taku4.ToString();
			text3nin.Text = Chusen.si_taku3.ToString();
			textAmari.Text = Chusen.si_amari.ToString();
			
			if (Chusen.si_taku3 + Chusen.si_taku4 != Chusen.si_oldGoukei) {
				takuKousin();
				Chusen.si_oldGoukei = Chusen.si_taku3 + Chusen.si_taku4;
			}
		}
		
		/// <summary>
		/// Tag mode counts pairs in si_taku4 and leaves si_taku3 at 0. For 11 names: 5 pairs, 1
		/// left over. The cap of 50 makes 25 pairs, matching the 25 views.
		/// </summary>
		private void takuKeisan2only()
		{
			// 卓計算だけの処理。
			Chusen.si_taku4 = 0;
			Chusen.si_taku3 = 0;
			Chusen.si_amari = 0;
			
			if (Chusen.si_sanka >= 1) {
				if (Chusen.si_sanka <= 50) {
					Chusen.si_taku4 = Chusen.si_sanka / 2;
					Chusen.si_amari = Chusen.si_sanka % 2;
				} else {
					Chusen.si_taku4 = 50;
					Chusen.si_amari = Chusen.si_sanka - 50;
				}
			}
			
			// 卓数の更新
			textNinzu.Text = Chusen.si_sanka.ToString();
			text4nin.Text = Chusen.si_taku4.ToString();
			text3nin.Text = Chusen.si_taku3.ToString();
			textAmari.Text = Chusen.si_amari.ToString();
			
			if (Chusen.si_taku3 + Chusen.si_taku4 != Chusen.si_oldGoukei) {
				takuKousin();
				Chusen.si_oldGoukei = Chusen.si_taku3 + Chusen.si_taku4;
			}
		}
		
		/// <summary>
		/// Shows table views 1 to N, where N is the total number of tables, and hides the rest. For
		/// 7 tables, listView1–listView7 are visible and listView8–listView25 are hidden.
		/// </summary>
		private void takuKousin()
		{
			setVisible(listView1, 1);
			setVisible(listView2, 2);
			setVisible(listView3, 3);
			setVisible(listView4, 4);
			setVisible(listView5, 5);
			setVisible(listView6, 6);
			setVisible(listView7, 7);
			setVisible(listView8, 8);
			setVisible(listView9, 9);
			setVisible(listView10, 10);
			setVisible(listView11, 11);
			setVisible(listView12, 12);
			setVisible(listView13, 13);
			setVisible(listView14, 14);
			setVisible(listView15, 15);
			setVisible(listView16, 16);
			setVisible(listView17, 17);
			setVisible(listView18, 18);
			setVisible(listView19, 19);
			setVisible(listView20, 20);
			setVisible(listView21, 21);
			setVisible(listView22, 22);
			setVisible(listView23, 23);
			setVisible(listView24, 24);
			setVisible(listView25, 25);
			mainpaneltab_SelectedIndexChanged(null, null);   // mono: 表示した卓の見出しを描かせる
		}
		
		private void setVisible(ListView lv, int i_No)
		{
			if (Chusen.si_taku4 + Chusen.si_taku3 >= i_No) {
				lv.Visible = true;
			} else {
				lv.Visible = false;
			}
		}
		
		/// <summary>
		/// Captures control c into a JPEG whose height fits the rows of tables in use. Tables sit
		/// five per row at about 100-pixel steps below an 80-pixel title band, so for 7 tables pixY
		/// = 80 + 2 × 100 = 280. Zero tables, or 21 and more, use the control's full height. The
		/// CSV is written afterwards through SaveKekkaCsv.
		/// </summary>
		private void SaveControlImage(Control c, String file, String csvFile)
		{
			int kinkuNo = 100;
			int vFlameSize;
			int pixX, pixY;
			Bitmap bmp;

			vFlameSize = Chusen.si_taku4 + Chusen.si_taku3;
			pixX = c.Size.Width;
			pixY = 80;
			if (1 <= vFlameSize && vFlameSize <= 5) {
				pixY += kinkuNo;
			} else if (6 <= vFlameSize && vFlameSize <= 10) {
				pixY += kinkuNo * 2;
			} else if (11 <= vFlameSize && vFlameSize <= 15) {
				pixY += kinkuNo * 3;
			} else if (16 <= vFlameSize && vFlameSize <= 20) {
				pixY += kinkuNo * 4;
			} else {
				pixY = c.Size.Height;
			}

			bmp = new Bitmap(pixX, pixY);
			try {
				//Bitmapとして保存するようにDrawToBitmapメソッドを使用
				if (Type.GetType("Mono.Runtime") == null) {
					c.DrawToBitmap(bmp, new Rectangle(0, 0, pixX, pixY));
				} else { // mono の DrawToBitmap は子コントロール (卓) を描かないため、表示中の画面から写す
					Application.DoEvents();   // 選んだばかりのタブの卓を描き終えてから
					using (Graphics g = Graphics.FromImage(bmp)) g.CopyFromScreen(c.PointToScreen(Point.Empty), Point.Empty, bmp.Size);
				}

				//画像としてコントロールの姿を保存
				bmp.Save(Path.GetFullPath(file), System.Drawing.Imaging.ImageFormat.Jpeg);   // GDI+ へは "\" を解決したパス
			} finally {
				// The bitmap is freed even if drawing or saving throws.
				if (bmp != null) bmp.Dispose();
			}
			
			//csvFileを出力
			if (csvFile != null) {
				SaveKekkaCsv(csvFile);
			}
		}
		
		#region " csvフォーマットの出力 "
		/// <summary>
		/// Writes one tab-separated line: the base ID, the title, Chusen.isTag(), the constant 1,
		/// the table count, then one field per slot in kumiObj. Each used table's field joins "A",
		/// its header and its four seats with commas, and unused slots stay empty. The line is
		/// written only when linking is on and no ticket is held, so the ID field carries the
		/// m_baseId value held at that moment.
		/// </summary>
		private void SaveKekkaCsv(String csvFile)
		{
			if (!kakusa_renkei.Checked) {
				return;
			}
			if (m_baseId > 0) {
				return;
			}

			//csv生成
			StreamWriter wt_file = new StreamWriter(csvFile, false, Encoding.GetEncoding("shift_jis"));
			int flmSize = Chusen.si_taku4 + Chusen.si_taku3;
			// m_kumiStr is shared with shuffleToKakusaTrance, so every slot is emptied first to
			// drop entries from an earlier, larger draw.
			for (int nn = 0; nn < Chusen.kumiObjCnt; nn++) {
				m_kumiStr[nn] = "";
			}
			for (int nn = 0; nn < flmSize; nn++) {
				m_kumiStr[nn] = "A" + c_delimStr + Chusen.kumiObj[nn].Columns[0].Text + c_delimStr + 
					                  Chusen.kumiObj[nn].Items[0].Text + c_delimStr + 
					                  Chusen.kumiObj[nn].Items[1].Text + c_delimStr +
					                  Chusen.kumiObj[nn].Items[2].Text + c_delimStr + 
					                  Chusen.kumiObj[nn].Items[3].Text;
			}
			string pairon = m_baseId.ToString() + "\t" + title_edit.Text + "\t" + Chusen.isTag() + "\t1\t" + flmSize;
			for (int nn = 0; nn < Chusen.kumiObjCnt; nn++) {
				pairon += "\t" + m_kumiStr[nn];
			}
			wt_file.WriteLine(pairon);
			wt_file.Close();
		}
		#endregion
		
		/// <summary>
		/// Re-reads the settings file over the current values and rebuilds the table headers to
		/// match.
		/// </summary>
		private void button7_Click(object sender, EventArgs e)
		{
			// 画面で現在の設定を読み込ませる
			ReadSettingFile();
			if (iniFile.p_lavel_pat == 0) {
				syutujo_page_head_hen_renban();
			} else if (iniFile.p_lavel_pat == 1) {
				syutujo_page_head_hen_dokuji();
			}
		}
		
		/// <summary>
		/// Advances to the next image in the list, wrapping to 0 past the end; with 3 images, index
		/// 2 becomes 0 on the next tick. A file that has disappeared is removed from the list and
		/// nothing is drawn on that tick. The timer stops only once both the participant list and
		/// the table list are empty.
		/// </summary>
		private void chgSytujoTabImg(Object sender, EventArgs e)
		{
			int nn;
			Image userImg;
			
			// 出場者TAB画像が存在するフォルダのファイル数を取得する
			nn = gv_syutujoImgList.Items.Count;
			if (nn <= 0) {
				return;
			}
			
			// 前回表示数より多ければ、0にする
			si_syutujoImgNow++;
			if (si_syutujoImgNow >= nn) {
				si_syutujoImgNow = 0;
			}
			
			// この時点でファイルが見つからない場合は、リストから除外する
			if (System.IO.File.Exists(gv_syutujoImgList.Items[si_syutujoImgNow].ToString()) == false) {
				// リストに見つからない場合、リストから削除
				gv_syutujoImgList.Items.Remove(gv_syutujoImgList.Items[si_syutujoImgNow]);
				
				// 組み合わせTABの画像リストも0ならば、止める
				if (gv_kumiImgList.Items.Count == 0) {
					if (gv_syutujoImgList.Items.Count == 0) {
						mainImgTimer.Stop();
						gb_imgTimer = false;
					}
				}
				return;
			}
			
			// 画像の書き換え
			userImg = Image.FromFile(gv_syutujoImgList.Items[si_syutujoImgNow].ToString());
			fadeImage(tab_syutujo_page, userImg, 0.40f);
			// fadeImage draws a new bitmap from userImg, so the loaded image can be freed here.
			userImg.Dispose();
		}
		
		/// <summary>
		/// Same rotation as chgSytujoTabImg for the table tab, using gv_kumiImgList and
		/// si_kumiImgNow.
		/// </summary>
		private void chgKumiTabImg(Object sender, EventArgs e)
		{
			int nn;
			Image userImg;
			
			// 組み合わせTAB画像が存在するフォルダのファイル数を取得する
			nn = gv_kumiImgList.Items.Count;
			if (nn <= 0) {
				return;
			}
			
			// 前回表示数より多ければ、0にする
			si_kumiImgNow++;
			if (si_kumiImgNow >= nn) {
				si_kumiImgNow = 0;
			}
			
			// この時点でファイルが見つからない場合は、リストから除外する
			if (System.IO.File.Exists(gv_kumiImgList.Items[si_kumiImgNow].ToString()) == false) {
				// リストに見つからない場合、リストから削除
				gv_kumiImgList.Items.Remove(gv_kumiImgList.Items[si_kumiImgNow]);
				
				// 出場者TABの画像リストも0ならば、止める
				if (gv_kumiImgList.Items.Count == 0) {
					if (gv_syutujoImgList.Items.Count == 0) {
						mainImgTimer.Stop();
						gb_imgTimer = false;
					}
				}
				return;
			}
			
			// 画像の書き換え
			userImg = Image.FromFile(gv_kumiImgList.Items[si_kumiImgNow].ToString());
			fadeImage(tab_kumi_page, userImg, 0.40f);
			userImg.Dispose();
		}
		
		/// <summary>
		/// Sets a faded copy of img as the tab's background. An image at least as large as the
		/// 690×590 tab page (674 + 16 by 576 + 14) is drawn once, unscaled, from the top-left; a
		/// smaller one is tiled.
		/// </summary>
		private void fadeImage(TabPage tp, Image img, float f_M33)
		{
			if (tp == null) return;
			
			if (img == null) {
				return;
			}
			if (img.Width >= 674 + 16 && img.Height >= 576 + 14) {
				tp.BackgroundImageLayout = ImageLayout.None;
			} else {
				tp.BackgroundImageLayout = ImageLayout.Tile;
			}
			
			// 元画像(Img)を元に、新Imageを作成
			System.Drawing.Bitmap rImg = new Bitmap(img.Width, img.Height);
			Graphics wGH = Graphics.FromImage(rImg);
			// An identity matrix except Matrix33, which scales alpha: with f_M33 = 0.40, a fully
			// opaque pixel is drawn at 40% opacity over the tab's BackColor.
			ColorMatrix cMatrix = new ColorMatrix();
			cMatrix.Matrix00 = 1.00f;
			cMatrix.Matrix11 = 1.00f;
			cMatrix.Matrix22 = 1.00f;
			cMatrix.Matrix33 = f_M33;
			cMatrix.Matrix44 = 1.00f;
			ImageAttributes iAtt = new ImageAttributes();
			iAtt.SetColorMatrix(cMatrix);
			wGH.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, iAtt);
			wGH.Dispose();
			iAtt.Dispose();
			
			// タブに新Imageを表示 (前のImageは破棄)
			Image oldImg = tp.BackgroundImage;
			// The previous background is detached before the new one is set and only then
			// disposed, so the tab never keeps a disposed image.
			tp.BackgroundImage = null;
			tp.BackgroundImage = rImg;
			if (oldImg != null) oldImg.Dispose();
			tp.Refresh();
		}
		
		/// <summary>
		/// Shows the saved result image modally, placed from this form's screen position, and frees
		/// the form once it closes.
		/// </summary>
		private void showKekka()
		{
			Form3 showKekkaForm = new Form3(c_kekkaFile, this.Location.X, this.Location.Y);
			showKekkaForm.ShowDialog();
			showKekkaForm.Dispose();
			GC.Collect();
		}
		
		#endregion
		
		#region " Drag&Drop イベント "
		
		#region " 組み合わせTABのD&Dイベント "
		
		void tab_kumi_title_DragEnter(object sender, DragEventArgs e)
		{
			toggleEffectsToDragEvent(e);
		}
		
		/// <summary>
		/// Puts the dropped image on both title labels, clipped to 674×60 and centred within that
		/// area. A 400×40 image gives gap_w = (674 - 400) / 2 = 137 and gap_h = (60 - 40) / 2 = 10,
		/// so it sits at Left 143, Top 19.
		/// </summary>
		void tab_kumi_title_DragDrop(object sender, DragEventArgs e)
		{
			string wStr = getFileNameToDragEvent(e);
			if (wStr != null) {
				int w, h;
				int gap_w, gap_h;
				
				Image srcImg = System.Drawing.Image.FromFile(wStr);
				w = srcImg.Size.Width;
				h = srcImg.Size.Height;
				if (w > 674) {
					w = 674;
				}
				if (h > 60) {
					h = 60;
				}
				gap_w = 0;
				gap_h = 0;
				if (w != 674) {
					gap_w = (674 - w) / 2;
				}
				if (h != 60) {
					gap_h = (60 - h) / 2;
				}
				tab_mem_title.Image = new Bitmap(srcImg);   // mono (libgdiplus) は 24bit 画像を描かないため 32bit の写し
				tab_mem_title.Left = 6 + gap_w;
				tab_mem_title.Top = 9 + gap_h;
				tab_mem_title.Width = w;
				tab_mem_title.Height = h;
				tab_mem_title.BorderStyle = BorderStyle.None;
				tab_mem_title.BackColor = System.Drawing.Color.Transparent;
				
				tab_kumi_title.Image = new Bitmap(srcImg);   // mono (libgdiplus) は 24bit 画像を描かないため 32bit の写し
				// Each label keeps its own Bitmap copy, so the source can be disposed here, which
				// also frees the file Image.FromFile had opened.
				srcImg.Dispose();
				tab_kumi_title.Left = 6 + gap_w;
				tab_kumi_title.Top = 9 + gap_h;
				tab_kumi_title.Width = w;
				tab_kumi_title.Height = h;
				tab_kumi_title.BorderStyle = BorderStyle.None;
				tab_kumi_title.BackColor = System.Drawing.Color.Transparent;
				
				font_styleChanged(null, null);
			}
		}
		
		#endregion
		
		#region " 出場者TABのD&Dイベント "
		
		void tab_mem_title_DragEnter(object sender, DragEventArgs e)
		{
			toggleEffectsToDragEvent(e);
		}
		
		/// <summary>
		/// Identical to tab_kumi_title_DragDrop, so dropping on either title updates both labels
		/// the same way.
		/// </summary>
		void tab_mem_title_DragDrop(object sender, DragEventArgs e)
		{
			string wStr = getFileNameToDragEvent(e);
			if (wStr != null) {
				int w, h;
				int gap_w, gap_h;
				
				Image srcImg = System.Drawing.Image.FromFile(wStr);
				w = srcImg.Size.Width;
				h = srcImg.Size.Height;
				if (w > 674) {
					w = 674;
				}
				if (h > 60) {
					h = 60;
				}
				gap_w = 0;
				gap_h = 0;
				if (w != 674) {
					gap_w = (674 - w) / 2;
				}
				if (h != 60) {
					gap_h = (60 - h) / 2;
				}
				tab_mem_title.Image = new Bitmap(srcImg);   // mono (libgdiplus) は 24bit 画像を描かないため 32bit の写し
				tab_mem_title.Left = 6 + gap_w;
				tab_mem_title.Top = 9 + gap_h;
				tab_mem_title.Width = w;
				tab_mem_title.Height = h;
				tab_mem_title.BorderStyle = BorderStyle.None;
				tab_mem_title.BackColor = System.Drawing.Color.Transparent;
				
				tab_kumi_title.Image = new Bitmap(srcImg);   // mono (libgdiplus) は 24bit 画像を描かないため 32bit の写し
				srcImg.Dispose();
				tab_kumi_title.Left = 6 + gap_w;
				tab_kumi_title.Top = 9 + gap_h;
				tab_kumi_title.Width = w;
				tab_kumi_title.Height = h;
				tab_kumi_title.BorderStyle = BorderStyle.None;
				tab_kumi_title.BackColor = System.Drawing.Color.Transparent;
				
				font_styleChanged(null, null);
			}
		}
		
		#endregion
		
		#region " D&Dイベントで使われる共通処理 "
		
		/// <summary>
		/// Only file drops are accepted; any other data shows the no-drop cursor.
		/// </summary>
		private void toggleEffectsToDragEvent(DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
				e.Effect = DragDropEffects.All;
			} else {
				e.Effect = DragDropEffects.None;
			}
		}
		
		/// <summary>
		/// Only the first dropped path is used, and it must be an existing file; a folder or
		/// missing path returns null and the drop is ignored.
		/// </summary>
		private string getFileNameToDragEvent(DragEventArgs e)
		{
			string[] aryFileName = (string[])e.Data.GetData(DataFormats.FileDrop);
			if (System.IO.File.Exists(aryFileName[0])) {
				return aryFileName[0];
			}
			return null;
		}
		
		#endregion
		
		/// <summary>
		/// Puts both title labels back to the designer's position and size (6, 9, 674×60) with the
		/// sunken border and no image, then reapplies the font and the transparency option.
		/// </summary>
		void button9_Click(object sender, EventArgs e)
		{
			int v_Left = 6;
			int v_Top = 9;
			int v_Wid = 674;
			int v_Hgh = 60;
			
			tab_mem_title.Left = v_Left;
			tab_mem_title.Top = v_Top;
			tab_mem_title.Width = v_Wid;
			tab_mem_title.Height = v_Hgh;
			tab_mem_title.BorderStyle = BorderStyle.Fixed3D;
			tab_mem_title.Image = null;
			
			tab_kumi_title.Left = v_Left;
			tab_kumi_title.Top = v_Top;
			tab_kumi_title.Width = v_Wid;
			tab_kumi_title.Height = v_Hgh;
			tab_kumi_title.BorderStyle = BorderStyle.Fixed3D;
			tab_kumi_title.Image = null;

			font_styleChanged(null, null);
			checkBox4_CheckedChanged(null, null);
		}
		
		#endregion
		
		#region " 抽選方式の変更制御 "
		
		/// <summary>
		/// Updates the count labels for the chosen mode, warns about the 75-player and 50-pair
		/// limits, and always recounts tables from the member list. Setting the index from code
		/// also runs this handler, including the tag switch in kakusaRenkeiStart, which then shows
		/// the tag warning.
		/// </summary>
		private void mode_combox_SelectedIndexChanged(object sender, EventArgs e)
		{
			Chusen.gv_ChusenMode = mode_combox.SelectedIndex;
			if( Chusen.gv_ChusenMode == 0) {
				// 4 3人卓 
				label10.Text = "４人卓";
				label10.Enabled = true;
				label10.Visible = true;
				text4nin.Text = "0";
				text4nin.Visible = true;
				label11.Text = "３人卓";
				label11.Enabled = true;
				label11.Visible = true;
				text3nin.Text = "0";
				text3nin.Visible = true;
			} else if (Chusen.gv_ChusenMode == 1) {
				// 3人卓のみ
				label10.Text = "４人卓";
				label10.Enabled = false;
				label10.Visible = false;
				text4nin.Text = "0";
				text4nin.Visible = false;
				label11.Text = "３人卓";
				label11.Enabled = true;
				label11.Visible = true;
				text3nin.Text = "0";
				text3nin.Visible = true;
				MessageBox.Show("【注意】\r\n　３人卓のみは７５人まで出場可能です。\r\n　以降は組み合わせの対象になりません。");
			} else if (Chusen.gv_ChusenMode == 2) {
				// 4人卓のみ
				label10.Text = "４人卓";
				label10.Enabled = true;
				label10.Visible = true;
				text4nin.Text = "0";
				text4nin.Visible = true;
				label11.Text = "３人卓";
				label11.Enabled = false;
				label11.Visible = false;
				text3nin.Text = "0";
				text3nin.Visible = false;
			} else if (Chusen.gv_ChusenMode == 3) {
				// タッグ戦
				label10.Text = "ﾀｯｸﾞ卓";
				label10.Enabled = true;
				label10.Visible = true;
				text4nin.Text = "0";
				text4nin.Visible = true;
				label11.Text = "３人卓";
				label11.Enabled = false;
				label11.Visible = false;
				text3nin.Text = "0";
				text3nin.Visible = false;
				MessageBox.Show("【注意】\r\n　タッグ戦は５０組まで出場可能です。\r\n　以降は組み合わせの対象になりません。");
			} else { // 標準値補正処理
				Chusen.gv_ChusenMode = 0;
				label10.Text = "４人卓";
				label10.Enabled = true;
				label10.Visible = true;
				text4nin.Text = "0";
				text4nin.ForeColor = System.Drawing.Color.Black;
				text4nin.Visible = true;
				label11.Text = "３人卓";
				label11.Enabled = true;
				label11.Visible = true;
				text3nin.Text = "0";
				text3nin.Visible = true;
			}
			memberArea_To_memberList();
		}
		
		#endregion
		
		#region " 試写画面連動処理 "
		
		public void Form1_LocationChanged(object sender, EventArgs e)
		{
			// Lets Media move the video form together with this window.
			Media.dougaFormLocationChange(Location.X, Location.Y);
		}

		/// <summary>
		/// Only acts for a preview. On open it copies the video volume into mVolume2 and shows the
		/// preview controls in place of the normal ones; on close it copies the value back. Each
		/// Value assignment raises that box's ValueChanged handler, which stores the volume again.
		/// </summary>
		public void Form1_DougaButtonSousa(Boolean bOpen)
		{
			if( Media.gb_form2_sisya == true) {
				if (bOpen) {
					this.mVolume2.Value = this.mVolume.Value;
					this.groupBox11.Visible = true;
					this.mVolume.Visible = false;
					this.button11.Visible = false;
					this.douga_combo.Enabled = false;
				} else {
					this.mVolume.Value = this.mVolume2.Value;
					this.groupBox11.Visible = false;
					this.mVolume.Visible = true;
					this.button11.Visible = true;
					this.douga_combo.Enabled = true;
				}
			}
		}
		
		#endregion
		
		#region " フォーム 画面クロージングイベント "
		
		/// <summary>
		/// With auto-save on, settings and members are saved without asking. Otherwise Yes saves
		/// and closes, No closes without saving, and Cancel keeps the window open.
		/// </summary>
		private void MainFormClosing(object sender, FormClosingEventArgs e)
		{
			DialogResult ret;
			
			if (iniFile.p_auto_save == 1) {
				ret = DialogResult.Yes;
			} else {
				ret = MessageBox.Show("設定およびメンバーファイルを上書きしますか？", "設定の保存どうする？",
				                      MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning,
				                      MessageBoxDefaultButton.Button1);
			}
			if (ret == DialogResult.Yes) {
				WriteSettingFile(iniFile.SaveNowSettingFile());
				WriteMemberFile();
			}
			if (ret == DialogResult.No) {
				return;
			}
			if (ret == DialogResult.Cancel) {
				e.Cancel = true;
			}
		}
		#endregion
		
		#region " 胸囲の格差連携関連 "

		/// <summary>
		/// Runs when the linked program calls the marshalled object, which happens outside the UI
		/// thread, so the ID and tag flag are stored and the UI work is passed through Invoke.
		/// Invoke waits until kakusaRenkeiStart, including its modal message, has finished.
		/// </summary>
		void m_msg_OnKakusa(RemoteTranceObject.ClassFileInfo.ClassFileInfoEventArg e)
		{
			if(!(kakusa_renkei.Checked)){
				return;
			}
			m_baseId = e.Id;
			m_tagFlg = e.TagFlg;
			kakusaRenkeiStartDelegate startUI = new kakusaRenkeiStartDelegate(kakusaRenkeiStart);
			Invoke(startUI, new object[] { e } );
		}
		
		void kakusaRenkeiStart(RemoteTranceObject.ClassFileInfo.ClassFileInfoEventArg e)
		{
			// The incoming title is used only when this form has no title yet, so a title already
			// typed here is kept.
			if (e.Title.Trim() != "" && title_edit.Text.Trim() == "") {
				title_edit.Text = e.Title;
				title_edit.Modified = true;
				title_edit_TextChanged(null, null);
			}
			renkeiLabel.Text = "連携中";
			renkeiLabel.ForeColor = System.Drawing.Color.DeepPink;
			// The ticket is shown as six digits, so ID 42 reads "000042".
			ticketNo.Text = m_baseId.ToString("000000");
			ticketNo.Enabled = true;
			clearTicket.Enabled = true;
			
			// タグフラグが来てたら自動でタッグチームに設定する
			if (e.TagFlg) {
				// The current mode is saved before switching to tag mode, so clearTicket_Click can
				// restore it.
				m_lastChusenMode = mode_combox.SelectedIndex;
				mode_combox.SelectedIndex = 3;
			}
			msgForm msg = new msgForm();
			msg.Location = new System.Drawing.Point(Location.X + 295, Location.Y + 250);
			msg.ShowDialog(this, "チケット取得", "胸囲の格差からチケットを取得しました。\r\n" +
			               "基本ID  : " + e.Id.ToString("000000") + "\r\nタイトル: " + e.Title, false, 5);
			msg.Dispose();
		}
		
		/// <summary>
		/// Drops the ticket by setting m_baseId to -1, which blocks sending, and restores the mode
		/// that a tagged ticket replaced.
		/// </summary>
		void clearTicket_Click(object sender, EventArgs e)
		{
			// 基本IDをクリアする
			m_baseId = -1;
			renkeiLabel.Text = "未連携";
			renkeiLabel.ForeColor = System.Drawing.Color.DimGray;
			ticketNo.Text = @"-";
			ticketNo.Enabled = false;
			clearTicket.Enabled = false;
			// タグフラグをクリアする
			if (m_tagFlg) {
				mode_combox.SelectedIndex = m_lastChusenMode;
				m_tagFlg = false;
			}
		}
		#endregion

		#region " 胸囲の格差送信する関数 "

		/// <summary>
		/// Sends the current layout to the linked program through the IPC proxy, only when linking
		/// is on and a ticket is held. Unlike SaveKekkaCsv, it fills an entry for every slot in
		/// kumiObj, including hidden tables.
		/// </summary>
		void shuffleToKakusaTrance()
		{
			if (!kakusa_renkei.Checked) {
				return;
			}
			if (m_baseId <= 0) {
				return;
			}

			for (int nn = 0; nn < Chusen.kumiObjCnt; nn++) {
				m_kumiStr[nn] = "A" + c_delimStr + Chusen.kumiObj[nn].Columns[0].Text + c_delimStr + 
					                  Chusen.kumiObj[nn].Items[0].Text + c_delimStr +
					                  Chusen.kumiObj[nn].Items[1].Text + c_delimStr +
					                  Chusen.kumiObj[nn].Items[2].Text + c_delimStr + 
					                  Chusen.kumiObj[nn].Items[3].Text;
			}
			// A failed call is tried once more before the user is asked to restart the linked
			// program and resend with the capture button.
			try {
				m_msgSToK.DataTrance(m_baseId, title_edit.Text, Chusen.isTag(), 1, Chusen.si_taku4 + Chusen.si_taku3, m_kumiStr);
			} catch (Exception) {
				try {
					m_msgSToK.DataTrance(m_baseId, title_edit.Text, Chusen.isTag(), 1, Chusen.si_taku4 + Chusen.si_taku3, m_kumiStr);
				} catch (Exception) {
					MessageBox.Show("抽選結果の送信を失敗しました。\r\n" +
					                "胸囲の格差を起動後（既に起動している場合は再起動後）、\r\n" +
					                "左上にあるカメラマークボタンを押下して結果を再送信してください。");
				}
			}
		}

		#endregion
		
		#region " インタプロセスの制御関連 "
		
		private void buildProcessIf()
		{
			// クリア
			clientChannel = null;
			servChannel = null;
			m_msgKToS = null;
			m_msgSToK = null;
			
			// KakusaToShuffle用Server
			// (チャネル名は Windows の既定 "ipc server"。mono ではクライアントと同じ "unix" になり、二つ目が登録できないため明示)
			servChannel = new IpcServerChannel("ipc server", "pairon_kakusaToShuffle");
			// The second argument asks for channel security only on Windows NT platforms.
			ChannelServices.RegisterChannel(servChannel, Environment.OSVersion.Platform == PlatformID.Win32NT);
			m_msgKToS = new RemoteTranceObject.ClassFileInfo();
			m_msgKToS.OnTrance += new RemoteTranceObject.ClassFileInfo.CallEventHandler(m_msg_OnKakusa);
			// Publishes this one instance under "message", so each incoming ticket raises OnTrance
			// on the same object whose handler points back to this form.
			RemotingServices.Marshal(m_msgKToS, "message", typeof(RemoteTranceObject.ClassFileInfo));
			
			// ShuffleToKakusa用Client
			clientChannel = new IpcClientChannel();
			ChannelServices.RegisterChannel(clientChannel, Environment.OSVersion.Platform == PlatformID.Win32NT);
			m_msgSToK = (RemoteTranceObject.ClassFileInfo) Activator.GetObject(typeof(RemoteTranceObject.ClassFileInfo), "ipc://pairon_ShuffleToKakusa/message");
		}		
		#endregion

		#region Windows フォーム デザイナで生成されたコード 
		
		/// <summary>
		/// Frees the designer components, which include mainImgTimer; the IPC channels are not
		/// unregistered here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		// メモ: 以下のプロシージャは Windows フォーム デザイナで必要とされます。
		// Windows フォーム デザイナを使って表示，変更してください。
		// コード エディタでは表示，変更しないでください。
		public TabControl mainpaneltab;
		private Button button1;
		private Button button2;
		public Button button4;
		private Button button5;
		private Button button6;
		public TabPage tab_kumi_page;
		private TabPage tab_syutujo_page;
		private TabPage tab_setting_page;
		private RichTextBox memberArea;
		private RichTextBox kessekiArea;
		private GroupBox groupBox1;
		private RadioButton radio_roulette_OFF;
		private RadioButton radio_roulette_ON;
		private GroupBox groupBox2;
		private RadioButton radio_rou_byou;
		private RadioButton radio_rou_kaisu;
		private Label label1;
		public ListView listView1;
		public ListView listView2;
		public ListView listView3;
		public ListView listView4;
		public ListView listView5;
		public ListView listView6;
		public ListView listView7;
		public ListView listView8;
		public ListView listView9;
		public ListView listView10;
		public ListView listView11;
		public ListView listView12;
		public ListView listView13;
		public ListView listView14;
		public ListView listView15;
		public ListView listView16;
		public ListView listView17;
		public ListView listView18;
		public ListView listView19;
		public ListView listView20;
		public ListView listView21;
		public ListView listView22;
		public ListView listView23;
		public ListView listView24;
		public ListView listView25;
		private ListView listView26;
		private Label label4;
		private Label label3;
		private Label label2;
		private GroupBox groupBox4;
		private RadioButton radio_dokuji_ON;
		private RadioButton radio_renban_ON;
		private GroupBox groupBox5;
		private Label label6;
		private TextBox text_dokuji;
		private Label label7;
		private TextBox text_ren_nm;
		private TextBox text_ren_st;
		private Label label5;
		private Button button3;
		private GroupBox groupBox6;
		private RadioButton p_rou_pat_wav_ON;
		private RadioButton p_rou_pat_wav_OFF;
		private RadioButton p_rou_pat_mov_ON;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private CheckBox checkBox1;
		private Panel panel1;
		private Button button9;
		public ComboBox mode_combox;
		public ComboBox douga_combo;
		private Button button7;
		private Timer mainImgTimer;
		private ColumnHeader columnHeader7;
		private ColumnHeader columnHeader8;
		private GroupBox groupBox8;
		public Button button8;
		private NumericUpDown sVolume;
		private GroupBox groupBox9;
		private TextBox title_edit;
		private CheckBox checkBox4;
		private TextBox textAmari;
		private TextBox text3nin;
		private TextBox text4nin;
		private TextBox textNinzu;
		private Label label12;
		private Label label11;
		private Label label10;
		private Label label9;
		private Label tab_mem_title;
		private Label tab_kumi_title;
		public ComboBox kyoku_combo;
		public Button button10;
		public ListView kumiSList;
		private ColumnHeader columnHeader9;
		private NumericUpDown text_rou_byou;
		private NumericUpDown text_rou_kaisu;
		private GroupBox groupBox3;
		public Button button11;
		public NumericUpDown mVolume;
		private ColumnHeader columnHeader10;
		private ColumnHeader columnHeader11;
		private ColumnHeader columnHeader12;
		public ListView kumiList_dou;
		private GroupBox groupBox10;
		private RadioButton font_color_white;
		private RadioButton font_color_black;
		private RadioButton font_color_red;
		private RadioButton font_color_green;
		private RadioButton font_color_blue;
		private RadioButton font_color_yellow;
		private RadioButton font_color_pink;
		private RadioButton font_color_violet;
		private CheckBox font_under;
		private CheckBox font_bold;
		private ComboBox font_type;
		private RadioButton font_color_orange;
		private Button kumiawase_ss;
		private CheckBox checkBox3;
		private CheckBox checkBox2;
		private GroupBox groupBox7;
		private TextBox kekkahozon;
		private Label label13;
		private Button opDir;
		private GroupBox groupBox11;
		public Button button12;
		public NumericUpDown mVolume2;
		private TrackBar mTomei;
		private Label label8;
		private GroupBox groupBox12;
		private Label label14;
		private TextBox kakusa_dir;
		private CheckBox kakusa_renkei;
		private Button kakusa_op;
		private Label label15;
		private TextBox ticketNo;
		private Button clearTicket;
		private Label renkeiLabel;
		private ComboBox toumei_comb;
		private CheckBox autoSave;
		
		/// <summary>
		/// Designer layout. It also wires every event handler used above, so a handler renamed in
		/// code must be renamed here too; the 25 table views are 130×92 at 136-pixel and 100-pixel
		/// steps, which the row heights in SaveControlImage follow.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.memberArea = new System.Windows.Forms.RichTextBox();
			this.mainpaneltab = new System.Windows.Forms.TabControl();
			this.tab_syutujo_page = new System.Windows.Forms.TabPage();
			this.tab_mem_title = new System.Windows.Forms.Label();
			this.textAmari = new System.Windows.Forms.TextBox();
			this.text3nin = new System.Windows.Forms.TextBox();
			this.text4nin = new System.Windows.Forms.TextBox();
			this.textNinzu = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.listView26 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.tab_kumi_page = new System.Windows.Forms.TabPage();
			this.tab_kumi_title = new System.Windows.Forms.Label();
			this.listView3 = new System.Windows.Forms.ListView();
			this.listView2 = new System.Windows.Forms.ListView();
			this.listView1 = new System.Windows.Forms.ListView();
			this.listView25 = new System.Windows.Forms.ListView();
			this.listView24 = new System.Windows.Forms.ListView();
			this.listView23 = new System.Windows.Forms.ListView();
			this.listView22 = new System.Windows.Forms.ListView();
			this.listView21 = new System.Windows.Forms.ListView();
			this.listView20 = new System.Windows.Forms.ListView();
			this.listView19 = new System.Windows.Forms.ListView();
			this.listView18 = new System.Windows.Forms.ListView();
			this.listView17 = new System.Windows.Forms.ListView();
			this.listView16 = new System.Windows.Forms.ListView();
			this.listView15 = new System.Windows.Forms.ListView();
			this.listView14 = new System.Windows.Forms.ListView();
			this.listView13 = new System.Windows.Forms.ListView();
			this.listView12 = new System.Windows.Forms.ListView();
			this.listView11 = new System.Windows.Forms.ListView();
			this.listView10 = new System.Windows.Forms.ListView();
			this.listView9 = new System.Windows.Forms.ListView();
			this.listView8 = new System.Windows.Forms.ListView();
			this.listView7 = new System.Windows.Forms.ListView();
			this.listView6 = new System.Windows.Forms.ListView();
			this.listView5 = new System.Windows.Forms.ListView();
			this.listView4 = new System.Windows.Forms.ListView();
			this.tab_setting_page = new System.Windows.Forms.TabPage();
			this.autoSave = new System.Windows.Forms.CheckBox();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.kakusa_op = new System.Windows.Forms.Button();
			this.kakusa_renkei = new System.Windows.Forms.CheckBox();
			this.label14 = new System.Windows.Forms.Label();
			this.kakusa_dir = new System.Windows.Forms.TextBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.opDir = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.kekkahozon = new System.Windows.Forms.TextBox();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.mTomei = new System.Windows.Forms.TrackBar();
			this.button12 = new System.Windows.Forms.Button();
			this.mVolume2 = new System.Windows.Forms.NumericUpDown();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.font_color_orange = new System.Windows.Forms.RadioButton();
			this.font_color_violet = new System.Windows.Forms.RadioButton();
			this.font_color_pink = new System.Windows.Forms.RadioButton();
			this.font_color_yellow = new System.Windows.Forms.RadioButton();
			this.font_color_blue = new System.Windows.Forms.RadioButton();
			this.font_color_green = new System.Windows.Forms.RadioButton();
			this.font_color_red = new System.Windows.Forms.RadioButton();
			this.font_color_white = new System.Windows.Forms.RadioButton();
			this.font_color_black = new System.Windows.Forms.RadioButton();
			this.font_under = new System.Windows.Forms.CheckBox();
			this.font_bold = new System.Windows.Forms.CheckBox();
			this.font_type = new System.Windows.Forms.ComboBox();
			this.button9 = new System.Windows.Forms.Button();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.title_edit = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.kumiSList = new System.Windows.Forms.ListView();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.button7 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.toumei_comb = new System.Windows.Forms.ComboBox();
			this.button11 = new System.Windows.Forms.Button();
			this.mVolume = new System.Windows.Forms.NumericUpDown();
			this.douga_combo = new System.Windows.Forms.ComboBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.kyoku_combo = new System.Windows.Forms.ComboBox();
			this.button8 = new System.Windows.Forms.Button();
			this.sVolume = new System.Windows.Forms.NumericUpDown();
			this.p_rou_pat_mov_ON = new System.Windows.Forms.RadioButton();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.p_rou_pat_wav_ON = new System.Windows.Forms.RadioButton();
			this.p_rou_pat_wav_OFF = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.button3 = new System.Windows.Forms.Button();
			this.text_dokuji = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.text_ren_nm = new System.Windows.Forms.TextBox();
			this.text_ren_st = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radio_dokuji_ON = new System.Windows.Forms.RadioButton();
			this.radio_renban_ON = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.text_rou_byou = new System.Windows.Forms.NumericUpDown();
			this.text_rou_kaisu = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.radio_rou_byou = new System.Windows.Forms.RadioButton();
			this.radio_rou_kaisu = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radio_roulette_OFF = new System.Windows.Forms.RadioButton();
			this.radio_roulette_ON = new System.Windows.Forms.RadioButton();
			this.kumiList_dou = new System.Windows.Forms.ListView();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.mode_combox = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.kessekiArea = new System.Windows.Forms.RichTextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.mainImgTimer = new System.Windows.Forms.Timer(this.components);
			this.button10 = new System.Windows.Forms.Button();
			this.kumiawase_ss = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.ticketNo = new System.Windows.Forms.TextBox();
			this.clearTicket = new System.Windows.Forms.Button();
			this.renkeiLabel = new System.Windows.Forms.Label();
			this.mainpaneltab.SuspendLayout();
			this.tab_syutujo_page.SuspendLayout();
			this.tab_kumi_page.SuspendLayout();
			this.tab_setting_page.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mTomei)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mVolume2)).BeginInit();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mVolume)).BeginInit();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sVolume)).BeginInit();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.text_rou_byou)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.text_rou_kaisu)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// memberArea
			this.memberArea.Location = new System.Drawing.Point(6, 62);
			this.memberArea.Name = "memberArea";
			this.memberArea.Size = new System.Drawing.Size(152, 307);
			this.memberArea.TabIndex = 0;
			this.memberArea.Text = "";
			this.memberArea.TextChanged += new System.EventHandler(this.memberArea_TextChanged);
			// mainpaneltab
			this.mainpaneltab.Controls.Add(this.tab_syutujo_page);
			this.mainpaneltab.Controls.Add(this.tab_kumi_page);
			this.mainpaneltab.Controls.Add(this.tab_setting_page);
			this.mainpaneltab.Location = new System.Drawing.Point(169, 12);
			this.mainpaneltab.Name = "mainpaneltab";
			this.mainpaneltab.SelectedIndex = 0;
			this.mainpaneltab.Size = new System.Drawing.Size(698, 616);
			this.mainpaneltab.TabIndex = 1;
			this.mainpaneltab.SelectedIndexChanged += new System.EventHandler(this.mainpaneltab_SelectedIndexChanged);
			// tab_syutujo_page
			this.tab_syutujo_page.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.tab_syutujo_page.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.tab_syutujo_page.Controls.Add(this.tab_mem_title);
			this.tab_syutujo_page.Controls.Add(this.textAmari);
			this.tab_syutujo_page.Controls.Add(this.text3nin);
			this.tab_syutujo_page.Controls.Add(this.text4nin);
			this.tab_syutujo_page.Controls.Add(this.textNinzu);
			this.tab_syutujo_page.Controls.Add(this.label12);
			this.tab_syutujo_page.Controls.Add(this.label11);
			this.tab_syutujo_page.Controls.Add(this.label10);
			this.tab_syutujo_page.Controls.Add(this.label9);
			this.tab_syutujo_page.Controls.Add(this.listView26);
			this.tab_syutujo_page.Location = new System.Drawing.Point(4, 22);
			this.tab_syutujo_page.Name = "tab_syutujo_page";
			this.tab_syutujo_page.Padding = new System.Windows.Forms.Padding(3);
			this.tab_syutujo_page.Size = new System.Drawing.Size(690, 590);
			this.tab_syutujo_page.TabIndex = 1;
			this.tab_syutujo_page.Text = "出場者";
			// tab_mem_title
			this.tab_mem_title.AllowDrop = true;
			this.tab_mem_title.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.tab_mem_title.AutoEllipsis = true;
			this.tab_mem_title.BackColor = System.Drawing.SystemColors.Info;
			this.tab_mem_title.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tab_mem_title.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tab_mem_title.ForeColor = System.Drawing.Color.Blue;
			this.tab_mem_title.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.tab_mem_title.Location = new System.Drawing.Point(6, 9);
			this.tab_mem_title.Name = "tab_mem_title";
			this.tab_mem_title.Size = new System.Drawing.Size(674, 60);
			this.tab_mem_title.TabIndex = 10;
			this.tab_mem_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tab_mem_title.DragDrop += new System.Windows.Forms.DragEventHandler(this.tab_mem_title_DragDrop);
			this.tab_mem_title.DragEnter += new System.Windows.Forms.DragEventHandler(this.tab_mem_title_DragEnter);
			// textAmari
			this.textAmari.Cursor = System.Windows.Forms.Cursors.Default;
			this.textAmari.Enabled = false;
			this.textAmari.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textAmari.ForeColor = System.Drawing.Color.Black;
			this.textAmari.Location = new System.Drawing.Point(465, 81);
			this.textAmari.Name = "textAmari";
			this.textAmari.ReadOnly = true;
			this.textAmari.Size = new System.Drawing.Size(37, 19);
			this.textAmari.TabIndex = 9;
			this.textAmari.TabStop = false;
			this.textAmari.Text = "0";
			this.textAmari.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// text3nin
			this.text3nin.Cursor = System.Windows.Forms.Cursors.Default;
			this.text3nin.Enabled = false;
			this.text3nin.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.text3nin.ForeColor = System.Drawing.Color.Black;
			this.text3nin.Location = new System.Drawing.Point(361, 81);
			this.text3nin.Name = "text3nin";
			this.text3nin.ReadOnly = true;
			this.text3nin.Size = new System.Drawing.Size(33, 19);
			this.text3nin.TabIndex = 8;
			this.text3nin.TabStop = false;
			this.text3nin.Text = "0";
			this.text3nin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// text4nin
			this.text4nin.Cursor = System.Windows.Forms.Cursors.Default;
			this.text4nin.Enabled = false;
			this.text4nin.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.text4nin.ForeColor = System.Drawing.Color.Black;
			this.text4nin.Location = new System.Drawing.Point(271, 81);
			this.text4nin.Name = "text4nin";
			this.text4nin.ReadOnly = true;
			this.text4nin.Size = new System.Drawing.Size(33, 19);
			this.text4nin.TabIndex = 7;
			this.text4nin.TabStop = false;
			this.text4nin.Text = "0";
			this.text4nin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// textNinzu
			this.textNinzu.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.textNinzu.Enabled = false;
			this.textNinzu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textNinzu.ForeColor = System.Drawing.Color.Black;
			this.textNinzu.Location = new System.Drawing.Point(186, 81);
			this.textNinzu.Name = "textNinzu";
			this.textNinzu.ReadOnly = true;
			this.textNinzu.Size = new System.Drawing.Size(33, 19);
			this.textNinzu.TabIndex = 6;
			this.textNinzu.TabStop = false;
			this.textNinzu.Text = "0";
			this.textNinzu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// label12
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label12.Location = new System.Drawing.Point(409, 84);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(58, 13);
			this.label12.TabIndex = 5;
			this.label12.Text = "余り人数";
			// label11
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label11.Location = new System.Drawing.Point(317, 84);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(45, 13);
			this.label11.TabIndex = 4;
			this.label11.Text = "３人卓";
			// label10
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label10.Location = new System.Drawing.Point(228, 84);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(45, 13);
			this.label10.TabIndex = 3;
			this.label10.Text = "４人卓";
			// label9
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label9.Location = new System.Drawing.Point(153, 84);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(35, 13);
			this.label9.TabIndex = 2;
			this.label9.Text = "人数";
			// listView26
			this.listView26.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
			this.listView26.GridLines = true;
			this.listView26.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView26.Location = new System.Drawing.Point(103, 118);
			this.listView26.MultiSelect = false;
			this.listView26.Name = "listView26";
			this.listView26.Size = new System.Drawing.Size(485, 444);
			this.listView26.TabIndex = 0;
			this.listView26.UseCompatibleStateImageBehavior = false;
			this.listView26.View = System.Windows.Forms.View.Details;
			// columnHeader1
			this.columnHeader1.Text = "出場者";
			this.columnHeader1.Width = 120;
			// columnHeader2
			this.columnHeader2.Text = "出場者";
			this.columnHeader2.Width = 120;
			// columnHeader3
			this.columnHeader3.Text = "出場者";
			this.columnHeader3.Width = 120;
			// columnHeader4
			this.columnHeader4.Text = "出場者";
			this.columnHeader4.Width = 120;
			// tab_kumi_page
			this.tab_kumi_page.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.tab_kumi_page.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.tab_kumi_page.Controls.Add(this.tab_kumi_title);
			this.tab_kumi_page.Controls.Add(this.listView3);
			this.tab_kumi_page.Controls.Add(this.listView2);
			this.tab_kumi_page.Controls.Add(this.listView1);
			this.tab_kumi_page.Controls.Add(this.listView25);
			this.tab_kumi_page.Controls.Add(this.listView24);
			this.tab_kumi_page.Controls.Add(this.listView23);
			this.tab_kumi_page.Controls.Add(this.listView22);
			this.tab_kumi_page.Controls.Add(this.listView21);
			this.tab_kumi_page.Controls.Add(this.listView20);
			this.tab_kumi_page.Controls.Add(this.listView19);
			this.tab_kumi_page.Controls.Add(this.listView18);
			this.tab_kumi_page.Controls.Add(this.listView17);
			this.tab_kumi_page.Controls.Add(this.listView16);
			this.tab_kumi_page.Controls.Add(this.listView15);
			this.tab_kumi_page.Controls.Add(this.listView14);
			this.tab_kumi_page.Controls.Add(this.listView13);
			this.tab_kumi_page.Controls.Add(this.listView12);
			this.tab_kumi_page.Controls.Add(this.listView11);
			this.tab_kumi_page.Controls.Add(this.listView10);
			this.tab_kumi_page.Controls.Add(this.listView9);
			this.tab_kumi_page.Controls.Add(this.listView8);
			this.tab_kumi_page.Controls.Add(this.listView7);
			this.tab_kumi_page.Controls.Add(this.listView6);
			this.tab_kumi_page.Controls.Add(this.listView5);
			this.tab_kumi_page.Controls.Add(this.listView4);
			this.tab_kumi_page.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tab_kumi_page.Location = new System.Drawing.Point(4, 22);
			this.tab_kumi_page.Name = "tab_kumi_page";
			this.tab_kumi_page.Padding = new System.Windows.Forms.Padding(3);
			this.tab_kumi_page.Size = new System.Drawing.Size(690, 590);
			this.tab_kumi_page.TabIndex = 0;
			this.tab_kumi_page.Text = "組み合わせ表";
			// tab_kumi_title
			this.tab_kumi_title.AllowDrop = true;
			this.tab_kumi_title.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.tab_kumi_title.AutoEllipsis = true;
			this.tab_kumi_title.BackColor = System.Drawing.SystemColors.Info;
			this.tab_kumi_title.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tab_kumi_title.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.tab_kumi_title.ForeColor = System.Drawing.Color.Blue;
			this.tab_kumi_title.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.tab_kumi_title.Location = new System.Drawing.Point(6, 9);
			this.tab_kumi_title.Name = "tab_kumi_title";
			this.tab_kumi_title.Size = new System.Drawing.Size(674, 60);
			this.tab_kumi_title.TabIndex = 25;
			this.tab_kumi_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tab_kumi_title.DragDrop += new System.Windows.Forms.DragEventHandler(this.tab_kumi_title_DragDrop);
			this.tab_kumi_title.DragEnter += new System.Windows.Forms.DragEventHandler(this.tab_kumi_title_DragEnter);
			// listView3
			this.listView3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.listView3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView3.GridLines = true;
			this.listView3.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView3.Location = new System.Drawing.Point(278, 82);
			this.listView3.Name = "listView3";
			this.listView3.Scrollable = false;
			this.listView3.Size = new System.Drawing.Size(130, 92);
			this.listView3.TabIndex = 2;
			this.listView3.UseCompatibleStateImageBehavior = false;
			this.listView3.View = System.Windows.Forms.View.Details;
			// listView2
			this.listView2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listView2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView2.GridLines = true;
			this.listView2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView2.Location = new System.Drawing.Point(142, 82);
			this.listView2.Name = "listView2";
			this.listView2.Scrollable = false;
			this.listView2.Size = new System.Drawing.Size(130, 92);
			this.listView2.TabIndex = 1;
			this.listView2.UseCompatibleStateImageBehavior = false;
			this.listView2.View = System.Windows.Forms.View.Details;
			// listView1
			this.listView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.listView1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView1.GridLines = true;
			this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView1.Location = new System.Drawing.Point(6, 82);
			this.listView1.Name = "listView1";
			this.listView1.Scrollable = false;
			this.listView1.Size = new System.Drawing.Size(130, 92);
			this.listView1.TabIndex = 0;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// listView25
			this.listView25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.listView25.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView25.GridLines = true;
			this.listView25.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView25.Location = new System.Drawing.Point(550, 482);
			this.listView25.Name = "listView25";
			this.listView25.Scrollable = false;
			this.listView25.Size = new System.Drawing.Size(130, 92);
			this.listView25.TabIndex = 24;
			this.listView25.UseCompatibleStateImageBehavior = false;
			this.listView25.View = System.Windows.Forms.View.Details;
			// listView24
			this.listView24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listView24.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView24.GridLines = true;
			this.listView24.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView24.Location = new System.Drawing.Point(414, 482);
			this.listView24.Name = "listView24";
			this.listView24.Scrollable = false;
			this.listView24.Size = new System.Drawing.Size(130, 92);
			this.listView24.TabIndex = 23;
			this.listView24.UseCompatibleStateImageBehavior = false;
			this.listView24.View = System.Windows.Forms.View.Details;
			// listView23
			this.listView23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.listView23.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView23.GridLines = true;
			this.listView23.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView23.Location = new System.Drawing.Point(278, 482);
			this.listView23.Name = "listView23";
			this.listView23.Scrollable = false;
			this.listView23.Size = new System.Drawing.Size(130, 92);
			this.listView23.TabIndex = 22;
			this.listView23.UseCompatibleStateImageBehavior = false;
			this.listView23.View = System.Windows.Forms.View.Details;
			// listView22
			this.listView22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listView22.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView22.GridLines = true;
			this.listView22.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView22.Location = new System.Drawing.Point(142, 482);
			this.listView22.Name = "listView22";
			this.listView22.Scrollable = false;
			this.listView22.Size = new System.Drawing.Size(130, 92);
			this.listView22.TabIndex = 21;
			this.listView22.UseCompatibleStateImageBehavior = false;
			this.listView22.View = System.Windows.Forms.View.Details;
			// listView21
			this.listView21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.listView21.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView21.GridLines = true;
			this.listView21.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView21.Location = new System.Drawing.Point(6, 482);
			this.listView21.Name = "listView21";
			this.listView21.Scrollable = false;
			this.listView21.Size = new System.Drawing.Size(130, 92);
			this.listView21.TabIndex = 20;
			this.listView21.UseCompatibleStateImageBehavior = false;
			this.listView21.View = System.Windows.Forms.View.Details;
			// listView20
			this.listView20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listView20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView20.GridLines = true;
			this.listView20.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView20.Location = new System.Drawing.Point(550, 382);
			this.listView20.Name = "listView20";
			this.listView20.Scrollable = false;
			this.listView20.Size = new System.Drawing.Size(130, 92);
			this.listView20.TabIndex = 19;
			this.listView20.UseCompatibleStateImageBehavior = false;
			this.listView20.View = System.Windows.Forms.View.Details;
			// listView19
			this.listView19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.listView19.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView19.GridLines = true;
			this.listView19.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView19.Location = new System.Drawing.Point(414, 382);
			this.listView19.Name = "listView19";
			this.listView19.Scrollable = false;
			this.listView19.Size = new System.Drawing.Size(130, 92);
			this.listView19.TabIndex = 18;
			this.listView19.UseCompatibleStateImageBehavior = false;
			this.listView19.View = System.Windows.Forms.View.Details;
			// listView18
			this.listView18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listView18.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView18.GridLines = true;
			this.listView18.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView18.Location = new System.Drawing.Point(278, 382);
			this.listView18.Name = "listView18";
			this.listView18.Scrollable = false;
			this.listView18.Size = new System.Drawing.Size(130, 92);
			this.listView18.TabIndex = 17;
			this.listView18.UseCompatibleStateImageBehavior = false;
			this.listView18.View = System.Windows.Forms.View.Details;
			// listView17
			this.listView17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.listView17.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView17.GridLines = true;
			this.listView17.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView17.Location = new System.Drawing.Point(142, 382);
			this.listView17.Name = "listView17";
			this.listView17.Scrollable = false;
			this.listView17.Size = new System.Drawing.Size(130, 92);
			this.listView17.TabIndex = 16;
			this.listView17.UseCompatibleStateImageBehavior = false;
			this.listView17.View = System.Windows.Forms.View.Details;
			// listView16
			this.listView16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listView16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView16.GridLines = true;
			this.listView16.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView16.Location = new System.Drawing.Point(6, 382);
			this.listView16.Name = "listView16";
			this.listView16.Scrollable = false;
			this.listView16.Size = new System.Drawing.Size(130, 92);
			this.listView16.TabIndex = 15;
			this.listView16.UseCompatibleStateImageBehavior = false;
			this.listView16.View = System.Windows.Forms.View.Details;
			// listView15
			this.listView15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.listView15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView15.GridLines = true;
			this.listView15.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView15.Location = new System.Drawing.Point(550, 282);
			this.listView15.Name = "listView15";
			this.listView15.Scrollable = false;
			this.listView15.Size = new System.Drawing.Size(130, 92);
			this.listView15.TabIndex = 14;
			this.listView15.UseCompatibleStateImageBehavior = false;
			this.listView15.View = System.Windows.Forms.View.Details;
			// listView14
			this.listView14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listView14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView14.GridLines = true;
			this.listView14.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView14.Location = new System.Drawing.Point(414, 282);
			this.listView14.Name = "listView14";
			this.listView14.Scrollable = false;
			this.listView14.Size = new System.Drawing.Size(130, 92);
			this.listView14.TabIndex = 13;
			this.listView14.UseCompatibleStateImageBehavior = false;
			this.listView14.View = System.Windows.Forms.View.Details;
			// listView13
			this.listView13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.listView13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView13.GridLines = true;
			this.listView13.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView13.Location = new System.Drawing.Point(278, 282);
			this.listView13.Name = "listView13";
			this.listView13.Scrollable = false;
			this.listView13.Size = new System.Drawing.Size(130, 92);
			this.listView13.TabIndex = 12;
			this.listView13.UseCompatibleStateImageBehavior = false;
			this.listView13.View = System.Windows.Forms.View.Details;
			// listView12
			this.listView12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listView12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView12.GridLines = true;
			this.listView12.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView12.Location = new System.Drawing.Point(142, 282);
			this.listView12.Name = "listView12";
			this.listView12.Scrollable = false;
			this.listView12.Size = new System.Drawing.Size(130, 92);
			this.listView12.TabIndex = 11;
			this.listView12.UseCompatibleStateImageBehavior = false;
			this.listView12.View = System.Windows.Forms.View.Details;
			// listView11
			this.listView11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.listView11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView11.GridLines = true;
			this.listView11.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView11.Location = new System.Drawing.Point(6, 282);
			this.listView11.Name = "listView11";
			this.listView11.Scrollable = false;
			this.listView11.Size = new System.Drawing.Size(130, 92);
			this.listView11.TabIndex = 10;
			this.listView11.UseCompatibleStateImageBehavior = false;
			this.listView11.View = System.Windows.Forms.View.Details;
			// listView10
			this.listView10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listView10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView10.GridLines = true;
			this.listView10.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView10.Location = new System.Drawing.Point(550, 182);
			this.listView10.Name = "listView10";
			this.listView10.Scrollable = false;
			this.listView10.Size = new System.Drawing.Size(130, 92);
			this.listView10.TabIndex = 9;
			this.listView10.UseCompatibleStateImageBehavior = false;
			this.listView10.View = System.Windows.Forms.View.Details;
			// listView9
			this.listView9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.listView9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView9.GridLines = true;
			this.listView9.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView9.Location = new System.Drawing.Point(414, 182);
			this.listView9.Name = "listView9";
			this.listView9.Scrollable = false;
			this.listView9.Size = new System.Drawing.Size(130, 92);
			this.listView9.TabIndex = 8;
			this.listView9.UseCompatibleStateImageBehavior = false;
			this.listView9.View = System.Windows.Forms.View.Details;
			// listView8
			this.listView8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listView8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView8.GridLines = true;
			this.listView8.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView8.Location = new System.Drawing.Point(278, 182);
			this.listView8.Name = "listView8";
			this.listView8.Scrollable = false;
			this.listView8.Size = new System.Drawing.Size(130, 92);
			this.listView8.TabIndex = 7;
			this.listView8.UseCompatibleStateImageBehavior = false;
			this.listView8.View = System.Windows.Forms.View.Details;
			// listView7
			this.listView7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.listView7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView7.GridLines = true;
			this.listView7.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView7.Location = new System.Drawing.Point(142, 182);
			this.listView7.Name = "listView7";
			this.listView7.Scrollable = false;
			this.listView7.Size = new System.Drawing.Size(130, 92);
			this.listView7.TabIndex = 6;
			this.listView7.UseCompatibleStateImageBehavior = false;
			this.listView7.View = System.Windows.Forms.View.Details;
			// listView6
			this.listView6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listView6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView6.GridLines = true;
			this.listView6.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView6.Location = new System.Drawing.Point(6, 182);
			this.listView6.Name = "listView6";
			this.listView6.Scrollable = false;
			this.listView6.Size = new System.Drawing.Size(130, 92);
			this.listView6.TabIndex = 5;
			this.listView6.UseCompatibleStateImageBehavior = false;
			this.listView6.View = System.Windows.Forms.View.Details;
			// listView5
			this.listView5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.listView5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView5.GridLines = true;
			this.listView5.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView5.Location = new System.Drawing.Point(550, 82);
			this.listView5.Name = "listView5";
			this.listView5.Scrollable = false;
			this.listView5.Size = new System.Drawing.Size(130, 92);
			this.listView5.TabIndex = 4;
			this.listView5.UseCompatibleStateImageBehavior = false;
			this.listView5.View = System.Windows.Forms.View.Details;
			// listView4
			this.listView4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.listView4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.listView4.GridLines = true;
			this.listView4.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView4.Location = new System.Drawing.Point(414, 82);
			this.listView4.Name = "listView4";
			this.listView4.Scrollable = false;
			this.listView4.Size = new System.Drawing.Size(130, 92);
			this.listView4.TabIndex = 3;
			this.listView4.UseCompatibleStateImageBehavior = false;
			this.listView4.View = System.Windows.Forms.View.Details;
			// tab_setting_page
			this.tab_setting_page.BackColor = System.Drawing.Color.Gainsboro;
			this.tab_setting_page.Controls.Add(this.autoSave);
			this.tab_setting_page.Controls.Add(this.groupBox12);
			this.tab_setting_page.Controls.Add(this.groupBox7);
			this.tab_setting_page.Controls.Add(this.groupBox11);
			this.tab_setting_page.Controls.Add(this.groupBox9);
			this.tab_setting_page.Controls.Add(this.panel1);
			this.tab_setting_page.Controls.Add(this.kumiSList);
			this.tab_setting_page.Controls.Add(this.button7);
			this.tab_setting_page.Controls.Add(this.button6);
			this.tab_setting_page.Controls.Add(this.groupBox6);
			this.tab_setting_page.Controls.Add(this.groupBox5);
			this.tab_setting_page.Controls.Add(this.groupBox4);
			this.tab_setting_page.Controls.Add(this.groupBox2);
			this.tab_setting_page.Controls.Add(this.groupBox1);
			this.tab_setting_page.Controls.Add(this.kumiList_dou);
			this.tab_setting_page.Location = new System.Drawing.Point(4, 22);
			this.tab_setting_page.Name = "tab_setting_page";
			this.tab_setting_page.Size = new System.Drawing.Size(690, 590);
			this.tab_setting_page.TabIndex = 2;
			this.tab_setting_page.Text = "設定";
			// autoSave
			this.autoSave.AutoSize = true;
			this.autoSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.autoSave.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.autoSave.ForeColor = System.Drawing.Color.Blue;
			this.autoSave.Location = new System.Drawing.Point(316, 302);
			this.autoSave.Name = "autoSave";
			this.autoSave.Size = new System.Drawing.Size(102, 16);
			this.autoSave.TabIndex = 43;
			this.autoSave.Text = "設定自動保存";
			this.autoSave.UseVisualStyleBackColor = false;
			this.autoSave.CheckedChanged += new System.EventHandler(this.autoSave_CheckedChanged);
			// groupBox12
			this.groupBox12.Controls.Add(this.kakusa_op);
			this.groupBox12.Controls.Add(this.kakusa_renkei);
			this.groupBox12.Controls.Add(this.label14);
			this.groupBox12.Controls.Add(this.kakusa_dir);
			this.groupBox12.Location = new System.Drawing.Point(16, 151);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(304, 50);
			this.groupBox12.TabIndex = 42;
			this.groupBox12.TabStop = false;
			// kakusa_op
			this.kakusa_op.BackColor = System.Drawing.Color.LightCoral;
			this.kakusa_op.Location = new System.Drawing.Point(118, 8);
			this.kakusa_op.Name = "kakusa_op";
			this.kakusa_op.Size = new System.Drawing.Size(85, 20);
			this.kakusa_op.TabIndex = 42;
			this.kakusa_op.Text = "起動";
			this.kakusa_op.UseVisualStyleBackColor = false;
			this.kakusa_op.Click += new System.EventHandler(this.kakusa_op_Click);
			// kakusa_renkei
			this.kakusa_renkei.AutoSize = true;
			this.kakusa_renkei.Location = new System.Drawing.Point(206, 9);
			this.kakusa_renkei.Name = "kakusa_renkei";
			this.kakusa_renkei.Size = new System.Drawing.Size(67, 16);
			this.kakusa_renkei.TabIndex = 41;
			this.kakusa_renkei.Text = "連携する";
			this.kakusa_renkei.UseVisualStyleBackColor = true;
			this.kakusa_renkei.CheckedChanged += new System.EventHandler(this.kakusa_renkei_CheckedChanged);
			// label14
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(4, 13);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(103, 12);
			this.label14.TabIndex = 40;
			this.label14.Text = "胸囲の格差 格納先";
			// kakusa_dir
			this.kakusa_dir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.kakusa_dir.Location = new System.Drawing.Point(4, 29);
			this.kakusa_dir.Name = "kakusa_dir";
			this.kakusa_dir.Size = new System.Drawing.Size(296, 19);
			this.kakusa_dir.TabIndex = 39;
			this.kakusa_dir.TextChanged += new System.EventHandler(this.kakusa_dir_TextChanged);
			this.kakusa_dir.DoubleClick += new System.EventHandler(this.kakusa_dir_DoubleClick);
			// groupBox7
			this.groupBox7.Controls.Add(this.checkBox2);
			this.groupBox7.Controls.Add(this.opDir);
			this.groupBox7.Controls.Add(this.label13);
			this.groupBox7.Controls.Add(this.kekkahozon);
			this.groupBox7.Location = new System.Drawing.Point(15, 95);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(304, 56);
			this.groupBox7.TabIndex = 38;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "抽選結果関連";
			// checkBox2
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new System.Drawing.Point(206, 13);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(96, 16);
			this.checkBox2.TabIndex = 25;
			this.checkBox2.Text = "抽選結果表示";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// opDir
			this.opDir.BackColor = System.Drawing.Color.NavajoWhite;
			this.opDir.Location = new System.Drawing.Point(90, 11);
			this.opDir.Name = "opDir";
			this.opDir.Size = new System.Drawing.Size(85, 20);
			this.opDir.TabIndex = 37;
			this.opDir.Text = "ﾌｫﾙﾀﾞｰｵｰﾌﾟﾝ";
			this.opDir.UseVisualStyleBackColor = false;
			this.opDir.Click += new System.EventHandler(this.opDir_Click);
			// label13
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(4, 17);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(65, 12);
			this.label13.TabIndex = 36;
			this.label13.Text = "画像保存先";
			// kekkahozon
			this.kekkahozon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.kekkahozon.Location = new System.Drawing.Point(4, 32);
			this.kekkahozon.Name = "kekkahozon";
			this.kekkahozon.Size = new System.Drawing.Size(296, 19);
			this.kekkahozon.TabIndex = 35;
			this.kekkahozon.TextChanged += new System.EventHandler(this.kekkahozon_TextChanged);
			this.kekkahozon.DoubleClick += new System.EventHandler(this.kekkahozon_DoubleClick);
			// groupBox11
			this.groupBox11.Controls.Add(this.mTomei);
			this.groupBox11.Controls.Add(this.button12);
			this.groupBox11.Controls.Add(this.mVolume2);
			this.groupBox11.Location = new System.Drawing.Point(393, 391);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(208, 86);
			this.groupBox11.TabIndex = 34;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "動画操作";
			// mTomei
			this.mTomei.AutoSize = false;
			this.mTomei.Location = new System.Drawing.Point(10, 51);
			this.mTomei.Name = "mTomei";
			this.mTomei.Size = new System.Drawing.Size(189, 32);
			this.mTomei.TabIndex = 38;
			this.mTomei.Value = 8;
			this.mTomei.Scroll += new System.EventHandler(this.mTomei_Scroll);
			// button12
			this.button12.Location = new System.Drawing.Point(138, 18);
			this.button12.Name = "button12";
			this.button12.Size = new System.Drawing.Size(63, 23);
			this.button12.TabIndex = 37;
			this.button12.Text = "試写中止";
			this.button12.UseVisualStyleBackColor = true;
			this.button12.Click += new System.EventHandler(this.button12_Click);
			// mVolume2
			this.mVolume2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.mVolume2.Location = new System.Drawing.Point(6, 18);
			this.mVolume2.Name = "mVolume2";
			this.mVolume2.Size = new System.Drawing.Size(61, 23);
			this.mVolume2.TabIndex = 36;
			this.mVolume2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mVolume2.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.mVolume2.ValueChanged += new System.EventHandler(this.mVolume2_ValueChanged);
			// groupBox9
			this.groupBox9.Controls.Add(this.groupBox10);
			this.groupBox9.Controls.Add(this.font_under);
			this.groupBox9.Controls.Add(this.font_bold);
			this.groupBox9.Controls.Add(this.font_type);
			this.groupBox9.Controls.Add(this.button9);
			this.groupBox9.Controls.Add(this.checkBox4);
			this.groupBox9.Controls.Add(this.checkBox3);
			this.groupBox9.Controls.Add(this.title_edit);
			this.groupBox9.Location = new System.Drawing.Point(16, 391);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(323, 160);
			this.groupBox9.TabIndex = 30;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "タイトル編集";
			// groupBox10
			this.groupBox10.Controls.Add(this.font_color_orange);
			this.groupBox10.Controls.Add(this.font_color_violet);
			this.groupBox10.Controls.Add(this.font_color_pink);
			this.groupBox10.Controls.Add(this.font_color_yellow);
			this.groupBox10.Controls.Add(this.font_color_blue);
			this.groupBox10.Controls.Add(this.font_color_green);
			this.groupBox10.Controls.Add(this.font_color_red);
			this.groupBox10.Controls.Add(this.font_color_white);
			this.groupBox10.Controls.Add(this.font_color_black);
			this.groupBox10.Location = new System.Drawing.Point(16, 106);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(251, 47);
			this.groupBox10.TabIndex = 42;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "文字色";
			// font_color_orange
			this.font_color_orange.AutoSize = true;
			this.font_color_orange.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.font_color_orange.Location = new System.Drawing.Point(222, 14);
			this.font_color_orange.Name = "font_color_orange";
			this.font_color_orange.Size = new System.Drawing.Size(21, 29);
			this.font_color_orange.TabIndex = 42;
			this.font_color_orange.Text = "橙";
			this.font_color_orange.UseVisualStyleBackColor = true;
			this.font_color_orange.CheckedChanged += new System.EventHandler(this.font_color_orange_CheckedChanged);
			// font_color_violet
			this.font_color_violet.AutoSize = true;
			this.font_color_violet.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.font_color_violet.Location = new System.Drawing.Point(195, 14);
			this.font_color_violet.Name = "font_color_violet";
			this.font_color_violet.Size = new System.Drawing.Size(21, 29);
			this.font_color_violet.TabIndex = 41;
			this.font_color_violet.Text = "紫";
			this.font_color_violet.UseVisualStyleBackColor = true;
			this.font_color_violet.CheckedChanged += new System.EventHandler(this.font_color_violet_CheckedChanged);
			// font_color_pink
			this.font_color_pink.AutoSize = true;
			this.font_color_pink.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.font_color_pink.Location = new System.Drawing.Point(168, 14);
			this.font_color_pink.Name = "font_color_pink";
			this.font_color_pink.Size = new System.Drawing.Size(21, 29);
			this.font_color_pink.TabIndex = 40;
			this.font_color_pink.Text = "桃";
			this.font_color_pink.UseVisualStyleBackColor = true;
			this.font_color_pink.CheckedChanged += new System.EventHandler(this.font_color_pink_CheckedChanged);
			// font_color_yellow
			this.font_color_yellow.AutoSize = true;
			this.font_color_yellow.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.font_color_yellow.Location = new System.Drawing.Point(141, 14);
			this.font_color_yellow.Name = "font_color_yellow";
			this.font_color_yellow.Size = new System.Drawing.Size(21, 29);
			this.font_color_yellow.TabIndex = 39;
			this.font_color_yellow.Text = "黄";
			this.font_color_yellow.UseVisualStyleBackColor = true;
			this.font_color_yellow.CheckedChanged += new System.EventHandler(this.font_color_yellow_CheckedChanged);
			// font_color_blue
			this.font_color_blue.AutoSize = true;
			this.font_color_blue.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.font_color_blue.Checked = true;
			this.font_color_blue.Location = new System.Drawing.Point(114, 14);
			this.font_color_blue.Name = "font_color_blue";
			this.font_color_blue.Size = new System.Drawing.Size(21, 29);
			this.font_color_blue.TabIndex = 38;
			this.font_color_blue.TabStop = true;
			this.font_color_blue.Text = "青";
			this.font_color_blue.UseVisualStyleBackColor = true;
			this.font_color_blue.CheckedChanged += new System.EventHandler(this.font_color_blue_CheckedChanged);
			// font_color_green
			this.font_color_green.AutoSize = true;
			this.font_color_green.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.font_color_green.Location = new System.Drawing.Point(87, 14);
			this.font_color_green.Name = "font_color_green";
			this.font_color_green.Size = new System.Drawing.Size(21, 29);
			this.font_color_green.TabIndex = 37;
			this.font_color_green.Text = "緑";
			this.font_color_green.UseVisualStyleBackColor = true;
			this.font_color_green.CheckedChanged += new System.EventHandler(this.font_color_green_CheckedChanged);
			// font_color_red
			this.font_color_red.AutoSize = true;
			this.font_color_red.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.font_color_red.Location = new System.Drawing.Point(60, 14);
			this.font_color_red.Name = "font_color_red";
			this.font_color_red.Size = new System.Drawing.Size(21, 29);
			this.font_color_red.TabIndex = 36;
			this.font_color_red.Text = "赤";
			this.font_color_red.UseVisualStyleBackColor = true;
			this.font_color_red.CheckedChanged += new System.EventHandler(this.font_color_red_CheckedChanged);
			// font_color_white
			this.font_color_white.AutoSize = true;
			this.font_color_white.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.font_color_white.Location = new System.Drawing.Point(33, 14);
			this.font_color_white.Name = "font_color_white";
			this.font_color_white.Size = new System.Drawing.Size(21, 29);
			this.font_color_white.TabIndex = 35;
			this.font_color_white.Text = "白";
			this.font_color_white.UseVisualStyleBackColor = true;
			this.font_color_white.CheckedChanged += new System.EventHandler(this.font_color_white_CheckedChanged);
			// font_color_black
			this.font_color_black.AutoSize = true;
			this.font_color_black.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.font_color_black.Location = new System.Drawing.Point(6, 14);
			this.font_color_black.Name = "font_color_black";
			this.font_color_black.Size = new System.Drawing.Size(21, 29);
			this.font_color_black.TabIndex = 34;
			this.font_color_black.Text = "黒";
			this.font_color_black.UseVisualStyleBackColor = true;
			this.font_color_black.CheckedChanged += new System.EventHandler(this.font_color_black_CheckedChanged);
			// font_under
			this.font_under.AutoSize = true;
			this.font_under.Location = new System.Drawing.Point(171, 83);
			this.font_under.Name = "font_under";
			this.font_under.Size = new System.Drawing.Size(48, 16);
			this.font_under.TabIndex = 33;
			this.font_under.Text = "下線";
			this.font_under.UseVisualStyleBackColor = true;
			this.font_under.CheckedChanged += new System.EventHandler(this.font_styleChanged);
			// font_bold
			this.font_bold.AutoSize = true;
			this.font_bold.Checked = true;
			this.font_bold.CheckState = System.Windows.Forms.CheckState.Checked;
			this.font_bold.Location = new System.Drawing.Point(117, 83);
			this.font_bold.Name = "font_bold";
			this.font_bold.Size = new System.Drawing.Size(48, 16);
			this.font_bold.TabIndex = 32;
			this.font_bold.Text = "太字";
			this.font_bold.UseVisualStyleBackColor = true;
			this.font_bold.CheckedChanged += new System.EventHandler(this.font_styleChanged);
			// font_type
			this.font_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.font_type.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.font_type.FormattingEnabled = true;
			this.font_type.Items.AddRange(new object[] {
            "標準",
            "斜体"});
			this.font_type.Location = new System.Drawing.Point(18, 80);
			this.font_type.Name = "font_type";
			this.font_type.Size = new System.Drawing.Size(81, 20);
			this.font_type.TabIndex = 31;
			this.font_type.SelectedIndexChanged += new System.EventHandler(this.font_styleChanged);
			// button9
			this.button9.Location = new System.Drawing.Point(212, 17);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(91, 19);
			this.button9.TabIndex = 30;
			this.button9.Text = "背景画像削除";
			this.button9.UseVisualStyleBackColor = true;
			this.button9.Click += new System.EventHandler(this.button9_Click);
			// checkBox4
			this.checkBox4.AutoSize = true;
			this.checkBox4.Location = new System.Drawing.Point(100, 21);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(110, 16);
			this.checkBox4.TabIndex = 29;
			this.checkBox4.Text = "背景の透明化ON";
			this.checkBox4.UseVisualStyleBackColor = true;
			this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
			// checkBox3
			this.checkBox3.AutoSize = true;
			this.checkBox3.Checked = true;
			this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox3.Location = new System.Drawing.Point(16, 21);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(83, 16);
			this.checkBox3.TabIndex = 28;
			this.checkBox3.Text = "タイトル表示";
			this.checkBox3.UseVisualStyleBackColor = true;
			this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
			// title_edit
			this.title_edit.BackColor = System.Drawing.SystemColors.Info;
			this.title_edit.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.title_edit.Location = new System.Drawing.Point(16, 43);
			this.title_edit.Name = "title_edit";
			this.title_edit.Size = new System.Drawing.Size(287, 26);
			this.title_edit.TabIndex = 27;
			this.title_edit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.title_edit.TextChanged += new System.EventHandler(this.title_edit_TextChanged);
			// panel1
			this.panel1.Location = new System.Drawing.Point(336, 516);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(350, 71);
			this.panel1.TabIndex = 18;
			// kumiSList
			this.kumiSList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
			this.kumiSList.GridLines = true;
			this.kumiSList.Location = new System.Drawing.Point(522, 523);
			this.kumiSList.Name = "kumiSList";
			this.kumiSList.Size = new System.Drawing.Size(161, 62);
			this.kumiSList.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.kumiSList.TabIndex = 24;
			this.kumiSList.UseCompatibleStateImageBehavior = false;
			this.kumiSList.View = System.Windows.Forms.View.Details;
			// columnHeader7
			this.columnHeader7.Text = "num";
			// columnHeader8
			this.columnHeader8.Text = "data";
			this.columnHeader8.Width = 73;
			// columnHeader9
			this.columnHeader9.Text = "kyoku";
			this.columnHeader9.Width = 228;
			// button7
			this.button7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.button7.Location = new System.Drawing.Point(168, 300);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(137, 35);
			this.button7.TabIndex = 23;
			this.button7.Text = "設定ファイル再読み込み";
			this.button7.UseVisualStyleBackColor = false;
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// button6
			this.button6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.button6.Location = new System.Drawing.Point(16, 293);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(146, 42);
			this.button6.TabIndex = 22;
			this.button6.Text = "設定ファイル出力";
			this.button6.UseVisualStyleBackColor = false;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// groupBox6
			this.groupBox6.Controls.Add(this.groupBox3);
			this.groupBox6.Controls.Add(this.groupBox8);
			this.groupBox6.Controls.Add(this.p_rou_pat_mov_ON);
			this.groupBox6.Controls.Add(this.checkBox1);
			this.groupBox6.Controls.Add(this.p_rou_pat_wav_ON);
			this.groupBox6.Controls.Add(this.p_rou_pat_wav_OFF);
			this.groupBox6.Location = new System.Drawing.Point(322, 24);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(361, 176);
			this.groupBox6.TabIndex = 21;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "「秒」選択時の音楽･動画再生";
			// groupBox3
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.toumei_comb);
			this.groupBox3.Controls.Add(this.button11);
			this.groupBox3.Controls.Add(this.mVolume);
			this.groupBox3.Controls.Add(this.douga_combo);
			this.groupBox3.Location = new System.Drawing.Point(87, 93);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(268, 68);
			this.groupBox3.TabIndex = 35;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "動画の音量と選択";
			// label8
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(78, 23);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 12);
			this.label8.TabIndex = 37;
			this.label8.Text = "画面濃度";
			// toumei_comb
			this.toumei_comb.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.toumei_comb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toumei_comb.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.toumei_comb.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.toumei_comb.ForeColor = System.Drawing.Color.Blue;
			this.toumei_comb.FormattingEnabled = true;
			this.toumei_comb.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.toumei_comb.Items.AddRange(new object[] {
            "  0%",
            " 10%",
            " 20%",
            " 30%",
            " 40%",
            " 50%",
            " 60%",
            " 70%",
            " 80%",
            " 90%",
            "100%"});
			this.toumei_comb.Location = new System.Drawing.Point(131, 18);
			this.toumei_comb.Name = "toumei_comb";
			this.toumei_comb.Size = new System.Drawing.Size(63, 21);
			this.toumei_comb.TabIndex = 43;
			this.toumei_comb.SelectedIndexChanged += new System.EventHandler(this.toumei_comb_SelectedIndexChanged);
			// button11
			this.button11.Location = new System.Drawing.Point(199, 17);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(63, 23);
			this.button11.TabIndex = 36;
			this.button11.Text = "試写";
			this.button11.UseVisualStyleBackColor = true;
			this.button11.Click += new System.EventHandler(this.button11_Click);
			// mVolume
			this.mVolume.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.mVolume.Location = new System.Drawing.Point(6, 17);
			this.mVolume.Name = "mVolume";
			this.mVolume.Size = new System.Drawing.Size(61, 23);
			this.mVolume.TabIndex = 35;
			this.mVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mVolume.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.mVolume.ValueChanged += new System.EventHandler(this.mVolume_ValueChanged);
			// douga_combo
			this.douga_combo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.douga_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.douga_combo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.douga_combo.FormattingEnabled = true;
			this.douga_combo.Location = new System.Drawing.Point(6, 43);
			this.douga_combo.MaxDropDownItems = 20;
			this.douga_combo.Name = "douga_combo";
			this.douga_combo.Size = new System.Drawing.Size(256, 20);
			this.douga_combo.TabIndex = 34;
			this.douga_combo.SelectedIndexChanged += new System.EventHandler(this.douga_combo_SelectedIndexChanged);
			// groupBox8
			this.groupBox8.Controls.Add(this.kyoku_combo);
			this.groupBox8.Controls.Add(this.button8);
			this.groupBox8.Controls.Add(this.sVolume);
			this.groupBox8.Location = new System.Drawing.Point(87, 14);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(268, 67);
			this.groupBox8.TabIndex = 28;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "音楽の音量と選択";
			// kyoku_combo
			this.kyoku_combo.BackColor = System.Drawing.SystemColors.Info;
			this.kyoku_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.kyoku_combo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.kyoku_combo.FormattingEnabled = true;
			this.kyoku_combo.Location = new System.Drawing.Point(6, 41);
			this.kyoku_combo.MaxDropDownItems = 20;
			this.kyoku_combo.Name = "kyoku_combo";
			this.kyoku_combo.Size = new System.Drawing.Size(256, 20);
			this.kyoku_combo.TabIndex = 29;
			this.kyoku_combo.SelectedIndexChanged += new System.EventHandler(this.kyoku_combo_SelectedIndexChanged);
			// button8
			this.button8.Location = new System.Drawing.Point(199, 17);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(63, 23);
			this.button8.TabIndex = 28;
			this.button8.Text = "試聴";
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += new System.EventHandler(this.button8_Click);
			// sVolume
			this.sVolume.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.sVolume.Location = new System.Drawing.Point(6, 16);
			this.sVolume.Name = "sVolume";
			this.sVolume.Size = new System.Drawing.Size(61, 23);
			this.sVolume.TabIndex = 27;
			this.sVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.sVolume.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
			this.sVolume.ValueChanged += new System.EventHandler(this.sVolume_ValueChanged);
			// p_rou_pat_mov_ON
			this.p_rou_pat_mov_ON.AutoSize = true;
			this.p_rou_pat_mov_ON.Location = new System.Drawing.Point(4, 65);
			this.p_rou_pat_mov_ON.Name = "p_rou_pat_mov_ON";
			this.p_rou_pat_mov_ON.Size = new System.Drawing.Size(71, 16);
			this.p_rou_pat_mov_ON.TabIndex = 22;
			this.p_rou_pat_mov_ON.TabStop = true;
			this.p_rou_pat_mov_ON.Text = "動画再生";
			this.p_rou_pat_mov_ON.UseVisualStyleBackColor = true;
			this.p_rou_pat_mov_ON.CheckedChanged += new System.EventHandler(this.p_rou_pat_mov_ON_CheckedChanged);
			// checkBox1
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(4, 100);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(72, 16);
			this.checkBox1.TabIndex = 21;
			this.checkBox1.Text = "連続再生";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// p_rou_pat_wav_ON
			this.p_rou_pat_wav_ON.AutoSize = true;
			this.p_rou_pat_wav_ON.Location = new System.Drawing.Point(4, 40);
			this.p_rou_pat_wav_ON.Name = "p_rou_pat_wav_ON";
			this.p_rou_pat_wav_ON.Size = new System.Drawing.Size(71, 16);
			this.p_rou_pat_wav_ON.TabIndex = 20;
			this.p_rou_pat_wav_ON.TabStop = true;
			this.p_rou_pat_wav_ON.Text = "音楽再生";
			this.p_rou_pat_wav_ON.UseVisualStyleBackColor = true;
			this.p_rou_pat_wav_ON.CheckedChanged += new System.EventHandler(this.p_rou_pat_wav_ON_CheckedChanged);
			// p_rou_pat_wav_OFF
			this.p_rou_pat_wav_OFF.AutoSize = true;
			this.p_rou_pat_wav_OFF.Location = new System.Drawing.Point(4, 18);
			this.p_rou_pat_wav_OFF.Name = "p_rou_pat_wav_OFF";
			this.p_rou_pat_wav_OFF.Size = new System.Drawing.Size(52, 16);
			this.p_rou_pat_wav_OFF.TabIndex = 19;
			this.p_rou_pat_wav_OFF.TabStop = true;
			this.p_rou_pat_wav_OFF.Text = "しない";
			this.p_rou_pat_wav_OFF.UseVisualStyleBackColor = true;
			this.p_rou_pat_wav_OFF.CheckedChanged += new System.EventHandler(this.p_rou_pat_wav_OFF_CheckedChanged);
			// groupBox5
			this.groupBox5.Controls.Add(this.button3);
			this.groupBox5.Controls.Add(this.text_dokuji);
			this.groupBox5.Controls.Add(this.label7);
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.text_ren_nm);
			this.groupBox5.Controls.Add(this.text_ren_st);
			this.groupBox5.Location = new System.Drawing.Point(110, 206);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(394, 70);
			this.groupBox5.TabIndex = 16;
			this.groupBox5.TabStop = false;
			// button3
			this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.button3.Location = new System.Drawing.Point(333, 11);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(48, 27);
			this.button3.TabIndex = 11;
			this.button3.Text = "変更";
			this.button3.UseVisualStyleBackColor = false;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// text_dokuji
			this.text_dokuji.Location = new System.Drawing.Point(37, 41);
			this.text_dokuji.Name = "text_dokuji";
			this.text_dokuji.Size = new System.Drawing.Size(344, 19);
			this.text_dokuji.TabIndex = 18;
			this.text_dokuji.TextChanged += new System.EventHandler(this.text_dokuji_TextChanged);
			// label7
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(4, 44);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(29, 12);
			this.label7.TabIndex = 17;
			this.label7.Text = "独自";
			// label6
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(106, 15);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(38, 12);
			this.label6.TabIndex = 15;
			this.label6.Text = "添え字";
			// label5
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(2, 15);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(43, 12);
			this.label5.TabIndex = 14;
			this.label5.Text = "開始No";
			// text_ren_nm
			this.text_ren_nm.Location = new System.Drawing.Point(150, 12);
			this.text_ren_nm.Name = "text_ren_nm";
			this.text_ren_nm.Size = new System.Drawing.Size(51, 19);
			this.text_ren_nm.TabIndex = 13;
			this.text_ren_nm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.text_ren_nm.TextChanged += new System.EventHandler(this.text_ren_nm_TextChanged);
			// text_ren_st
			this.text_ren_st.Location = new System.Drawing.Point(51, 12);
			this.text_ren_st.Name = "text_ren_st";
			this.text_ren_st.Size = new System.Drawing.Size(37, 19);
			this.text_ren_st.TabIndex = 12;
			this.text_ren_st.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.text_ren_st.TextChanged += new System.EventHandler(this.text_ren_st_TextChanged);
			// groupBox4
			this.groupBox4.Controls.Add(this.radio_dokuji_ON);
			this.groupBox4.Controls.Add(this.radio_renban_ON);
			this.groupBox4.Location = new System.Drawing.Point(16, 206);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(95, 70);
			this.groupBox4.TabIndex = 11;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "卓ラベル";
			// radio_dokuji_ON
			this.radio_dokuji_ON.AutoSize = true;
			this.radio_dokuji_ON.Location = new System.Drawing.Point(10, 42);
			this.radio_dokuji_ON.Name = "radio_dokuji_ON";
			this.radio_dokuji_ON.Size = new System.Drawing.Size(47, 16);
			this.radio_dokuji_ON.TabIndex = 10;
			this.radio_dokuji_ON.TabStop = true;
			this.radio_dokuji_ON.Text = "独自";
			this.radio_dokuji_ON.UseVisualStyleBackColor = true;
			this.radio_dokuji_ON.CheckedChanged += new System.EventHandler(this.radio_dokuji_ON_CheckedChanged);
			// radio_renban_ON
			this.radio_renban_ON.AutoSize = true;
			this.radio_renban_ON.Location = new System.Drawing.Point(10, 16);
			this.radio_renban_ON.Name = "radio_renban_ON";
			this.radio_renban_ON.Size = new System.Drawing.Size(47, 16);
			this.radio_renban_ON.TabIndex = 9;
			this.radio_renban_ON.TabStop = true;
			this.radio_renban_ON.Text = "連番";
			this.radio_renban_ON.UseVisualStyleBackColor = true;
			this.radio_renban_ON.CheckedChanged += new System.EventHandler(this.radio_renban_ON_CheckedChanged);
			// groupBox2
			this.groupBox2.Controls.Add(this.text_rou_byou);
			this.groupBox2.Controls.Add(this.text_rou_kaisu);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.radio_rou_byou);
			this.groupBox2.Controls.Add(this.radio_rou_kaisu);
			this.groupBox2.Location = new System.Drawing.Point(106, 24);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(214, 67);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "ON時のパターン";
			// text_rou_byou
			this.text_rou_byou.BackColor = System.Drawing.SystemColors.Info;
			this.text_rou_byou.Location = new System.Drawing.Point(51, 40);
			this.text_rou_byou.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
			this.text_rou_byou.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.text_rou_byou.Name = "text_rou_byou";
			this.text_rou_byou.Size = new System.Drawing.Size(49, 19);
			this.text_rou_byou.TabIndex = 31;
			this.text_rou_byou.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.text_rou_byou.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.text_rou_byou.ValueChanged += new System.EventHandler(this.text_rou_byou_ValueChanged);
			// text_rou_kaisu
			this.text_rou_kaisu.BackColor = System.Drawing.SystemColors.Info;
			this.text_rou_kaisu.Location = new System.Drawing.Point(51, 16);
			this.text_rou_kaisu.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.text_rou_kaisu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.text_rou_kaisu.Name = "text_rou_kaisu";
			this.text_rou_kaisu.Size = new System.Drawing.Size(49, 19);
			this.text_rou_kaisu.TabIndex = 31;
			this.text_rou_kaisu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.text_rou_kaisu.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.text_rou_kaisu.ValueChanged += new System.EventHandler(this.text_rou_kaisu_ValueChanged);
			// label3
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(106, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(83, 12);
			this.label3.TabIndex = 7;
			this.label3.Text = "秒位 (最大600)";
			// label2
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(106, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(89, 12);
			this.label2.TabIndex = 6;
			this.label2.Text = "回位 (最大1000)";
			// radio_rou_byou
			this.radio_rou_byou.AutoSize = true;
			this.radio_rou_byou.Location = new System.Drawing.Point(6, 43);
			this.radio_rou_byou.Name = "radio_rou_byou";
			this.radio_rou_byou.Size = new System.Drawing.Size(35, 16);
			this.radio_rou_byou.TabIndex = 4;
			this.radio_rou_byou.TabStop = true;
			this.radio_rou_byou.Text = "秒";
			this.radio_rou_byou.UseVisualStyleBackColor = true;
			this.radio_rou_byou.CheckedChanged += new System.EventHandler(this.radio_rou_byou_CheckedChanged);
			// radio_rou_kaisu
			this.radio_rou_kaisu.AutoSize = true;
			this.radio_rou_kaisu.Location = new System.Drawing.Point(6, 18);
			this.radio_rou_kaisu.Name = "radio_rou_kaisu";
			this.radio_rou_kaisu.Size = new System.Drawing.Size(47, 16);
			this.radio_rou_kaisu.TabIndex = 3;
			this.radio_rou_kaisu.TabStop = true;
			this.radio_rou_kaisu.Text = "回数";
			this.radio_rou_kaisu.UseVisualStyleBackColor = true;
			this.radio_rou_kaisu.CheckedChanged += new System.EventHandler(this.radio_rou_kaisu_CheckedChanged);
			// groupBox1
			this.groupBox1.Controls.Add(this.radio_roulette_OFF);
			this.groupBox1.Controls.Add(this.radio_roulette_ON);
			this.groupBox1.Location = new System.Drawing.Point(16, 24);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(91, 67);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "ルーレット機能";
			// radio_roulette_OFF
			this.radio_roulette_OFF.AutoSize = true;
			this.radio_roulette_OFF.Location = new System.Drawing.Point(6, 41);
			this.radio_roulette_OFF.Name = "radio_roulette_OFF";
			this.radio_roulette_OFF.Size = new System.Drawing.Size(49, 16);
			this.radio_roulette_OFF.TabIndex = 1;
			this.radio_roulette_OFF.TabStop = true;
			this.radio_roulette_OFF.Text = "ＯＦＦ";
			this.radio_roulette_OFF.UseVisualStyleBackColor = true;
			this.radio_roulette_OFF.CheckedChanged += new System.EventHandler(this.radio_roulette_OFF_CheckedChanged);
			// radio_roulette_ON
			this.radio_roulette_ON.AutoSize = true;
			this.radio_roulette_ON.Location = new System.Drawing.Point(6, 18);
			this.radio_roulette_ON.Name = "radio_roulette_ON";
			this.radio_roulette_ON.Size = new System.Drawing.Size(42, 16);
			this.radio_roulette_ON.TabIndex = 0;
			this.radio_roulette_ON.TabStop = true;
			this.radio_roulette_ON.Text = "ＯＮ";
			this.radio_roulette_ON.UseVisualStyleBackColor = true;
			this.radio_roulette_ON.CheckedChanged += new System.EventHandler(this.radio_roulette_ON_CheckedChanged);
			// kumiList_dou
			this.kumiList_dou.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
			this.kumiList_dou.GridLines = true;
			this.kumiList_dou.Location = new System.Drawing.Point(345, 523);
			this.kumiList_dou.Name = "kumiList_dou";
			this.kumiList_dou.Size = new System.Drawing.Size(173, 62);
			this.kumiList_dou.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.kumiList_dou.TabIndex = 33;
			this.kumiList_dou.UseCompatibleStateImageBehavior = false;
			this.kumiList_dou.View = System.Windows.Forms.View.Details;
			// columnHeader10
			this.columnHeader10.Text = "num";
			// columnHeader11
			this.columnHeader11.Text = "data";
			this.columnHeader11.Width = 73;
			// columnHeader12
			this.columnHeader12.Text = "douga";
			this.columnHeader12.Width = 228;
			// mode_combox
			this.mode_combox.BackColor = System.Drawing.Color.LightSalmon;
			this.mode_combox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mode_combox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.mode_combox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.mode_combox.FormattingEnabled = true;
			this.mode_combox.Items.AddRange(new object[] {
            "4･3人卓(デフォルト)",
            "3人卓のみ",
            "4人卓のみ",
            "タッグ戦"});
			this.mode_combox.Location = new System.Drawing.Point(532, 6);
			this.mode_combox.Name = "mode_combox";
			this.mode_combox.Size = new System.Drawing.Size(140, 20);
			this.mode_combox.TabIndex = 31;
			this.mode_combox.SelectedIndexChanged += new System.EventHandler(this.mode_combox_SelectedIndexChanged);
			// label1
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.label1.Location = new System.Drawing.Point(4, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(58, 15);
			this.label1.TabIndex = 2;
			this.label1.Text = "出場者";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// label4
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label4.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.label4.Location = new System.Drawing.Point(1, 384);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(58, 15);
			this.label4.TabIndex = 3;
			this.label4.Text = "欠席者";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// kessekiArea
			this.kessekiArea.Location = new System.Drawing.Point(5, 403);
			this.kessekiArea.Name = "kessekiArea";
			this.kessekiArea.Size = new System.Drawing.Size(144, 164);
			this.kessekiArea.TabIndex = 4;
			this.kessekiArea.Text = "";
			// button1
			this.button1.Location = new System.Drawing.Point(6, 573);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(143, 23);
			this.button1.TabIndex = 5;
			this.button1.Text = "メンバー再読み込み";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// button2
			this.button2.Location = new System.Drawing.Point(6, 607);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(143, 21);
			this.button2.TabIndex = 6;
			this.button2.Text = "メンバー書き出し";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// button4
			this.button4.BackColor = System.Drawing.Color.Fuchsia;
			this.button4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button4.Location = new System.Drawing.Point(4, 8);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(77, 23);
			this.button4.TabIndex = 7;
			this.button4.Text = "抽選開始";
			this.button4.UseVisualStyleBackColor = false;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// button5
			this.button5.Location = new System.Drawing.Point(103, 37);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(58, 22);
			this.button5.TabIndex = 8;
			this.button5.Text = "卓クリア";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// mainImgTimer
			this.mainImgTimer.Interval = 30000;
			// button10
			this.button10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			this.button10.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button10.Location = new System.Drawing.Point(104, 8);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(57, 23);
			this.button10.TabIndex = 9;
			this.button10.Text = "抽選停止";
			this.button10.UseVisualStyleBackColor = false;
			this.button10.Click += new System.EventHandler(this.button10_Click);
			// kumiawase_ss
			this.kumiawase_ss.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("kumiawase_ss.BackgroundImage")));
			this.kumiawase_ss.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.kumiawase_ss.Location = new System.Drawing.Point(68, 37);
			this.kumiawase_ss.Name = "kumiawase_ss";
			this.kumiawase_ss.Size = new System.Drawing.Size(33, 22);
			this.kumiawase_ss.TabIndex = 10;
			this.kumiawase_ss.UseVisualStyleBackColor = true;
			this.kumiawase_ss.Click += new System.EventHandler(this.kumiawase_ss_Click);
			// label15
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(785, 11);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(18, 12);
			this.label15.TabIndex = 11;
			this.label15.Text = "ID.";
			// ticketNo
			this.ticketNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.ticketNo.Enabled = false;
			this.ticketNo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ticketNo.ForeColor = System.Drawing.Color.Red;
			this.ticketNo.Location = new System.Drawing.Point(803, 7);
			this.ticketNo.Name = "ticketNo";
			this.ticketNo.ReadOnly = true;
			this.ticketNo.Size = new System.Drawing.Size(62, 19);
			this.ticketNo.TabIndex = 12;
			this.ticketNo.Text = "-";
			this.ticketNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// clearTicket
			this.clearTicket.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.clearTicket.Enabled = false;
			this.clearTicket.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.clearTicket.Location = new System.Drawing.Point(694, 6);
			this.clearTicket.Name = "clearTicket";
			this.clearTicket.Size = new System.Drawing.Size(42, 21);
			this.clearTicket.TabIndex = 13;
			this.clearTicket.Text = "IDｸﾘｱ";
			this.clearTicket.UseVisualStyleBackColor = false;
			this.clearTicket.Click += new System.EventHandler(this.clearTicket_Click);
			// renkeiLabel
			this.renkeiLabel.AutoSize = true;
			this.renkeiLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.renkeiLabel.ForeColor = System.Drawing.Color.DimGray;
			this.renkeiLabel.Location = new System.Drawing.Point(737, 10);
			this.renkeiLabel.Name = "renkeiLabel";
			this.renkeiLabel.Size = new System.Drawing.Size(49, 13);
			this.renkeiLabel.TabIndex = 14;
			this.renkeiLabel.Text = "未連携";
			// Form1
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(872, 632);
			this.Controls.Add(this.renkeiLabel);
			this.Controls.Add(this.clearTicket);
			this.Controls.Add(this.ticketNo);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.kumiawase_ss);
			this.Controls.Add(this.mode_combox);
			this.Controls.Add(this.button10);
			this.Controls.Add(this.button5);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.kessekiArea);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mainpaneltab);
			this.Controls.Add(this.memberArea);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Shuffle！ ～braderel～";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.LocationChanged += new System.EventHandler(this.Form1_LocationChanged);
			this.mainpaneltab.ResumeLayout(false);
			this.tab_syutujo_page.ResumeLayout(false);
			this.tab_syutujo_page.PerformLayout();
			this.tab_kumi_page.ResumeLayout(false);
			this.tab_setting_page.ResumeLayout(false);
			this.tab_setting_page.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mTomei)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mVolume2)).EndInit();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mVolume)).EndInit();
			this.groupBox8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sVolume)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.text_rou_byou)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.text_rou_kaisu)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}

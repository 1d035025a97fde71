/*
 * A modal message box that shows a caption and text, optionally an OK button, and can close itself
 * on a timer.
 */
using System;
using System.Windows.Forms;

namespace braderel
{
	/// <summary>
	/// 指定秒数で自動で閉じるメッセージ
	/// </summary>
	public class msgForm : Form
	{
		private System.ComponentModel.IContainer components = null;
		
		public msgForm()
		{
			InitializeComponent();
		}
		
		// v_okButton: OKボタンを出す (出さなければ閉じるのは v_byou 秒後のみ)
		public DialogResult ShowDialog(IWin32Window owner, string v_caption, string v_text, bool v_okButton, int v_byou)
		{
			Text = v_caption;
			label1.Text = v_text;
			button1.Visible = v_okButton;
			// With 0 or fewer seconds the timer never starts, so the dialog closes only by its
			// button or title bar. For example, 3 gives 3000 ms.
			if (v_byou > 0) {
				closeTimer.Interval = v_byou * 1000;
				closeTimer.Start();
			}
			// Resolves to Form.ShowDialog(owner) and blocks until the dialog closes.
			return ShowDialog(owner);
		}
		
		void closeTimer_Tick(object sender, EventArgs e)
		{
			// Stopping first prevents a second Tick from closing it again.
			closeTimer.Stop();
			Close();
		}
		
		#region Windows フォーム デザイナで生成されたコード 
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private Label label1;
		private Button button1;
		private Timer closeTimer;
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.closeTimer = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// label1
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(296, 66);
			this.label1.TabIndex = 0;
			// button1
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(122, 84);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			// closeTimer
			this.closeTimer.Tick += new System.EventHandler(this.closeTimer_Tick);
			// msgForm
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LavenderBlush;
			this.ClientSize = new System.Drawing.Size(320, 116);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "msgForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.ResumeLayout(false);
		}
		
		#endregion
	}
}

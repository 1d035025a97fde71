using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace braderel
{
	/// <summary>
	/// 抽選結果 (保存した画像) の表示
	/// </summary>
	public class Form3 : Form
	{
		private System.ComponentModel.IContainer components = null;
		
		public Form3(string v_file, int v_x, int v_y)
		{
			InitializeComponent();
			
			// ファイルをロックしないよう、読み込んだ内容から表示する
			// (mono (libgdiplus) は 24bit 画像を描かないため、32bit の写しを表示する)
			using (Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(v_file)))) {
				// The copy is made inside the using block, so the stream-backed image can be
				// released.
				pictureBox1.Image = new Bitmap(img);
			}
			// Image at its own size plus the button strip, e.g. a 640x480 image with the 28-high
			// button gives 640x508.
			ClientSize = new Size(pictureBox1.Image.Width, pictureBox1.Image.Height + button1.Height);
			Text = "抽選結果 " + iniFile.getLastStr(v_file, "\\");
			// メイン画面の組み合わせ表の位置に出す
			Location = new Point(v_x + 169, v_y + 12);
		}
		
		#region Windows フォーム デザイナで生成されたコード 
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				// The image was created in the constructor and is not in components, so it is
				// released here.
				if (pictureBox1.Image != null) {
					pictureBox1.Image.Dispose();
				}
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private PictureBox pictureBox1;
		private Button button1;
		
		private void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.button1 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// pictureBox1
			this.pictureBox1.BackColor = System.Drawing.Color.White;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// button1
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(698, 28);
			this.button1.TabIndex = 1;
			this.button1.Text = "閉じる";
			this.button1.UseVisualStyleBackColor = true;
			// Form3
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button1;
			this.ClientSize = new System.Drawing.Size(698, 616);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Form3";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "抽選結果";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
		
		#endregion
	}
}

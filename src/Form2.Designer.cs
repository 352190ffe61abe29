using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace bravivo
{
	[DesignerGenerated()]
	public class Form2 : Form
	{
		// Form 覆寫 Dispose 以清除元件清單。
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && (components != null)) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		// 組件設計工具所需的
		private IContainer components;
		// 注意: 以下為組件設計工具所需的程序
		// 可以使用組件設計工具進行修改。
		// 請勿使用程式碼編輯器進行修改。
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			this.SuspendLayout();
			//
			//TextBox1
			//
			this.TextBox1.Location = new System.Drawing.Point(12, 12);
			this.TextBox1.Multiline = true;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.ReadOnly = true;
			this.TextBox1.Size = new System.Drawing.Size(654, 87);
			this.TextBox1.TabIndex = 8;
			//
			//PictureBox1
			//
			this.PictureBox1.Location = new System.Drawing.Point(12, 105);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(400, 400);
			this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PictureBox1.TabIndex = 9;
			this.PictureBox1.TabStop = false;
			//
			//Form2
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(8.0F, 15.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(675, 516);
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.TextBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form2";
			this.ShowInTaskbar = false;
			this.Text = "Version";
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		[AccessedThroughProperty("TextBox1")]
		private TextBox _TextBox1;
		[AccessedThroughProperty("PictureBox1")]
		private PictureBox _PictureBox1;

		internal virtual TextBox TextBox1 {
			[DebuggerNonUserCode()]
			get {
				return _TextBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_TextBox1 = value;
			}
		}
		internal virtual PictureBox PictureBox1 {
			[DebuggerNonUserCode()]
			get {
				return _PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_PictureBox1 = value;
			}
		}
		[DebuggerNonUserCode()]
		public Form2()
		{
			this.Load += Form2_Load;
			InitializeComponent();
		}

		private void Form2_Load(object sender, EventArgs e)
		{
			TextBox1.Text = "作者：Sample Author" + Environment.NewLine + "バージョン：1.0" + Environment.NewLine + "連絡先：author@mail.example" + Environment.NewLine + "バージョン履歴：" + Environment.NewLine + "　1.0：VelvaVoNoteBookにNoteシリーズと書いておきながらその他になにも作ってないことに気づき作成。";
			VBMath.Randomize();
			if (Conversion.Int(VBMath.Rnd() * 2) + 1 == 1)
				PictureBox1.Image = My.Resources.Resources.l.ToBitmap();
			else {
				PictureBox1.Image = My.Resources.Resources.note.ToBitmap();
			}
		}
	}
}

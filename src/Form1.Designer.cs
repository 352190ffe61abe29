using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace bravivo
{
	[DesignerGenerated()]
	public class Form1 : Form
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.ListBox1 = new System.Windows.Forms.ListBox();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Button4 = new System.Windows.Forms.Button();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.Button5 = new System.Windows.Forms.Button();
			this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.Button6 = new System.Windows.Forms.Button();
			this.Button7 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//ListBox1
			//
			this.ListBox1.FormattingEnabled = true;
			this.ListBox1.ItemHeight = 15;
			this.ListBox1.Location = new System.Drawing.Point(13, 13);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.Size = new System.Drawing.Size(789, 34);
			this.ListBox1.TabIndex = 0;
			//
			//Button1
			//
			this.Button1.Location = new System.Drawing.Point(808, 13);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(35, 35);
			this.Button1.TabIndex = 2;
			this.Button1.UseVisualStyleBackColor = true;
			//
			//Button2
			//
			this.Button2.Location = new System.Drawing.Point(849, 13);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(35, 35);
			this.Button2.TabIndex = 3;
			this.Button2.UseVisualStyleBackColor = true;
			//
			//Button3
			//
			this.Button3.Location = new System.Drawing.Point(890, 13);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(35, 35);
			this.Button3.TabIndex = 4;
			this.Button3.UseVisualStyleBackColor = true;
			//
			//Button4
			//
			this.Button4.Location = new System.Drawing.Point(931, 13);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(35, 35);
			this.Button4.TabIndex = 5;
			this.Button4.UseVisualStyleBackColor = true;
			//
			//OpenFileDialog1
			//
			this.OpenFileDialog1.FileName = "OpenFileDialog1";
			//
			//Button5
			//
			this.Button5.Location = new System.Drawing.Point(972, 13);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(35, 35);
			this.Button5.TabIndex = 6;
			this.Button5.UseVisualStyleBackColor = true;
			//
			//NotifyIcon1
			//
			this.NotifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIcon1.Icon")));
			this.NotifyIcon1.Text = "VelvaVoNoteLink";
			//
			//Button6
			//
			this.Button6.Location = new System.Drawing.Point(1013, 13);
			this.Button6.Name = "Button6";
			this.Button6.Size = new System.Drawing.Size(35, 18);
			this.Button6.TabIndex = 7;
			this.Button6.UseVisualStyleBackColor = true;
			//
			//Button7
			//
			this.Button7.Location = new System.Drawing.Point(1013, 30);
			this.Button7.Name = "Button7";
			this.Button7.Size = new System.Drawing.Size(35, 18);
			this.Button7.TabIndex = 8;
			this.Button7.UseVisualStyleBackColor = true;
			//
			//Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(8.0F, 15.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1060, 58);
			this.Controls.Add(this.Button7);
			this.Controls.Add(this.Button6);
			this.Controls.Add(this.Button5);
			this.Controls.Add(this.Button4);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.ListBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Form1";
			this.ShowInTaskbar = false;
			this.Text = "VelvaVoNoteLink";
			this.TopMost = true;
			this.ResumeLayout(false);
		}

		[AccessedThroughProperty("ListBox1")]
		private ListBox _ListBox1;
		[AccessedThroughProperty("Button1")]
		private Button _Button1;
		[AccessedThroughProperty("Button2")]
		private Button _Button2;
		[AccessedThroughProperty("Button3")]
		private Button _Button3;
		[AccessedThroughProperty("Button4")]
		private Button _Button4;
		[AccessedThroughProperty("OpenFileDialog1")]
		private OpenFileDialog _OpenFileDialog1;
		[AccessedThroughProperty("FolderBrowserDialog1")]
		private FolderBrowserDialog _FolderBrowserDialog1;
		[AccessedThroughProperty("Button5")]
		private Button _Button5;
		[AccessedThroughProperty("NotifyIcon1")]
		private NotifyIcon _NotifyIcon1;
		[AccessedThroughProperty("Button6")]
		private Button _Button6;
		[AccessedThroughProperty("Button7")]
		private Button _Button7;
		private RegistryKey reg;

		internal virtual ListBox ListBox1 {
			[DebuggerNonUserCode()]
			get {
				return _ListBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_ListBox1 = value;
			}
		}
		internal virtual Button Button1 {
			[DebuggerNonUserCode()]
			get {
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler obj = Button1_Click;
				if ((_Button1 != null)) {
					_Button1.Click -= obj;
				}
				_Button1 = value;
				if ((_Button1 != null)) {
					_Button1.Click += obj;
				}
			}
		}
		internal virtual Button Button2 {
			[DebuggerNonUserCode()]
			get {
				return _Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler obj = Button2_Click;
				if ((_Button2 != null)) {
					_Button2.Click -= obj;
				}
				_Button2 = value;
				if ((_Button2 != null)) {
					_Button2.Click += obj;
				}
			}
		}
		internal virtual Button Button3 {
			[DebuggerNonUserCode()]
			get {
				return _Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler obj = Button3_Click;
				if ((_Button3 != null)) {
					_Button3.Click -= obj;
				}
				_Button3 = value;
				if ((_Button3 != null)) {
					_Button3.Click += obj;
				}
			}
		}
		internal virtual Button Button4 {
			[DebuggerNonUserCode()]
			get {
				return _Button4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler obj = Button4_Click;
				if ((_Button4 != null)) {
					_Button4.Click -= obj;
				}
				_Button4 = value;
				if ((_Button4 != null)) {
					_Button4.Click += obj;
				}
			}
		}
		internal virtual OpenFileDialog OpenFileDialog1 {
			[DebuggerNonUserCode()]
			get {
				return _OpenFileDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_OpenFileDialog1 = value;
			}
		}
		internal virtual FolderBrowserDialog FolderBrowserDialog1 {
			[DebuggerNonUserCode()]
			get {
				return _FolderBrowserDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				_FolderBrowserDialog1 = value;
			}
		}
		internal virtual Button Button5 {
			[DebuggerNonUserCode()]
			get {
				return _Button5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler obj = Button5_Click;
				if ((_Button5 != null)) {
					_Button5.Click -= obj;
				}
				_Button5 = value;
				if ((_Button5 != null)) {
					_Button5.Click += obj;
				}
			}
		}
		internal virtual NotifyIcon NotifyIcon1 {
			[DebuggerNonUserCode()]
			get {
				return _NotifyIcon1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				MouseEventHandler obj = NotifyIcon1_MouseDoubleClick;
				if ((_NotifyIcon1 != null)) {
					_NotifyIcon1.MouseDoubleClick -= obj;
				}
				_NotifyIcon1 = value;
				if ((_NotifyIcon1 != null)) {
					_NotifyIcon1.MouseDoubleClick += obj;
				}
			}
		}
		internal virtual Button Button6 {
			[DebuggerNonUserCode()]
			get {
				return _Button6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler obj = Button6_Click;
				if ((_Button6 != null)) {
					_Button6.Click -= obj;
				}
				_Button6 = value;
				if ((_Button6 != null)) {
					_Button6.Click += obj;
				}
			}
		}
		internal virtual Button Button7 {
			[DebuggerNonUserCode()]
			get {
				return _Button7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set {
				EventHandler obj = Button7_Click;
				if ((_Button7 != null)) {
					_Button7.Click -= obj;
				}
				_Button7 = value;
				if ((_Button7 != null)) {
					_Button7.Click += obj;
				}
			}
		}
		[DebuggerNonUserCode()]
		public Form1()
		{
			this.Load += Form1_Load;
			InitializeComponent();
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			Button1.Image = My.Resources.Resources.fi.ToBitmap();
			Button2.Image = My.Resources.Resources.fo.ToBitmap();
			Button3.Image = My.Resources.Resources._do.ToBitmap();
			Button4.Image = My.Resources.Resources.de.ToBitmap();
			Button5.Image = My.Resources.Resources.l.ToBitmap();
			ReloadList();
		}
		private void ReloadList()
		{
			ListBox1.Items.Clear();
			reg = Registry.CurrentUser.CreateSubKey("Software\\VelvaVoNote\\Link");
			string[] sa = reg.GetValueNames();
			reg.Close();
			foreach (string s in sa) {
				ListBox1.Items.Add(s);
			}
		}
		private void Button1_Click(object sender, EventArgs e)
		{
			OpenFileDialog1.FileName = "";
			OpenFileDialog1.ShowDialog();
			if (OpenFileDialog1.FileName == "") {
			} else {
				string name = Interaction.InputBox("追加する項目に名前をつけてください。すでに存在する名前の場合上書きされます。");
				if (name == "") {
					return;
				}
				reg = Registry.CurrentUser.CreateSubKey("Software\\VelvaVoNote\\Link");
				reg.SetValue(name, OpenFileDialog1.FileName);
				Interaction.MsgBox("ファイルを追加しました", MsgBoxStyle.Information);
				reg.Close();
				ReloadList();
			}
		}
		private void Button2_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog1.SelectedPath = "";
			FolderBrowserDialog1.ShowDialog();
			if (FolderBrowserDialog1.SelectedPath == "") {
			} else {
				string name = Interaction.InputBox("追加する項目に名前をつけてください。すでに存在する名前の場合上書きされます。");
				if (name == "") {
					return;
				}
				reg = Registry.CurrentUser.CreateSubKey("Software\\VelvaVoNote\\Link");
				reg.SetValue(name, FolderBrowserDialog1.SelectedPath);
				Interaction.MsgBox("フォルダを追加しました", MsgBoxStyle.Information);
				reg.Close();
				ReloadList();
			}
		}
		private void Button3_Click(object sender, EventArgs e)
		{
			try {
				reg = Registry.CurrentUser.OpenSubKey("Software\\VelvaVoNote\\Link", true);
				string s = Conversions.ToString(reg.GetValue(Conversions.ToString(ListBox1.SelectedItem)));
				reg.Close();
				Process.Start(s);
			} catch (Exception) {
				Interaction.MsgBox("呼び出し先が存在しないなどの理由で失敗しました", MsgBoxStyle.Critical);
			}
		}
		private void Button4_Click(object sender, EventArgs e)
		{
			try {
				reg = Registry.CurrentUser.OpenSubKey("Software\\VelvaVoNote\\Link", true);
				reg.DeleteValue(Conversions.ToString(ListBox1.SelectedItem));
				reg.Close();
				ListBox1.Items.Remove(ListBox1.SelectedItem);
				Interaction.MsgBox("項目を削除しました", MsgBoxStyle.Information);
			} catch (Exception) {
				Interaction.MsgBox("失敗しました", MsgBoxStyle.Critical);
			}
		}
		private void Button5_Click(object sender, EventArgs e)
		{
			My.MyProject.Forms.Form2.Show();
		}
		private void Button6_Click(object sender, EventArgs e)
		{
			if (Opacity == 0.5) {
				Opacity = 1;
			} else {
				Opacity = 0.5;
			}
		}
		private void Button7_Click(object sender, EventArgs e)
		{
			NotifyIcon1.Visible = true;
			Hide();
		}

		private void NotifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			Show();
			NotifyIcon1.Visible = false;
		}
	}
}

/*
 * Drives the real Form1 through its buttons and checks the list box, the per-user registry links
 * key and the message texts shown. Press clicks a button while a timer on the UI thread answers
 * each modal dialog in turn, taking file, folder and name answers from a queue and recording
 * message boxes. SetLinks, RemoveLinks and WithoutKey prepare the shared current-user key and put
 * it back in finally blocks, because every test writes to the same machine state.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace bravivo.Tests
{
	public class Form1Tests
	{
		const string KeyPath = "Software\\VelvaVoNote\\Link";
		const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

		// Presses one of the form's buttons and answers each modal dialog it opens, from a timer on the
		// UI thread: the file, folder and name dialogs get the next of the answers, a message box is
		// recorded; then the dialog's OK (or Open) is pressed. Returns the messages shown.
		static List<string> Press(Form form, string button, params string[] answers)
		{
			var messages = new List<string>();
			var queue = new Queue<string>(answers);
			Form handled = null;
			// The timer has to start before the click, because PerformClick blocks inside the
			// dialog's modal loop and only timer ticks on that same thread can act meanwhile;
			// disposing it after the click returns stops further ticks.
			using (var timer = new System.Windows.Forms.Timer { Interval = 100 }) {
				timer.Tick += (s, e) => {
					// handled keeps a dialog that is still closing from being answered twice, and
					// taking the last modal form reaches a message box opened after a name dialog.
					var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != handled);
					if (dialog == null)
						return;
					handled = dialog;
					// Only message box forms are expected to carry this private field; they get no
					// answer from the queue, so answers must be given only for file, folder and
					// name dialogs, in the order they open.
					var message = dialog.GetType().GetField("msgbox_text", Hidden);
					if (message != null)
						messages.Add((string)message.GetValue(dialog));
					else
						Fill(dialog, queue.Dequeue());
					// Throws if the dialog has no button labelled OK or Open.
					All(dialog).OfType<Button>().First(b => b.Text == "OK" || b.Text == "Open").PerformClick();
				};
				timer.Start();
				((Button)form.Controls[button]).PerformClick();
			}
			return messages;
		}

		static IEnumerable<Control> All(Control parent)
		{
			// Walks the control tree depth first, each control before its children, so nested text
			// boxes inside panels are found too.
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
		}

		static void Fill(Form dialog, string answer)
		{
			foreach (var c in All(dialog)) {
				// The folder path is set by reflection on the tree view's runtime type; only
				// editable text boxes and editable combo boxes take the answer, so read-only
				// fields are left alone.
				if (c is TreeView)
					c.GetType().GetProperty("SelectedPath").SetValue(c, answer);
				else if (c is TextBox && !((TextBox)c).ReadOnly || c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
					c.Text = answer;
			}
		}

		static List<string> Items(Form1 form)
		{
			return ((ListBox)form.Controls["ListBox1"]).Items.Cast<string>().ToList();
		}

		static object Link(string name)
		{
			// Requires the links key to exist; a missing value reads as null.
			using (var key = Registry.CurrentUser.OpenSubKey(KeyPath))
				return key.GetValue(name);
		}

		static void SetLinks(params string[] namesAndPaths)
		{
			// Arguments alternate name, path, so an odd count indexes past the end.
			using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
				for (int i = 0; i < namesAndPaths.Length; i += 2)
					key.SetValue(namesAndPaths[i], namesAndPaths[i + 1]);
		}

		static void RemoveLinks(params string[] names)
		{
			using (var key = Registry.CurrentUser.OpenSubKey(KeyPath, true))
				foreach (var name in names)
					key.DeleteValue(name, false);
		}

		// Runs with the links key deleted, as on a first start, then puts back the links that were there.
		static void WithoutKey(System.Action run)
		{
			var saved = new Dictionary<string, object>();
			// CreateSubKey lets the save work when the key is absent, and guarantees
			// DeleteSubKeyTree below has something to delete.
			using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
				foreach (var name in key.GetValueNames())
					saved[name] = key.GetValue(name);
			Registry.CurrentUser.DeleteSubKeyTree(KeyPath);
			try {
				run();
			} finally {
				// Only the saved values are written back; anything run added stays until the test
				// removes it.
				using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
					foreach (var link in saved)
						key.SetValue(link.Key, link.Value);
			}
		}

		static Form1 Shown()
		{
			var form = new Form1();
			// Showing raises Load, so the form is in its started state before any button is
			// pressed.
			form.Show();
			return form;
		}

		[Fact]
		public void StartListsTheSavedLinks()
		{
			SetLinks("test link a", "/tmp/a", "test link b", "/tmp/b");
			try {
				using (var form = Shown()) {
					Assert.Contains("test link a", Items(form));
					Assert.Contains("test link b", Items(form));
				}
			} finally {
				RemoveLinks("test link a", "test link b");
			}

			// With no key, the list must be empty and the key must exist afterwards, created by
			// the form itself.
			WithoutKey(() => {
				using (var form = Shown()) {
					Assert.Empty(Items(form));
					using (var key = Registry.CurrentUser.OpenSubKey(KeyPath))
						Assert.NotNull(key);
				}
			});
		}

		[Fact]
		public void AddFileSavesNameAndPathUnlessTheNameIsEmpty()
		{
			var file = Path.GetTempFileName();
			try {
				using (var form = Shown()) {
					List<string> messages = null;
					// The file dialog gets the temp file path and the name dialog gets "test
					// file"; exactly one message box is expected.
					WithoutKey(() => messages = Press(form, "Button1", file, "test file"));
					Assert.Equal(file, Link("test file"));
					Assert.Contains("test file", Items(form));
					Assert.Equal(new[] { "ファイルを追加しました" }, messages);

					var before = Items(form);
					// An empty name must show no message and leave the list unchanged.
					Assert.Empty(Press(form, "Button1", file, ""));
					Assert.Equal(before, Items(form));
				}
			} finally {
				RemoveLinks("test file");
				File.Delete(file);
			}
		}

		[Fact]
		public void AddFolderSavesNameAndPath()
		{
			// Mono's folder dialog selects a given path only below the home folder.
			var home = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			var folder = Directory.CreateDirectory(Path.Combine(home, Path.GetRandomFileName())).FullName;
			try {
				using (var form = Shown()) {
					Assert.Equal(new[] { "フォルダを追加しました" }, Press(form, "Button2", folder, "test folder"));
					Assert.Equal(folder, Link("test folder"));
					Assert.Contains("test folder", Items(form));
				}
			} finally {
				RemoveLinks("test folder");
				Directory.Delete(folder);
			}
		}

		[Fact]
		public void OpenRunsTheSelectedLinkAndFailsWithNoneSelected()
		{
			var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			var script = Path.Combine(dir, "link.sh");
			var marker = Path.Combine(dir, "marker");
			// Launching the link runs this script, and the marker file it touches is the proof
			// that it ran.
			File.WriteAllText(script, "#!/bin/sh\ntouch '" + marker + "'\n");
			Process.Start("chmod", "+x '" + script + "'").WaitForExit();
			SetLinks("test script", script);
			try {
				using (var form = Shown()) {
					// With nothing selected, the open button must report failure.
					Assert.Equal(new[] { "呼び出し先が存在しないなどの理由で失敗しました" }, Press(form, "Button3"));

					((ListBox)form.Controls["ListBox1"]).SelectedItem = "test script";
					Assert.Empty(Press(form, "Button3"));
					// The process starts without waiting, so this polls for up to five seconds (50
					// × 100 ms).
					for (int i = 0; i < 50 && !File.Exists(marker); i++)
						Thread.Sleep(100);
					Assert.True(File.Exists(marker));
				}
			} finally {
				RemoveLinks("test script");
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void DeleteRemovesTheSelectedLinkAndFailsWithNoneSelected()
		{
			SetLinks("test delete", "/tmp/x");
			try {
				using (var form = Shown()) {
					// With nothing selected, delete shows its failure message and changes nothing.
					Assert.Equal(new[] { "失敗しました" }, Press(form, "Button4"));

					((ListBox)form.Controls["ListBox1"]).SelectedItem = "test delete";
					Assert.Equal(new[] { "項目を削除しました" }, Press(form, "Button4"));
					Assert.Null(Link("test delete"));
					Assert.DoesNotContain("test delete", Items(form));
				}
			} finally {
				RemoveLinks("test delete");
			}
		}

		[Fact]
		public void VersionWindowOpensAgainAfterItIsClosed()
		{
			using (var form = Shown()) {
				for (int i = 0; i < 2; i++) {
					Press(form, "Button5");
					// Single also proves that closing and reopening leaves exactly one version
					// window.
					var version = Application.OpenForms.OfType<Form2>().Single();
					Assert.True(version.Visible);
					Assert.Contains("バージョン：1.0", version.Controls["TextBox1"].Text);
					Assert.NotNull(((PictureBox)version.Controls["PictureBox1"]).Image);
					version.Close();
				}
			}
		}

		[Fact]
		public void HalfTransparentToggles()
		{
			using (var form = Shown()) {
				Press(form, "Button6");
				Assert.Equal(0.5, form.Opacity);
				Press(form, "Button6");
				Assert.Equal(1, form.Opacity);
			}
		}

		[Fact]
		public void HidesToTheTrayAndComesBackOnDoubleClick()
		{
			using (var form = Shown()) {
				// The tray icon is reached through the form's private field.
				var icon = (NotifyIcon)typeof(Form1).GetField("_NotifyIcon1", Hidden).GetValue(form);
				Press(form, "Button7");
				Assert.False(form.Visible);
				Assert.True(icon.Visible);

				// A two-click left MouseEventArgs passed to the protected handler stands in for a
				// real double-click on the icon.
				typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", Hidden).Invoke(icon, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
				Assert.True(form.Visible);
				Assert.False(icon.Visible);
			}
		}
	}
}

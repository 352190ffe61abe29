using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace bravivo.Tests
{
	public class Form1Tests
	{
		const string KeyPath = "Software\\VelvaVoNote\\Link";

		[Fact]
		public void StartListsTheSavedLinks()
		{
			using (var key = Registry.CurrentUser.CreateSubKey(KeyPath)) {
				key.SetValue("test link a", "/tmp/a");
				key.SetValue("test link b", "/tmp/b");
			}
			try {
				using (var form = new Form1()) {
					form.Show();
					var items = ((ListBox)form.Controls["ListBox1"]).Items.Cast<string>().ToList();
					Assert.Contains("test link a", items);
					Assert.Contains("test link b", items);
				}
			} finally {
				using (var key = Registry.CurrentUser.OpenSubKey(KeyPath, true)) {
					key.DeleteValue("test link a", false);
					key.DeleteValue("test link b", false);
				}
			}
		}
	}
}

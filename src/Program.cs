using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace bravivo
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			// Form1 opens this key with OpenSubKey, which gives null where it does not exist yet.
			Registry.CurrentUser.CreateSubKey("Software\\VelvaVoNote\\Link").Close();
			Application.Run(new Form1());
		}
	}
}

/*
 * Runs Form1 as the main window of a single-threaded-apartment Windows Forms message loop.
 */
using System;
using System.Windows.Forms;

namespace bravivo
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}

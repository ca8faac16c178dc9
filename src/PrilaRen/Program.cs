using System;
using System.Windows.Forms;

namespace PrilaRen
{
	static class Program
	{
		/// <summary>
		/// Shows the splash screen while the main window is built, then runs it.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Splasher.Show();
			Application.Run(new MainForm());
		}
	}
}

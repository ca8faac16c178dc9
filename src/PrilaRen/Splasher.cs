using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrilaRen
{
	/// <summary>
	/// The splash screen, shown while MainForm is being built: its picture is the splash2
	/// resource, Status is the line of text under it. It lives on the program's one UI thread
	/// (a second one shares the X11 event queue under Mono) and repaints on each Status.
	/// </summary>
	public class Splasher : Form
	{
		private static Splasher splash;
		private readonly Label lblStatus = new Label();

		private Splasher()
		{
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.CenterScreen;
			ShowInTaskbar = false;
			BackgroundImage = PrilaRen.Properties.Resources.splash2;
			BackgroundImageLayout = ImageLayout.Stretch;
			ClientSize = new Size(400, 250);
			lblStatus.Dock = DockStyle.Bottom;
			lblStatus.BackColor = Color.Transparent;
			lblStatus.Height = 24;
			Controls.Add(lblStatus);
		}

		/// <summary>
		/// Shows the splash screen.
		/// </summary>
		public static new void Show()
		{
			if (splash != null)
				return;
			splash = new Splasher();
			((Form)splash).Show();
			splash.Refresh();
		}

		public static string Status
		{
			set
			{
				Splasher s = splash;
				if (s != null)
				{
					s.lblStatus.Text = value;
					s.Refresh();
				}
			}
		}

		public new static void Close()
		{
			Splasher s = splash;
			splash = null;
			if (s != null)
				((Form)s).Close();
		}
	}
}

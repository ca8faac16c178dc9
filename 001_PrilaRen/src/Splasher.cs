using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace PrilaRen
{
	/// <summary>
	/// The splash screen, shown on a thread of its own while MainForm is being built: its picture
	/// is the splash2 resource, Status is the line of text under it.
	/// </summary>
	public class Splasher : Form
	{
		private static Splasher splash;
		private static readonly ManualResetEvent shown = new ManualResetEvent(false);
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
		/// Shows the splash screen and returns once it is up.
		/// </summary>
		public static void Show()
		{
			if (splash != null)
				return;
			Thread t = new Thread(delegate ()
			{
				splash = new Splasher();
				splash.Shown += delegate { shown.Set(); };
				Application.Run(splash);
			});
			t.IsBackground = true;
			t.SetApartmentState(ApartmentState.STA);
			t.Start();
			shown.WaitOne();
		}

		public static string Status
		{
			set
			{
				Splasher s = splash;
				if (s != null)
					s.Invoke((MethodInvoker)delegate { s.lblStatus.Text = value; });
			}
		}

		public new static void Close()
		{
			Splasher s = splash;
			splash = null;
			if (s != null)
				s.Invoke((MethodInvoker)delegate { ((Form)s).Close(); });
		}
	}
}

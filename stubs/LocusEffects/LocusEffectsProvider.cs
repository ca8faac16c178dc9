// Stand-in for the LocusEffects library: draws a beacon (shrinking rings) around a rectangle of the
// screen for a moment, to draw the eye there. Only the members the main window calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BigMansStuff.Drawing.Effects
{
	internal class BeaconForm : Form
	{
		private readonly Timer timer = new Timer();
		private readonly Rectangle target;
		private int frame;
		private readonly int frames;

		public BeaconForm(Rectangle target, int framesPerSecond)
		{
			this.target = target;
			frames = framesPerSecond;
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			TopMost = true;
			StartPosition = FormStartPosition.Manual;
			BackColor = Color.Magenta;
			TransparencyKey = Color.Magenta;
			Bounds = Rectangle.Inflate(target, 60, 60);
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.UserPaint, true);
			timer.Interval = 1000 / Math.Max(1, framesPerSecond);
			timer.Tick += delegate
			{
				if (++frame >= frames) { timer.Stop(); Close(); }
				else Invalidate();
			};
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			timer.Start();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle inner = new Rectangle(target.X - Left, target.Y - Top, target.Width, target.Height);
			int grow = 60 * (frames - frame) / frames;
			using (Pen pen = new Pen(Color.OrangeRed, 4))
				e.Graphics.DrawEllipse(pen, Rectangle.Inflate(inner, grow, grow));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) timer.Dispose();
			base.Dispose(disposing);
		}
	}
}

namespace BigMansStuff.LocusEffects
{
	public class LocusEffectsProvider : Component
	{
		public const string DefaultLocusEffectBeacon = "DefaultLocusEffectBeacon";

		public LocusEffectsProvider() { }

		public LocusEffectsProvider(IContainer container) { container.Add(this); }

		public int FramesPerSecond { get; set; } = 25;

		private bool initialized;

		public void Initialize() { initialized = true; }

		/// <summary>
		/// This stub ignores effectName and draws the same beacon on every call, whereas
		/// LocusEffects shows the effect registered under that name.
		/// </summary>
		public void ShowLocusEffect(Form owner, Rectangle screenBounds, string effectName)
		{
			if (!initialized)
				throw new InvalidOperationException("LocusEffectsProvider is not initialized.");
			BigMansStuff.Drawing.Effects.BeaconForm beacon = new BigMansStuff.Drawing.Effects.BeaconForm(screenBounds, FramesPerSecond);
			beacon.Show(owner);
		}
	}
}

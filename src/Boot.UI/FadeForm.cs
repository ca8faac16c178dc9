using System;
using System.Drawing;
using System.Windows.Forms;

namespace Boot.UI
{
	/// <summary>
	/// Borderless window that the Fade animation lays over the page area while it swaps the pages.
	/// It is filled with Brush in Gradient mode, and with its BackColor otherwise.
	/// </summary>
	internal class FadeForm : Form
	{
		private Brush _Brush=null;
		private TabDrawMode _DrawMode=TabDrawMode.Normal;

		public FadeForm()
		{
			this.FormBorderStyle=FormBorderStyle.None;
			this.ShowInTaskbar=false;
			this.StartPosition=FormStartPosition.Manual;
			this.TopMost=true;
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer,true);
		}
		public Brush Brush
		{
			get{return _Brush;}
			set{_Brush=value;}
		}
		public TabDrawMode DrawMode
		{
			get{return _DrawMode;}
			set{_DrawMode=value;}
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			if( DrawMode==TabDrawMode.Gradient && Brush!=null)
				e.Graphics.FillRectangle(Brush,this.ClientRectangle);
			else
				base.OnPaint(e);
		}
	}
}

using System;
using System.Drawing;

namespace Boot.UI
{
	/// <summary>
	/// Data of the DrawItem event, raised for each tab when UserDraw is set: the tab, the brush it
	/// would be filled with, its outline and the Graphics to paint on.
	/// </summary>
	public class SimpleTabDrawItemEventArgs : EventArgs
	{
		private SimpleTabPage item;
		private Brush brush;
		private Point[] points;
		private Graphics graphics;

		public SimpleTabDrawItemEventArgs(SimpleTabPage item, Brush brush, Point[] points, Graphics graphics)
		{
			this.item=item;
			this.brush=brush;
			this.points=points;
			this.graphics=graphics;
		}
		public SimpleTabPage Item
		{
			get{return item;}
		}
		public Brush Brush
		{
			get{return brush;}
		}
		public Point[] Points
		{
			get{return points;}
		}
		public Graphics Graphics
		{
			get{return graphics;}
		}
	}
}

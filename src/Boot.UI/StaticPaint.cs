using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Boot.UI
{
	/// <summary>
	/// Drawing and message helpers shared by the tab control and its designer.
	/// </summary>
	internal class StaticPaint
	{
		/// <summary>
		/// Draws an image into a rectangle, greyed out when it stands for something disabled.
		/// </summary>
		public static void DrawImage(Graphics g, Image img, Rectangle rect, bool disabled)
		{
			if( img==null)
				return;
			if( disabled)
			{
				using(Bitmap bmp=new Bitmap(img,rect.Size))
					ControlPaint.DrawImageDisabled(g,bmp,rect.X,rect.Y,Color.Transparent);
			}
			else
				g.DrawImage(img,rect);
		}
		/// <summary>
		/// An exception and its inner exceptions as text, for an error message.
		/// </summary>
		public static string ToErrorString(Exception ex)
		{
			StringBuilder sb=new StringBuilder();
			for(Exception e=ex;e!=null;e=e.InnerException)
			{
				sb.Append(e.GetType().Name).Append(": ").Append(e.Message).Append("\r\n");
				sb.Append(e.StackTrace).Append("\r\n");
			}
			return sb.ToString();
		}
	}
}

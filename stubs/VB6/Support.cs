// Stand-in for Microsoft.VisualBasic.Compatibility (the VB6 compatibility library), which this machine
// lacks: ImageToIPictureDisp wraps a System.Drawing image as an OLE picture.
using System;
using System.Drawing;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
	public sealed class Support
	{
		public static object ImageToIPictureDisp(Image image)
		{
			return image == null ? null : new PictureDisp(image);
		}
	}

	// An OLE picture that holds its System.Drawing image.
	public class PictureDisp : stdole.IPictureDisp
	{
		public readonly Image Image;

		public PictureDisp(Image image) { Image = image; }

		public int Handle { get { return 0; } }
		public int hPal { get { return 0; } set { } }
		public short Type { get { return 1; } }
		// OLE pictures measure in HIMETRIC, 2540 to the inch.
		public int Width { get { return (int)(Image.Width * 2540 / Image.HorizontalResolution); } }
		public int Height { get { return (int)(Image.Height * 2540 / Image.VerticalResolution); } }

		public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
		{
			using (Graphics g = Graphics.FromHdc(new IntPtr(hdc)))
				g.DrawImage(Image, new Rectangle(x, y, cx, cy));
		}
	}
}

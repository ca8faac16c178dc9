// Stand-in for the ImageComboBox control library: a combo box that draws each item's image from
// its ImageList beside the item's text. Only what the forms set.
using System.Drawing;
using System.Windows.Forms;

namespace ImageComboBox
{
	public class ImageComboBoxItem
	{
		public Font Font { get; set; }
		public string Image { get; set; }
		public int ImageIndex { get; set; } = -1;
		public int IndentLevel { get; set; }
		public object Item { get; set; }
		public string Text { get; set; } = "";

		public override string ToString() { return Text; }
	}

	public class ImageComboBox : ComboBox
	{
		public ImageList ImageList { get; set; }
		// Pixels of indent for each IndentLevel of an item.
		public int Indent { get; set; }

		public ImageComboBox()
		{
			DrawMode = DrawMode.OwnerDrawFixed;
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index < 0)
				return;
			ImageComboBoxItem item = Items[e.Index] as ImageComboBoxItem;
			string text = item != null ? item.Text : Items[e.Index].ToString();
			int x = e.Bounds.X + (item != null && (e.State & DrawItemState.ComboBoxEdit) == 0 ? item.IndentLevel * Indent : 0);
			if (item != null && ImageList != null && item.ImageIndex >= 0 && item.ImageIndex < ImageList.Images.Count)
			{
				int side = e.Bounds.Height;
				e.Graphics.DrawImage(ImageList.Images[item.ImageIndex], new Rectangle(x, e.Bounds.Y, side, side));
				x += side + 2;
			}
			using (Brush b = new SolidBrush(e.ForeColor))
				e.Graphics.DrawString(text, (item != null ? item.Font : null) ?? e.Font, b, x, e.Bounds.Y);
			e.DrawFocusRectangle();
		}
	}
}

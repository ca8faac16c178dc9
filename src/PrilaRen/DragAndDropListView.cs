using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrilaRen
{
	/// <summary>
	/// A ListView whose rows can be dragged to another place in it (AllowReorder) or into another
	/// DragAndDropListView. While a drag is over it, a line in LineColor shows where the rows land.
	/// The rows are moved before the DragDrop event is raised, so its handlers see them in place.
	/// </summary>
	public class DragAndDropListView : ListView
	{
		private bool allowReorder = true;
		private Color lineColor = Color.Red;
		private int insertAt = -1;

		/// <summary>
		/// What is dragged: the rows and the list they come from.
		/// </summary>
		private class DragRows
		{
			public DragAndDropListView Source;
			public ListViewItem[] Items;
		}

		public DragAndDropListView()
		{
			AllowDrop = true;
			FullRowSelect = true;
			View = View.Details;
		}

		public bool AllowReorder
		{
			get { return allowReorder; }
			set { allowReorder = value; }
		}

		public Color LineColor
		{
			get { return lineColor; }
			set { lineColor = value; }
		}

		protected override void OnItemDrag(ItemDragEventArgs e)
		{
			base.OnItemDrag(e);
			if (SelectedItems.Count == 0)
				return;
			ListViewItem[] rows = new ListViewItem[SelectedItems.Count];
			SelectedItems.CopyTo(rows, 0);
			DoDragDrop(new DragRows { Source = this, Items = rows }, DragDropEffects.Move);
		}

		private DragRows Rows(DragEventArgs e)
		{
			DragRows rows = e.Data.GetData(typeof(DragRows)) as DragRows;
			if (rows == null || (rows.Source == this && !allowReorder))
				return null;
			return rows;
		}

		protected override void OnDragEnter(DragEventArgs e)
		{
			base.OnDragEnter(e);
			e.Effect = Rows(e) != null ? DragDropEffects.Move : DragDropEffects.None;
		}

		protected override void OnDragOver(DragEventArgs e)
		{
			base.OnDragOver(e);
			if (Rows(e) == null)
			{
				e.Effect = DragDropEffects.None;
				return;
			}
			e.Effect = DragDropEffects.Move;
			int at = InsertionIndex(PointToClient(new Point(e.X, e.Y)));
			if (at != insertAt)
			{
				insertAt = at;
				Invalidate();
				Update();
				DrawInsertionLine();
			}
		}

		protected override void OnDragLeave(EventArgs e)
		{
			base.OnDragLeave(e);
			insertAt = -1;
			Invalidate();
		}

		protected override void OnDragDrop(DragEventArgs e)
		{
			DragRows rows = Rows(e);
			if (rows != null)
			{
				int at = InsertionIndex(PointToClient(new Point(e.X, e.Y)));
				BeginUpdate();
				foreach (ListViewItem row in rows.Items)
				{
					// Rows taken from above the landing place in this list move it up by one.
					if (rows.Source == this && row.Index < at)
						at--;
					row.Remove();
				}
				foreach (ListViewItem row in rows.Items)
				{
					Items.Insert(Math.Min(at, Items.Count), row);
					at++;
				}
				EndUpdate();
			}
			insertAt = -1;
			Invalidate();
			base.OnDragDrop(e);
		}

		/// <summary>
		/// The row a drop at this point lands before: below the middle of a row, the next one.
		/// </summary>
		private int InsertionIndex(Point p)
		{
			for (int i = 0; i < Items.Count; i++)
			{
				Rectangle r = GetItemRect(i);
				if (p.Y < r.Top + r.Height / 2)
					return i;
			}
			return Items.Count;
		}

		private void DrawInsertionLine()
		{
			if (insertAt < 0)
				return;
			int y;
			if (Items.Count == 0)
				y = 2;
			else if (insertAt < Items.Count)
				y = GetItemRect(insertAt).Top;
			else
				y = GetItemRect(Items.Count - 1).Bottom;
			using (Graphics g = CreateGraphics())
			using (Pen pen = new Pen(lineColor, 2))
				g.DrawLine(pen, 0, y, ClientSize.Width, y);
		}
	}
}

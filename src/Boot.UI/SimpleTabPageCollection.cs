using System;
using System.Collections;
using System.Drawing;

namespace Boot.UI
{
	/// <summary>
	/// The pages of a SimpleTabControl, and the layout of their tabs.
	/// </summary>
	public class SimpleTabPageCollection : CollectionBase
	{
		private SimpleTabControl owner=null;
		private bool _Calculated=false;
		private int _LastCalculated=0;

		public SimpleTabPageCollection(SimpleTabControl owner)
		{
			this.owner=owner;
		}

		#region PUBLIC METHODS.
		public SimpleTabPage this[int index]
		{
			get{return (SimpleTabPage)List[index];}
		}
		public int Add(SimpleTabPage page)
		{
			return List.Add(page);
		}
		public void AddRange(SimpleTabPage[] pages)
		{
			foreach(SimpleTabPage page in pages)
				Add(page);
		}
		public void Remove(SimpleTabPage page)
		{
			List.Remove(page);
		}
		/// <summary>
		/// The drawn tab under a point of the control, or null.
		/// </summary>
		public SimpleTabPage ItemFromPoint(Point p)
		{
			foreach(SimpleTabPage page in this)
			{
				if( page.IsNeedToDraw && page.TabRectangle.Contains(p))
					return page;
			}
			return null;
		}
		#endregion

		#region LAYOUT.
		/// <summary>
		/// False when the tab rectangles must be measured again before the next paint.
		/// </summary>
		public bool Calculated
		{
			get{return _Calculated;}
			set{_Calculated=value;}
		}
		/// <summary>
		/// Index of the last tab that the layout placed.
		/// </summary>
		public int LastCalculated
		{
			get{return _LastCalculated;}
		}
		/// <summary>
		/// Lays the visible tabs out from FirstVisible, side by side in the tabs area, as wide as
		/// their text (or FixTabWidth). Tabs before FirstVisible, hidden tabs and tabs that no
		/// longer fit get an empty rectangle.
		/// </summary>
		public void Calculate(Graphics g)
		{
			Rectangle area=owner.OnlyTabsArea;
			int x=area.X+3;
			bool full=false;
			_LastCalculated=Math.Max(0,Math.Min(owner.FirstVisible,Count-1));
			for(int i=0;i<Count;i++)
			{
				SimpleTabPage page=this[i];
				page.TabRectangle=Rectangle.Empty;
				if( i<owner.FirstVisible || !page.IsNeedToDraw || full)
					continue;
				int width=owner.FixTabWidth;
				if( width<=0)
				{
					width=(int)Math.Ceiling(g.MeasureString(page.Text,owner.selectedFont).Width)+6+20;
					if( page.ImageIndex!=-1)
						width+=20;
				}
				if( x+width>area.Right && i!=owner.FirstVisible)
				{
					full=true;
					continue;
				}
				page.TabRectangle=new Rectangle(x,area.Y,width,owner.TabHeight);
				_LastCalculated=i;
				x+=width;
			}
			_Calculated=true;
		}
		#endregion

		#region COLLECTION EVENTS.
		protected override void OnInsertComplete(int index, object value)
		{
			base.OnInsertComplete (index, value);
			SimpleTabPage page=(SimpleTabPage)value;
			page.owner=owner;
			page.Visible=false;
			page.Parent=owner.ItemsParent;
			_Calculated=false;
			if( owner.SelectedIndex==-1 && page.IsNeedToDraw)
				owner.SelectedIndex=index;
			owner.Invalidate();
		}
		private SimpleTabPage selectedBeforeRemove=null;
		protected override void OnRemove(int index, object value)
		{
			base.OnRemove (index, value);
			// The selection is dropped while the indexes shift, and given back to its page after.
			selectedBeforeRemove=owner.SelectedItem;
			if( selectedBeforeRemove!=null)
				owner.SetInnerSelected(-1);
			if( selectedBeforeRemove==value)
				selectedBeforeRemove=null;
		}
		protected override void OnRemoveComplete(int index, object value)
		{
			base.OnRemoveComplete (index, value);
			SimpleTabPage page=(SimpleTabPage)value;
			page.owner=null;
			page.Parent=null;
			_Calculated=false;
			if( selectedBeforeRemove!=null)
				owner.SetInnerSelected(selectedBeforeRemove.Index);
			selectedBeforeRemove=null;
			owner.Invalidate();
		}
		#endregion
	}
}

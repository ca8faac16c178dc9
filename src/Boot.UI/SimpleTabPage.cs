using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Boot.UI
{
	/// <summary>
	/// One page of a SimpleTabControl. The control lays out its tab in TabRectangle and hosts the
	/// page itself in its panel area.
	/// </summary>
	[ToolboxItem(false)]
	public class SimpleTabPage : System.Windows.Forms.Panel
	{
		#region PRIVATE VARS.
		private bool _TabVisible=true;
		private int _ImageIndex=-1;
		private Rectangle _TabRectangle=Rectangle.Empty;
		internal SimpleTabControl owner=null;
		#endregion

		#region EVENTS.
		/// <summary>
		/// Occurs when the page becomes the selected one.
		/// </summary>
		public event EventHandler Activated;
		/// <summary>
		/// Occurs when another page takes the selection from this one.
		/// </summary>
		public event EventHandler Deactivated;
		internal void FireActivatedEvent(bool activated)
		{
			EventHandler eh=activated?Activated:Deactivated;
			if( eh!=null)
				eh(this,EventArgs.Empty);
		}
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged (e);
			Relayout();
		}
		#endregion

		#region PROPERTIES.
		/// <summary>
		/// A tab that is not visible is neither drawn nor selectable.
		/// </summary>
		[DefaultValue(true),Category("Appearance"),Description("Indicates whether the tab of this page is shown")]
		public bool TabVisible
		{
			get{return _TabVisible;}
			set
			{
				if( _TabVisible==value)
					return;
				_TabVisible=value;
				Relayout();
			}
		}
		[DefaultValue(-1),Category("Appearance"),Description("Index of the tab's image in the control's ImageList")]
		public int ImageIndex
		{
			get{return _ImageIndex;}
			set
			{
				if( _ImageIndex==value)
					return;
				_ImageIndex=value;
				Relayout();
			}
		}
		/// <summary>
		/// Position of the page in the control's Tabs, or -1 when it belongs to none.
		/// </summary>
		[Browsable(false)]
		public int Index
		{
			get{return owner==null?-1:((IList)owner.Tabs).IndexOf(this);}
		}
		/// <summary>
		/// Where the tab was laid out by the last Calculate; empty when it was not laid out.
		/// </summary>
		[Browsable(false)]
		public Rectangle TabRectangle
		{
			get{return _TabRectangle;}
			internal set{_TabRectangle=value;}
		}
		internal bool IsNeedToDraw
		{
			get{return _TabVisible;}
		}
		#endregion

		private void Relayout()
		{
			if( owner==null)
				return;
			owner.Tabs.Calculated=false;
			owner.Invalidate();
		}
	}
}

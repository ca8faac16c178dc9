/*
 * Paints a row of tabs along the top or bottom edge and shows the selected page in a child panel
 * that fills the rest of the client area. CalculateVariables turns the size, UpperSpace, TabHeight
 * and layout into cached rectangles for the tab strip, the clickable tab region, the scroll arrows
 * and the page area, and painting, hit-testing and selection all read those back. DrawControl asks
 * the tab collection to lay out tabs when they are stale, fills the page area, draws the tabs,
 * then the borders and arrows. Clicks either change SelectedIndex or move FirstVisible, and
 * selection changes go through SetInnerSelected, which swaps pages directly or with a slide or
 * fade. Setters that change geometry mark the tabs uncalculated and recompute before repainting.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Threading;

namespace Boot.UI
{
	/// <summary>
	/// Implementing ISupportInitialize lets designer code bracket property assignments with
	/// BeginInit and EndInit, so layout and the initial selection are applied once at the end.
	/// </summary>
	[Designer(typeof(SimpleTabControlDesigner))]
	[DefaultEvent("ActiveTabChanged")]
	[ToolboxBitmap(typeof(SimpleTabControl),"Resources.ToolboxIcon.bmp")]
	[DefaultProperty("DrawMode")]
	public class SimpleTabControl : System.Windows.Forms.Control, ISupportInitialize
	{
		#region PRIVATE VARS.
		private Color _BorderColor=Color.FromArgb(153,153,153);
		private Color _SelectedTabColor=Color.Cornsilk;
		private Color _TabColor=Color.Silver;
		private Color _TabsBackColor=Color.Aquamarine;
		private ImageList _ImageList=null;
		private int _TabHeight=20;
		private int _UpperSpace=5;
		private SimpleTabPageCollection _Tabs=null;
		/// <summary>
		/// -1 means no selection; SelectedItem also returns null for any index outside the
		/// collection.
		/// </summary>
		private int _SelectedIndex=-1;
		/// <summary>
		/// Bold variant of Font used for the selected tab's caption; SelectedTabFont replaces it
		/// wholesale.
		/// </summary>
		internal Font selectedFont=null;
		/// <summary>
		/// Shared caption format: single line, left aligned, vertically centred, cut with an
		/// ellipsis when the text is wider than the tab.
		/// </summary>
		internal StringFormat textFormat=null;
		/// <summary>
		/// Index of the first tab to lay out; the scroll arrows move it and its setter clamps it at
		/// zero.
		/// </summary>
		private int _FirstVisible=0;
		private int _FixTabWidth=0;
		private bool _ShowTabsArea=false;
		private TabDrawMode _DrawMode=TabDrawMode.Normal;
		private Color _TabGradientColor=Color.Bisque;
		private bool _DrawLeftRightBack=true;
		private bool _UserDraw=false;
		private AnimationMode _AnimationMode=AnimationMode.None;
		#region DIRTY
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Holds the two scroll arrow images cut from one embedded strip; DrawIcons draws nothing
		/// unless exactly two were loaded.
		/// </summary>
		private	System.Windows.Forms.ImageList	leftRightImages=null;
		/// <summary>
		/// Parent of the selected page; CalculateVariables keeps its bounds equal to the page area,
		/// so pages are placed at (0,0) inside it.
		/// </summary>
		private Panel itemsPanel=null;
		/// <summary>
		/// Top-level overlay shown over the page area during a fade transition.
		/// </summary>
		private FadeForm	fadeForm=null;
		#endregion
		#endregion

		#region PUBLIC METHODS.
		/// <summary>
		/// Creates new instance of class SimpleTabControl
		/// </summary>
		public SimpleTabControl()
		{
			// With UserPaint, AllPaintingInWmPaint and DoubleBuffer all drawing goes through
			// OnPaint into a back buffer, and ResizeRedraw repaints on every size change.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint ,true);
			SetStyle(ControlStyles.DoubleBuffer,true);
			// Created before InitializeComponent sets Size, so OnResize finds the collection and
			// marks it for relayout.
			_Tabs=new SimpleTabPageCollection(this);
			InitializeComponent();
			this.Font=new System.Drawing.Font("Tahoma",8.0f);
			this.TabStop=true;
			// Built after the font is set so the bold caption font derives from Tahoma 8.
			selectedFont=new Font(this.Font,FontStyle.Bold);
			textFormat=new StringFormat(StringFormatFlags.NoWrap);
			textFormat.Alignment=StringAlignment.Near;
			textFormat.LineAlignment=StringAlignment.Center;
			textFormat.Trimming=StringTrimming.EllipsisCharacter;
			this.BackColor=Color.Transparent;
			this.leftRightImages=new ImageList();
			// If the embedded strip is missing, leftRightImages stays empty and no scroll arrows
			// are drawn.
			System.IO.Stream s = this.GetType().Assembly.GetManifestResourceStream( "Boot.UI.Resources.TabIcons.bmp");
			if( s != null)
			{
				// White pixels become transparent, then AddStrip cuts the bitmap into images as
				// wide as the list's ImageSize.
				Image img= Image.FromStream(s);
				((Bitmap)img).MakeTransparent(Color.White);
				
				leftRightImages.Images.AddStrip(img);
				s.Close();
				s=null;
			}
			// Added before CalculateVariables runs so its bounds are set to the page area right
			// away.
			itemsPanel=new Panel();
			itemsPanel.BackColor=Color.Transparent;
			this.Controls.Add(itemsPanel);
			fadeForm=new FadeForm();
			CalculateVariables();
		}
		#endregion

		#region PROTECTED METHODS.
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
			DrawControl(e.Graphics);
		}
		/// <summary>
		/// Paints outside a paint event through a Graphics created for the control; does nothing
		/// while hidden.
		/// </summary>
		internal void DrawControl()
		{
			if( !Visible)
				return;
			using(Graphics g=this.CreateGraphics())
			{
				DrawControl(g);
			}
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		new public System.Windows.Forms.Control.ControlCollection Controls
		{
			get{return base.Controls;}
		}
		/// <summary>
		/// Order matters: strip background, page fill, unselected tabs, the selected tab last so
		/// its outline lies over its neighbours, then the border lines joining the strip to the
		/// edges, then the arrows.
		/// </summary>
		internal void DrawControl(Graphics g)
		{
			if( !Visible)
				return;
			// Tab rectangles are laid out lazily on the first paint after any geometry change,
			// using this Graphics.
			if( !Tabs.Calculated) 
				Tabs.Calculate(g);
			// Defining brush to draw
			Brush b=null;
			if( ShowTabsArea)
			{
				b=new SolidBrush(TabsBackColor);
				Rectangle r=new Rectangle(1,1,this.Width-2,UpperSpace+this.TabHeight);
				g.FillRectangle(b,r);
				b.Dispose();
			}
			if( this.DrawMode==TabDrawMode.Normal)
			{
				b=new SolidBrush(SelectedTabColor);
			}
			else
			{
				// The gradient spans the whole client rectangle; the selected tab uses the same
				// span, so tab and page share one continuous gradient.
				b=new LinearGradientBrush(this.ClientRectangle,SelectedTabColor,TabGradientColor,LinearGradientMode.Vertical);
			}
			g.FillRectangle(b,this.PanelArea);
			b.Dispose();
			// The selected tab is skipped here and drawn after the loop.
			for(int i=0;i<Tabs.Count;i++)
			{
				if( i==SelectedIndex)
				{
					continue;
				}
				this.DrawTab(g,Tabs[i]);
			}
			if( SelectedItem!=null)
				this.DrawTab(g,SelectedItem);
			// Draw rest of the control
			Pen borderPen=new Pen(BorderColor);
			// With tabs, the baseline is drawn in two pieces: from the left edge to the strip
			// start, and from the right end of the tab at Tabs.LastCalculated to the right edge;
			// each tab draws its own base.
			if( Tabs.Count>0)
			{
				if( _TabsLayout==TabsLayout.Top)
				{
					g.DrawLine(borderPen,0,this.TabArea.Y+this.TabHeight,TabArea.X+3,this.TabArea.Y+this.TabHeight);
					g.DrawLine(borderPen,Tabs[Tabs.LastCalculated].TabRectangle.Right,Tabs[Tabs.LastCalculated].TabRectangle.Bottom,this.Width,Tabs[Tabs.LastCalculated].TabRectangle.Bottom);
				}
				else
				{
					g.DrawLine(borderPen,0,this.PanelArea.Bottom,TabArea.X+3,this.PanelArea.Bottom);
					g.DrawLine(borderPen,Tabs[Tabs.LastCalculated].TabRectangle.Right,Tabs[Tabs.LastCalculated].TabRectangle.Top,this.Width,Tabs[Tabs.LastCalculated].TabRectangle.Top);
				}
			}
			else
			{
				// With no tabs a single full-width line separates the strip from the page.
				if( _TabsLayout==TabsLayout.Top)
				{
					g.DrawLine(borderPen,0,this.TabArea.Y+this.TabHeight,this.Width,this.TabArea.Y+this.TabHeight);
				}
				else
				{
					g.DrawLine(borderPen,0,this.PanelArea.Bottom+1,this.Width,this.PanelArea.Bottom+1);
				}
			}
			// ShowTabsArea boxes the whole control; otherwise only the three sides around the page
			// are drawn and the area beside the tabs stays open.
			if( ShowTabsArea)
			{
				g.DrawRectangle(borderPen,0,0,Width-1,Height-1);
			}
			else
			{
				if( _TabsLayout==TabsLayout.Top)
				{
					g.DrawLine(borderPen,0,TabArea.Y+TabHeight,0,Height);
					g.DrawLine(borderPen,0,Height-1,Width,Height-1);
					g.DrawLine(borderPen,Width-1,Height,Width-1,TabArea.Y+TabHeight);
				}
				else
				{
					g.DrawLine(borderPen,0,0,0,PanelArea.Bottom);
					g.DrawLine(borderPen,0,0,Width,0);
					g.DrawLine(borderPen,Width-1,PanelArea.Bottom,Width-1,0);
				}
			}
			borderPen.Dispose();
			DrawIcons(g);
		}
		/// <summary>
		/// Tab shape is five points: a straight side, a 3-pixel bevelled corner, a straight edge
		/// ending 20 pixels before the right end, then a slant to the far corner. For a top-layout
		/// rectangle X=10, Y=5, W=100, H=20 the points are (10,25), (10,8), (13,5), (90,5),
		/// (110,25); bottom layout mirrors this vertically.
		/// </summary>
		internal void DrawTab(System.Drawing.Graphics g, SimpleTabPage item)
		{
			// Tabs that were not laid out carry an empty rectangle and are skipped.
			if( item.TabRectangle==Rectangle.Empty)
				return;
			Brush b;
			if( DrawMode==TabDrawMode.Normal)
			{
				if( item ==SelectedItem)
					b=new SolidBrush(SelectedTabColor);
				else
					b=new SolidBrush(TabColor);
			}
			else
			{
				if( item==SelectedItem)
				{
					b=new LinearGradientBrush(this.ClientRectangle,SelectedTabColor,TabGradientColor,LinearGradientMode.Vertical);
				}
				else
					b=new LinearGradientBrush(item.TabRectangle,TabColor,TabGradientColor,LinearGradientMode.Vertical);
			}
			Point[] thePoints=new Point[5];
			if( _TabsLayout==TabsLayout.Top)
			{
				thePoints[0]=new Point(item.TabRectangle.X,item.TabRectangle.Bottom);
				thePoints[1]=new Point(item.TabRectangle.X,item.TabRectangle.Top+3);
				thePoints[2]=new Point(item.TabRectangle.X+3,item.TabRectangle.Top);
				thePoints[3]=new Point(item.TabRectangle.Right-20,item.TabRectangle.Top);
				thePoints[4]=new Point(item.TabRectangle.Right,item.TabRectangle.Bottom);
			}
			else
			{
				thePoints[0]=new Point(item.TabRectangle.X,item.TabRectangle.Top);
				thePoints[1]=new Point(item.TabRectangle.X,item.TabRectangle.Bottom-3);
				thePoints[2]=new Point(item.TabRectangle.X+3,item.TabRectangle.Bottom);
				thePoints[3]=new Point(item.TabRectangle.Right-20,item.TabRectangle.Bottom);
				thePoints[4]=new Point(item.TabRectangle.Right,item.TabRectangle.Top);
			}
			// With UserDraw set, the brush, outline points and Graphics go to DrawItem handlers
			// and nothing is painted here.
			if( !UserDraw)
			{
				g.FillPolygon(b,thePoints);
				Pen p1=new Pen(BorderColor);
				if( item!=SelectedItem)
				{
					g.DrawPolygon(p1,thePoints);
				}
				else
				{	
					// The selected tab gets four outlined sides; its base is then drawn in the
					// fill colour so it erases the baseline and the tab opens into the page. In
					// bottom layout with a gradient the base meets the end colour of the gradient.
					g.DrawLine(p1,thePoints[0],thePoints[1]);
					g.DrawLine(p1,thePoints[1],thePoints[2]);
					g.DrawLine(p1,thePoints[2],thePoints[3]);
					g.DrawLine(p1,thePoints[3],thePoints[4]);
					if( this._TabsLayout ==TabsLayout.Top)
						using(Pen p2=new Pen(SelectedTabColor)) g.DrawLine(p2,thePoints[4],thePoints[0]);
					else using(Pen p2=new Pen(DrawMode==TabDrawMode.Normal?SelectedTabColor:TabGradientColor)) g.DrawLine(p2,thePoints[4],thePoints[0]);
				}
				p1.Dispose();
				// The icon is drawn only when ImageIndex is a valid index into the ImageList.
				if( ImageList!=null && item.ImageIndex>-1 && ImageList.Images.Count>item.ImageIndex)
				{
					if( this.TabsLayout==TabsLayout.Top)
					{
						// The 16x16 icon is centred in the strip: with UpperSpace 5 and TabHeight
						// 20 its top is 5 + (20-16)/2 = 7.
						StaticPaint.DrawImage(g,ImageList.Images[item.ImageIndex],new Rectangle(item.TabRectangle.X+6,this.UpperSpace +(this.TabHeight-16)/2,16,16),false);
					}
					else
					{
						StaticPaint.DrawImage(g,ImageList.Images[item.ImageIndex],new Rectangle(item.TabRectangle.X+6,this.PanelArea.Bottom +(this.TabHeight-16)/2,16,16),false);
					}
				}
				// Text starts 6 pixels in, or 26 when ImageIndex isn't -1, and loses 20 pixels on
				// the right for the slant; a 100-pixel tab with an image gets text width 100-20-26
				// = 54.
				int tmp=6;
				if( item.ImageIndex!=-1)
					tmp+=20;
				Rectangle rectText=new Rectangle(item.TabRectangle.X+tmp,item.TabRectangle.Y,item.TabRectangle.Width-20-tmp,item.TabRectangle.Height);
				// Disabled tabs use a grey caption.
				using(Brush textBrush=new SolidBrush(item.Enabled?ForeColor:Color.FromArgb(128,128,128)))
				{
					if( item ==SelectedItem)
						g.DrawString(item.Text,selectedFont,textBrush,rectText,textFormat);
					else
						g.DrawString(item.Text,Font,textBrush,rectText,textFormat);
				}
				b.Dispose();
			}
			else
			{
				SimpleTabDrawItemEventArgs e=new SimpleTabDrawItemEventArgs(item,b,thePoints,g);
				OnDrawItem(e);
			}
		}
		/// <summary>
		/// Draws an optional tab-shaped backing behind the arrows, then the arrows; each arrow's
		/// last argument is true when there is nothing to scroll to on that side.
		/// </summary>
		internal void DrawIcons(System.Drawing.Graphics g)
		{
			if( leftRightImages==null || leftRightImages.Images.Count!=2)
				return;
			if( DrawLeftRightBack)
			{
				// Draw back
				Brush b;
				if( DrawMode==TabDrawMode.Normal)
				{
					b=new SolidBrush(TabColor);
				}
				else
				{
					if( this._TabsLayout==TabsLayout.Top)
					{
						b=new LinearGradientBrush(new Rectangle(0,UpperSpace,Width-46,TabHeight+UpperSpace),TabColor,TabGradientColor,LinearGradientMode.Vertical);
					}
					else
					{
						b=new LinearGradientBrush(new Rectangle(0,PanelArea.Bottom,Width-46,TabHeight+UpperSpace),TabColor,TabGradientColor,LinearGradientMode.Vertical);
					}
				}
				GraphicsPath path=new GraphicsPath();
				Point[] points=new Point[5];
				// The backing has a slanted left edge from Width-46 at the base to Width-36 at the
				// strip edge. For Width 568, UpperSpace 5, TabHeight 20 in top layout the points
				// are (532,5), (567,5), (567,25), (522,25).
				if( _TabsLayout==TabsLayout.Top)
				{
					points[0]=new Point(Width-36,UpperSpace);
					points[1]=new Point(Width-1,UpperSpace);
					points[2]=new Point(Width-1,UpperSpace+TabHeight);
					points[3]=new Point(Width-46,UpperSpace+TabHeight);
					points[4]=new Point(Width-36,UpperSpace);
				}
				else if( _TabsLayout==TabsLayout.Bottom)
				{
					points[0]=new Point(Width-36,Height-UpperSpace-1);
					points[1]=new Point(Width-1,Height-UpperSpace-1);
					points[2]=new Point(Width-1,Height-(UpperSpace+TabHeight)-1);
					points[3]=new Point(Width-46,Height-(UpperSpace+TabHeight)-1);
					points[4]=new Point(Width-36,Height-UpperSpace-1);
				}
				g.FillPolygon(b,points);
				Pen penBorder=new Pen(this.BorderColor);
				g.DrawPolygon(penBorder,points);
				penBorder.Dispose();
				path.Dispose();
				b.Dispose();
			}
			// Icons
			Image left=leftRightImages.Images[1];
			if( left!=null)
			{
				StaticPaint.DrawImage(g,left,LeftIconRect,!this.NeedLeftIcon);
			}
			left=leftRightImages.Images[0];
			if( left!=null)
			{
				StaticPaint.DrawImage(g,left,RightIconRect,!NeedRightIcon);
			}
		}
		#endregion
		
		#region EVENTS.
		/// <summary>
		/// Resizing makes the tab layout stale and recomputes every cached rectangle; ResizeRedraw
		/// takes care of the repaint.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			if( Tabs!=null)
				Tabs.Calculated=false;
			CalculateVariables();
		}
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown (e);
			if( e.Button!=System.Windows.Forms.MouseButtons.Left)
				return;
			// A left click inside the tab region selects the first tab whose rectangle contains it
			// and returns even when no tab is hit; outside it, the arrows scroll by one tab when
			// that side has hidden drawable tabs.
			if(this.OnlyTabsArea.Contains(e.X,e.Y))
			{ 
				for(int i=0;i<Tabs.Count;i++)
				{
					if( Tabs[i].TabRectangle.Contains(e.X,e.Y))
					{
						SelectedIndex=i;
						break;
					}
				}
				return;
			}
			// Check left-right button is clicked or not.
			if( NeedLeftIcon &&LeftIconRect.Contains(e.X,e.Y))
			{
				FirstVisible--;
				return;
			}
			if( NeedRightIcon && RightIconRect.Contains(e.X,e.Y))
			{
				FirstVisible++;
				return;	
			}
		}

		/// <summary>
		/// Performs a switch without validation; SelectedIndex checks the index first. The
		/// immediate path hides the old page and raises its deactivation, stores the index, fits
		/// the new page into the items panel, shows it and raises its activation.
		/// </summary>
		internal void SetInnerSelected(int index)
		{
			// Design mode always takes the immediate path, so pages are never animated in the
			// designer.
			if( this.AnimationMode==AnimationMode.None || this.DesignMode)
			{
				if(SelectedItem!=null)
				{
					SelectedItem.Visible=false;
					SelectedItem.FireActivatedEvent(false);
				}
				_SelectedIndex=index;
				if(SelectedItem!=null)
				{
					SelectedItem.Bounds=new Rectangle(new Point(0,0),PanelArea.Size);
					if( this.DrawMode==TabDrawMode.Normal)
						SelectedItem.BackColor=SelectedTabColor;
					else
						SelectedItem.BackColor=Color.Transparent;
					SelectedItem.Anchor=AnchorStyles.Top | AnchorStyles.Bottom |AnchorStyles.Left |AnchorStyles.Right;
					SelectedItem.Parent=this.ItemsParent;
					SelectedItem.Visible=true;
					SelectedItem.FireActivatedEvent(true);
				}
				Invalidate();
			}
			else if( this.AnimationMode==AnimationMode.Slide)
			{
				if( !DesignMode)
				{
					SimpleTabPage oldSelected=SelectedItem;
					// The index is stored before animating so SelectedItem already returns the new
					// page.
					_SelectedIndex=index;
					this.SlideAnimation(oldSelected,SelectedItem);
				}
			}
			else if( this.AnimationMode==AnimationMode.Fade)
			{
				if( !DesignMode)
				{
					Brush b=null;
					// The overlay is painted like the page area: a gradient brush or a solid
					// colour.
					fadeForm.DrawMode=DrawMode;
					if( DrawMode==TabDrawMode.Gradient)
					{
						b=new LinearGradientBrush(this.ClientRectangle,SelectedTabColor,TabGradientColor,LinearGradientMode.Vertical);
						fadeForm.Brush=b;
					}
					else
						fadeForm.BackColor=SelectedTabColor;
					SimpleTabPage oldSelected=SelectedItem;
					_SelectedIndex=index;
					this.FadeAnimation(oldSelected,SelectedItem);
					// The brush is disposed only after FadeAnimation returns, since the overlay
					// uses it while fading.
					if( b!=null)
						b.Dispose();
				}
			}
		}
		/// <summary>
		/// The new page starts one panel height above and slides down, the step growing by one
		/// pixel each 50 ms pass. For height 300 the offsets add 0, 1, 2 … and reach 300 when the
		/// step is 24 (24·25/2), so about 24 pauses, roughly 1.2 s. The old page is hidden only
		/// after the new one covers it.
		/// </summary>
		private void SlideAnimation(SimpleTabPage oldSelected,SimpleTabPage newSelected)
		{
			if(newSelected!=null)
			{
				// Brought to the front so it slides over the old page, which stays visible
				// beneath.
				newSelected.BringToFront();
				newSelected.Bounds=new Rectangle(new Point(0,0),PanelArea.Size);
				if( this.DrawMode==TabDrawMode.Normal)
					newSelected.BackColor=SelectedTabColor;
				else
					newSelected.BackColor=Color.Transparent;
				newSelected.Anchor=AnchorStyles.Top | AnchorStyles.Bottom |AnchorStyles.Left |AnchorStyles.Right;
				newSelected.Parent=this.ItemsParent;
				int top= -1 * this.ItemsParent.Height;
				newSelected.Bounds= new Rectangle(0,top,this.ItemsParent.Width,this.ItemsParent.Height);
				newSelected.Visible=true;
				int step=0;
				while(true)
				{
					top+=step;
					if( top>=0)
						break;
					newSelected.Bounds= new Rectangle(0,top,this.ItemsParent.Width,this.ItemsParent.Height);
					step++;
					Thread.Sleep(50);
				}
				// Reset to the exact page size, since the loop leaves the page slightly above the
				// final position.
				newSelected.Bounds=new Rectangle(new Point(0,0),PanelArea.Size);
				newSelected.FireActivatedEvent(true);
			}
			if( oldSelected!=null)
			{
				oldSelected.Visible=false;
				oldSelected.FireActivatedEvent(false);
			}
			this.Invalidate(false);
		}
		/// <summary>
		/// The overlay is placed over the items panel and its opacity raised from 0 in 0.02 steps;
		/// the old page is hidden under the opaque overlay, the new page installed, and hiding the
		/// overlay reveals it. With no old page the overlay is never shown.
		/// </summary>
		private void FadeAnimation(SimpleTabPage oldSelected,SimpleTabPage newSelected)
		{
			double i=0.0;
			if( oldSelected !=null)
			{
				fadeForm.Opacity=i;
				// Converted to screen coordinates because the overlay is a top-level window.
				Point p=this.PointToScreen(this.ItemsParent.Location);
				fadeForm.Bounds=new Rectangle(p.X,p.Y,this.ItemsParent.Width,this.ItemsParent.Height);
				fadeForm.Show();
				while(i<1.0)
				{
					i+=0.02;
					// The loop stops when the accumulated value reaches 1.0, so the last value set
					// is just below 1.
					if( i>=1.0 || i<0.0)
						break;
					fadeForm.Opacity=i;
				}
				oldSelected.Visible=false;
				oldSelected.FireActivatedEvent(false);
			}
			fadeForm.Opacity=1.0;
			if( newSelected!=null)
			{
				i=1.0;
				newSelected.Bounds=new Rectangle(new Point(0,0),PanelArea.Size);
				if( this.DrawMode==TabDrawMode.Normal)
					newSelected.BackColor=SelectedTabColor;
				else
					newSelected.BackColor=Color.Transparent;
				newSelected.Anchor=AnchorStyles.Top | AnchorStyles.Bottom |AnchorStyles.Left |AnchorStyles.Right;
				newSelected.Parent=this.ItemsParent;
				newSelected.Visible=true;
				if( newSelected!=null)
				{
					newSelected.FireActivatedEvent(true);
				}
			}
			fadeForm.Visible=false;
			Invalidate(false);
		}
		#endregion
		
		#region PROPERTIES.
		internal Panel ItemsParent
		{
			get{return this.itemsPanel;}
		}
		/// <summary>
		/// Top layout for 568x368 with UpperSpace 5 and TabHeight 20: strip (2,5,564,20), arrow top
		/// 5+2 = 7, left arrow at x 532, right at 550, tab region width 522, page area
		/// (1,26,566,341) since 368-5-20-2 = 341.
		/// </summary>
		private void CalculateVariables()
		{
			if( _TabsLayout==TabsLayout.Top)
			{
				// Top layout.
				// Tab Area
				_TabArea=new Rectangle(2,UpperSpace,Width-4,TabHeight);
				int iconTop=(TabHeight-16)/2+UpperSpace;
				// Rigth-Left icons area
				_LeftIconRect=new Rectangle(Width-36,iconTop,16,16);
				_RightIconRect=new Rectangle(Width-18,iconTop,16,16);
				// Only tabs area
				int iconsWidth=46;
				// Without the arrow backing the clickable tab region reaches 8 pixels further
				// right.
				if( !DrawLeftRightBack)
					iconsWidth=38;
				_OnlyTabsArea=new Rectangle(2,UpperSpace,Width-iconsWidth,TabHeight);
				// Panel Area
				_PanelArea=new Rectangle(1,TabHeight+UpperSpace+1,this.Width-2,this.Height-this.UpperSpace-this.TabHeight-1-1);
				// The panel takes the page area at once, also before its handle exists.
				if( itemsPanel!=null)
				{
					itemsPanel.Bounds=_PanelArea;
				}
				// Selectable area.
				_SelectableArea=new Rectangle(0,0,Width,UpperSpace+TabHeight);
			}
			else if( _TabsLayout==TabsLayout.Bottom)
			{
				// Bottom layout
				// Tab Area
				_TabArea=new Rectangle(2,Height-UpperSpace-TabHeight,Width-4,TabHeight);
				// Bottom layout for the same sizes: strip top 343, arrow top 368-20-5+2 = 345,
				// page area (1,1,566,341) ending at 342, where the tab region starts.
				int iconTop=Height-TabHeight-UpperSpace+(TabHeight-16)/2;
				// Right-Left icons area
				_LeftIconRect=new Rectangle(Width-36,iconTop,16,16);
				_RightIconRect=new Rectangle(Width-18,iconTop,16,16);
				// Panel Area
				_PanelArea=new Rectangle(1,1,Width-2,Height-UpperSpace-TabHeight-1-1);
				// Only tabs area
				int iconsWidth=46;
				if( !DrawLeftRightBack)
					iconsWidth=38;
				_OnlyTabsArea=new Rectangle(2,this._PanelArea.Bottom,Width-iconsWidth,TabHeight);
				if( itemsPanel!=null)
				{
					itemsPanel.Bounds=_PanelArea;
				}
				// Selectable area.
				_SelectableArea=new Rectangle(0,0,Width,UpperSpace+TabHeight);
			}
		}
		internal Rectangle SelectableArea
		{
			get{return _SelectableArea;}
		}
		internal Rectangle TabArea
		{
			get{return _TabArea;}
		}
		internal Rectangle OnlyTabsArea
		{
			get{return this._OnlyTabsArea;}
		}
		internal Rectangle LeftIconRect
		{
			get{return this._LeftIconRect;}
		}
		internal Rectangle PanelArea
		{
			get{return this._PanelArea;}
		}
		internal Rectangle RightIconRect
		{
			get{return this._RightIconRect;}
		}


		#endregion
		
		#region OVERRIDES STD FUNCS.
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer container, caption font and format, and the arrow image list.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				selectedFont.Dispose();
				textFormat.Dispose();
				this.leftRightImages.Dispose();
				GC.SuppressFinalize(this);
			}
			base.Dispose( disposing );
		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(null)]
		public SimpleTabPage SelectedItem
		{
			get
			{
				// Out-of-range indexes, including -1, yield null instead of throwing.
				if( _SelectedIndex < 0 || _SelectedIndex >=Tabs.Count) return null;
				return Tabs[SelectedIndex];
			}
			set
			{
				// Goes through SelectedIndex so validation and the change event apply; a page is
				// located by its Index.
				if( value==null)
					SelectedIndex=-1;
				else				
					SelectedIndex=value.Index;
			}
		}

		/// <summary>
		/// Key for the handler in the control's Events list; the handlers live there, not in a
		/// field.
		/// </summary>
		private static readonly object selectedIndexChanged=new object();
		public event EventHandler SelectedIndexChanged
		{
			add{Events.AddHandler(selectedIndexChanged,value);}
			remove{Events.RemoveHandler(selectedIndexChanged,value);}
		}
		protected virtual void OnSelectedIndexChanged()
		{
			EventHandler eh=Events[selectedIndexChanged] as EventHandler;
			if( eh!=null)
				eh(this,EventArgs.Empty);
		}
		private static readonly object drawItem=new object();
		public event SimpleTabDrawItemEventHandler DrawItem
		{
			add{Events.AddHandler(drawItem,value);}
			remove{Events.RemoveHandler(drawItem,value);}
		}
		protected virtual void OnDrawItem(SimpleTabDrawItemEventArgs e)
		{
			SimpleTabDrawItemEventHandler h=Events[drawItem] as SimpleTabDrawItemEventHandler;
			if( h!=null)
				h(this,e);
		}
		#endregion

		#region COMPONENT DESIGNER GENERATED CODE
		[Browsable(true),DefaultValue(-1)]
		public int SelectedIndex
		{
			get{return this._SelectedIndex;}
			set
			{
				// Reassigning the current index does nothing, so no event is raised.
				if( _SelectedIndex==value)
					return;
				// Indexes past the last tab are ignored, and so are tabs that are not drawable; -1
				// clears the selection. SelectedIndexChanged is raised only after the switch,
				// including any animation, has finished.
				if( value > this.Tabs.Count-1 || (value>-1 && !this.Tabs[value].IsNeedToDraw))
					return;
				SetInnerSelected(value);
				OnSelectedIndexChanged();
			}
		}
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Name = "SimpleTabControl";
			this.Size = new System.Drawing.Size(568, 368);
		}

		/// <summary>
		/// Content serialization makes the designer write the pages into the existing collection.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content),Browsable(false)]
		public SimpleTabPageCollection Tabs 
		{
			get{return _Tabs;}
		}
		[Browsable(true),DefaultValue(null)]
		public ImageList ImageList
		{
			get{return _ImageList;}
			set
			{
				_ImageList=value;
				Invalidate();
			}
		}
		[DefaultValue(5),Browsable(true),Category("Apperance")]
		public int UpperSpace
		{
			get{return _UpperSpace;}
			set
			{
				if( _UpperSpace==value)
					return;
				_UpperSpace=value;
				// Geometry setters mark tabs stale, recompute cached rectangles, then repaint, in
				// that order.
				Tabs.Calculated=false;
				CalculateVariables();
				Invalidate();
			}
		}
		[DefaultValue(20),Browsable(true),Category("Apperance")]
		public int TabHeight
		{
			get{return _TabHeight;}
			set
			{
				if( _TabHeight==value)
					return;
				_TabHeight=value;
				Tabs.Calculated=false;
				CalculateVariables();
				Invalidate();
			}
		}
		public Color BorderColor
		{
			get{return _BorderColor;}
			set
			{
				if( _BorderColor==value)
					return;
				_BorderColor=value;
				Invalidate();
			}
		}
		public Color SelectedTabColor
		{
			get{return _SelectedTabColor;}
			set
			{
				if( _SelectedTabColor==value)
					return;
				_SelectedTabColor=value;
				// In Normal mode pages share the selected tab colour, so every page is repainted;
				// Invalidate(true) includes children.
				if( DrawMode==TabDrawMode.Normal)
				{
					foreach(SimpleTabPage tab in Tabs)
						tab.BackColor=value;
				}
				Invalidate(true);
			}
		}
		public Color TabColor
		{
			get{return _TabColor;}
			set
			{
				if( _TabColor==value)
					return;
				_TabColor=value;
				Invalidate();
			}
		}
		[Description("Back color of the tabs area")]
		public Color TabsBackColor
		{
			get{return _TabsBackColor;}
			set
			{
				if( _TabsBackColor==value)
					return;
				_TabsBackColor=value;
				Invalidate();
			}
		}
		internal int FirstVisible
		{
			get{return _FirstVisible;}
			set
			{
				if( _FirstVisible == value)
					return;
				_FirstVisible=value;
				// Only the lower bound is enforced here; a value past the end simply lays out no
				// tabs.
				if( _FirstVisible<0)
					_FirstVisible=0;
				Tabs.Calculated=false;
				Invalidate();
			}
		}
		/// <summary>
		/// True when any drawable tab lies before FirstVisible, e.g. FirstVisible 2 checks tabs 1
		/// and 0.
		/// </summary>
		internal bool NeedLeftIcon
		{
			get
			{
				if( FirstVisible>0)
				{
					for(int i=FirstVisible-1;i> -1; i--)
					{
						if( Tabs[i].IsNeedToDraw)
							return true;
					}
				}
				return false;
			}
		}
		private Rectangle _PanelArea=Rectangle.Empty;
		/// <summary>
		/// True when any drawable tab lies after the last laid-out one; with Count 5 and
		/// LastCalculated 2 it checks tabs 3 and 4.
		/// </summary>
		internal bool NeedRightIcon
		{
			get
			{
				if( Tabs.LastCalculated==Tabs.Count-1)
					return false;
				else
				{
					for(int i=Tabs.LastCalculated+1;i<Tabs.Count;i++)
					{
						if( Tabs[i].IsNeedToDraw)
							return true;
					}
					return false;
				}
			}
		}
		[EditorBrowsable( EditorBrowsableState.Never),Browsable(false)]
		public override Color BackColor
		{
			get{return base.BackColor;}
			set{base.BackColor=value;}
		}
		[Category("Appearance"),DefaultValue(false),Description("Indicates whether the tabs area will draw or not ?")]
		public bool ShowTabsArea
		{
			get{return _ShowTabsArea;}
			set
			{
				if( _ShowTabsArea==value)
					return;
				_ShowTabsArea=value;
				Invalidate();
			}
		}
		[Category("Appearance"),DefaultValue(0),Description("Indicates a specific width for all tabs. If this value is 0 than all tabs will be calculated according to their texts")]
		public int FixTabWidth
		{
			get{return _FixTabWidth;}
			set
			{
				if( _FixTabWidth==value)
					return;
				_FixTabWidth=value;
				Invalidate();
			}
		}
		[EditorBrowsable( EditorBrowsableState.Never), Browsable(false)]
		public override Image BackgroundImage
		{
			get{return base.BackgroundImage;}
			set{base.BackgroundImage=value;}
		}
		[Category("Appearance"),DefaultValue(TabDrawMode.Normal),Description("Indicates the draw mode for tabs")]
		public TabDrawMode DrawMode
		{
			get{return _DrawMode;}
			set
			{
				if( _DrawMode==value)
					return;
				_DrawMode=value;
				// Gradient mode makes every page transparent; Normal mode gives them the selected
				// tab colour.
				Color tabBackColor= SelectedTabColor;
				if( value==TabDrawMode.Gradient)
				{
					tabBackColor=System.Drawing.Color.Transparent;
				}
				foreach(SimpleTabPage tab in Tabs)
					tab.BackColor=tabBackColor;
				Invalidate(true);
			}
		}
		[Category("Apparance"),Description("Indicates the gradient color for tabs. This will be only used when DrawMode is set to TabDrawMode.Gradient")]
		public Color TabGradientColor
		{
			get{return _TabGradientColor;}
			set
			{
				if( _TabGradientColor==value)
					return;
				_TabGradientColor=value;
				Invalidate();
			}
		}
		[Description("Selected tabs font"),Category("Appearance")]
		public Font SelectedTabFont
		{
			get{return selectedFont;}
			set
			{
				selectedFont=value;
				Invalidate();
			}
		}
		[DefaultValue(true),Category("Appearance"),Description("Indicates that is background of left right icons will be draw as tab or not")]
		public bool DrawLeftRightBack
		{
			get{return _DrawLeftRightBack;}
			set
			{
				if( _DrawLeftRightBack==value)
					return;
				_DrawLeftRightBack=value;
				Invalidate();
			}
		}
		[Category("Appearance"),DefaultValue(false),Description("Indicates that drawig will be done by user")]
		public bool UserDraw
		{
			get{return _UserDraw;}
			set
			{
				if( _UserDraw==value)
					return;
				_UserDraw=value;
				Invalidate();
			}
		}
		[Description("Animation mode for selected tab change"),Category("Appearance"),DefaultValue(AnimationMode.None)]
		public AnimationMode AnimationMode
		{
			get{return _AnimationMode;}
			set
			{
				if(_AnimationMode==value)
					return;
				_AnimationMode=value;
			}
		}
		[DefaultValue(TabsLayout.Top),Category("Appearance"),Description("Gets or sets the layout for the tab control")]
		public TabsLayout TabsLayout
		{
			get{return _TabsLayout;}
			set
			{
				if( value==_TabsLayout)
					return;
				// Only Top and Bottom are laid out; Left and Right throw before any state changes.
				if( value == TabsLayout.Left || value==TabsLayout.Right)
					throw new Exception("This TabsLayout mode is not supported");
				_TabsLayout=value;
				CalculateVariables();
				this.Tabs.Calculated=false;
				Invalidate();
			}
		}
		private TabsLayout _TabsLayout=TabsLayout.Top;
		private Rectangle _TabArea=Rectangle.Empty;
		private Rectangle _OnlyTabsArea=Rectangle.Empty;
		private Rectangle _LeftIconRect=Rectangle.Empty;
		private Rectangle _RightIconRect=Rectangle.Empty;
		private Rectangle _SelectableArea=Rectangle.Empty;
		private bool initing=false;
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Initing
		{
			get{return initing;}
		}
		public void BeginInit()
		{
			initing=true;
		}
		/// <summary>
		/// The loaded selection is reapplied with animation switched off so the first page appears
		/// at once, then the chosen mode is restored.
		/// </summary>
		public void EndInit()
		{
			initing=false;
			CalculateVariables();
			if( this.SelectedItem!=null)
			{
				AnimationMode old= this.AnimationMode;
				this.AnimationMode=AnimationMode.None;
				SetInnerSelected(SelectedIndex);
				this.AnimationMode=old;
			}
			else
				Invalidate();
		}
		#endregion
	}
}

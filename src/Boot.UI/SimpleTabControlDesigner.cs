/*
 * Provides design-time behaviour for a SimpleTabControl. Initialize hooks the designer's selection
 * notifications and adds two verbs, which add or remove tab pages inside designer transactions;
 * Dispose unhooks the notifications. WndProc intercepts left-button messages so that a click
 * either scrolls the tabs with the arrow icons or selects the clicked page in both the control and
 * the designer's selection. The selection handler remembers whether a page was selected and
 * repaints the control. Initialize, the selection handler and both verbs catch exceptions and
 * report them in a message box.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace Boot.UI
{
	/// <summary>
	/// Simple tab control designer class.
	/// </summary>
	public class SimpleTabControlDesigner : ControlDesigner
	{
		#region Fields

		/// <summary>
		/// Set in Initialize and null until then; only ContainsTab checks for null, and the other
		/// members assume it is set.
		/// </summary>
		private SimpleTabControl tabControl = null;
		private DesignerVerbCollection verbs = null;
		/// <summary>
		/// Records whether any tab page was selected at the previous selection change, so a repaint
		/// also happens when the selection leaves the pages.
		/// </summary>
		private bool wasTabSelected = false;

		#endregion

		#region Constructors

		/// <summary>
		/// .Ctor
		/// </summary>
		public SimpleTabControlDesigner()
		{
			// Starts empty; Initialize adds the two verbs.
			verbs = new DesignerVerbCollection();
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Overrides default method of designer.
		/// </summary>
		/// <param name="component">Component.</param>
		public override void Initialize(IComponent component)
		{
			base.Initialize (component);
			try
			{
				// If this service is missing, the event subscription throws and the exception is
				// caught. Because the cast below is never reached, tabControl stays null and no
				// verbs are added.
				ISelectionService srv = (ISelectionService)GetService(typeof(ISelectionService));
				srv.SelectionChanged += new EventHandler(OnServiceSelectionChange);
				tabControl = (SimpleTabControl)component;
				verbs.Add(new DesignerVerb("&Add Tab", new EventHandler(OnAddCommand)));
				verbs.Add(new DesignerVerb("&Remove Selected Tab", new EventHandler(OnRemoveCommand)));
			}
			catch (Exception ex)
			{
				MessageBox.Show("Could not Initialize Simple Tab Control Designer.\r\n" + StaticPaint.ToErrorString(ex), "Error in Tab Control Designer",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Stops the selection notifications that Initialize asked for.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Unsubscribes only when disposing. A new delegate instance still removes the handler
			// because delegates compare equal by target and method.
			ISelectionService srv = disposing ? (ISelectionService)GetService(typeof(ISelectionService)) : null;
			if (srv != null)
				srv.SelectionChanged -= new EventHandler(OnServiceSelectionChange);
			base.Dispose(disposing);
		}

		/// <summary>
		/// Selection Service allows to get notifications about selection of designer elements.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Params.</param>
		private void OnServiceSelectionChange(object sender, EventArgs e)
		{
			try
			{
				ISelectionService srv = (ISelectionService)GetService(typeof(ISelectionService));
				bool tabSelected = false;
				
				if (srv == null)
					return;

                foreach (SimpleTabPage page in tabControl.Tabs)
                {
                    if (srv.GetComponentSelected(page))
                    {
                        tabSelected = true;
                        break;
                    }
                }

				// Repaints when the selection moves onto or off the pages, and on every change
				// while a page is selected. For example, moving from one page to another keeps
				// tabSelected true but still invalidates.
				if (tabSelected != wasTabSelected || tabSelected)
				{
                    wasTabSelected = tabSelected;

                    tabControl.Invalidate();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Could not run Selection Cahnge service.\r\n" + StaticPaint.ToErrorString(ex), "Error in Tab Control Designer",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// Add new tab item to the control.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Params.</param>
		internal void OnAddCommand(object sender, EventArgs e)
		{ 
			try
			{
				IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
				IComponentChangeService change = (IComponentChangeService)GetService(typeof(IComponentChangeService));
				// The changing and changed notifications around the edit to Tabs let the designer
				// record the change to the control within this transaction.
				DesignerTransaction transaction = host.CreateTransaction("Add Item");
				change.OnComponentChanging(tabControl, null);

				SimpleTabPage item = (SimpleTabPage)host.CreateComponent(typeof(SimpleTabPage));
				string name = "New Tab Item ";
				// Picks the lowest free number. With "New Tab Item 1" and "New Tab Item 2"
				// present, i goes 1, 2, 3 and the page is named "New Tab Item 3". If only "New Tab
				// Item 2" exists, it picks 1.
				int i = 1;
                while (ContainsTab(name + i.ToString())) i++;
				item.Text = name + i.ToString();
				tabControl.Tabs.Add(item);
				change.OnComponentChanged(tabControl, null, null, null);
				transaction.Commit();
				tabControl.Invalidate(true);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Could not Add new Tab item.\r\n" + StaticPaint.ToErrorString(ex), "Error in Tab Control Designer",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Check whether tab control contains tab with same name.
		/// </summary>
		/// <param name="name">Tab name.</param>
		private bool ContainsTab(string name)
		{
			if (tabControl == null)
				return false;

            foreach (SimpleTabPage page in tabControl.Tabs)
                if (page.Text == name)
                    return true;

            return false;
		}

		/// <summary>
		/// Delete selected tab item from the control.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Params.</param>
		internal void OnRemoveCommand(object sender, EventArgs e)
		{ 
			try
			{
				IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
				IComponentChangeService change = (IComponentChangeService)GetService(typeof(IComponentChangeService));
				ISelectionService select = (ISelectionService)GetService(typeof(ISelectionService));
		
				// Removes the control's own SelectedItem, not whatever the selection service
				// holds, and does nothing when no page is active.
				SimpleTabPage selObj = tabControl.SelectedItem;
				
				if (selObj == null)
					return;

				DesignerTransaction transaction = host.CreateTransaction("Delete Item");
				change.OnComponentChanging(tabControl, null);
				tabControl.Tabs.Remove(selObj);
				change.OnComponentChanged(tabControl, null, null, null);
				// The page is destroyed only after it has left Tabs and the change has been
				// reported, all inside the same transaction.
				host.DestroyComponent(selObj);
				transaction.Commit();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Could not remove Tab item.\r\n" + StaticPaint.ToErrorString(ex), "Error in Tab Control Designer",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Process windows messages.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			const int WM_LBUTTONDOWN = 0x0201;
			const int WM_LBUTTONUP = 0x0202;

			switch (m.Msg)
			{
				// The press is not passed to base.WndProc, so selection is handled here rather
				// than by the default designer handling.
				case WM_LBUTTONDOWN:
					// Mouse button is pressed over the Control.
					SelectObject();
					break;
				case WM_LBUTTONUP:
					// Mouse button is released.
					base.WndProc(ref m);
					// On release the base handling runs first, then selection is applied again.
					SelectObject();	// Select active tab in the Control.
					break;
				default:
					base.WndProc(ref m);
					break;
			}
		}

		/// <summary>
		/// Change selected object in the designer.
		/// </summary>
		private void SelectObject()
		{
			// Cursor.Position is in screen coordinates; converting it matches the icon and tab
			// rectangles, which are in client coordinates.
			Point point = tabControl.PointToClient(Cursor.Position);
			
			// The scroll icons are tested before the tab hit test, so a click on an arrow shifts
			// FirstVisible by one instead of selecting a page.
			if (tabControl.NeedLeftIcon && tabControl.LeftIconRect.Contains(point))
			{
				tabControl.FirstVisible -= 1;
			}
			else if (tabControl.NeedRightIcon && tabControl.RightIconRect.Contains(point))
			{
				tabControl.FirstVisible += 1;
			}
			else
			{
				SimpleTabPage page = tabControl.Tabs.ItemFromPoint(point);
				
				if (page != null)
				{
					ISelectionService srv = (ISelectionService)GetService(typeof(ISelectionService));
					tabControl.SelectedItem = page;
					// Updating both keeps the active page and the designer selection in step; the
					// selection change then reaches OnServiceSelectionChange.
					srv.SetSelectedComponents(new object[] { page });
					tabControl.Invalidate(true);
				}
			}
		}

		/// <summary>
		/// Occurs when designer paints.
		/// </summary>
		protected override void OnPaintAdornments(PaintEventArgs pe)
		{
			base.OnPaintAdornments (pe);
            
		}

		/// <summary>
		/// Gets associated components.
		/// </summary>
		public override ICollection AssociatedComponents
		{
			get
			{
				// Lists the tab pages as components associated with the control, so the designer
				// handles them together with it.
				return (tabControl.Tabs);
			}
		}

		/// <summary>
		/// Gets verbs.
		/// </summary>
		[ComVisible(true)]
		public override DesignerVerbCollection Verbs
		{
			get
			{
				return (verbs);
			}
		}

		#endregion
	}
}

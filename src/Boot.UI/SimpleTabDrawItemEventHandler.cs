using System.Windows.Forms;

namespace Boot.UI
{
	/// <summary>
	/// Represents the method that handles the DrawItem event of a TabControl.
	/// </summary>
    public delegate void SimpleTabDrawItemEventHandler(object sender, SimpleTabDrawItemEventArgs e);
}

namespace Boot.UI
{
	/// <summary>
	/// Enumerator of TabControl modes.
	/// </summary>
	public enum TabDrawMode
	{
		/// <summary>
		/// Normal tabs.
		/// </summary>
		Normal = 0,
		/// <summary>
		/// Gradient tabs.
		/// </summary>
		Gradient = 1
	}
}

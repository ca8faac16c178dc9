namespace Boot.UI
{
	/// <summary>
	/// Enumerator of TabControl layout.
	/// </summary>
	public enum TabsLayout
	{
		/// <summary>
		/// Top.
		/// </summary>
		Top = 0,
		/// <summary>
		/// Bottom.
		/// </summary>
		Bottom = 1,
		/// <summary>
		/// Left.
		/// </summary>
		Left = 2,
		/// <summary>
		/// Right.
		/// </summary>
		Right = 3
	}
}

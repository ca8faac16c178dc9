namespace Boot.UI
{
	/// <summary>
	/// Represents the type of animation used in the tab pages of a TabControl.
	/// </summary>
	public enum AnimationMode
	{
		/// <summary>
		/// No animation is used.
		/// </summary>
		None = 0,
		/// <summary>
		/// Slide animation.
		/// </summary>
		Slide = 1,
		/// <summary>
		/// Fade animation.
		/// </summary>
		Fade = 2
	}
}

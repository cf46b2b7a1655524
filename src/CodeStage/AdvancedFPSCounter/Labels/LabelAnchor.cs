namespace CodeStage.AdvancedFPSCounter.Labels
{
	/// <summary>
	/// Available label anchors.
	/// </summary>
	public enum LabelAnchor : byte
	{
		/// <summary>
		/// On the upper left corner.
		/// </summary>
		UpperLeft,

		/// <summary>
		/// On the upper right corner.
		/// </summary>
		UpperRight,

		/// <summary>
		/// On the lower left corner.
		/// </summary>
		LowerLeft,

		/// <summary>
		/// On the lower right corner.
		/// </summary>
		LowerRight,

		/// <summary>
		/// On the upper screen center.
		/// </summary>
		UpperCenter,

		/// <summary>
		/// On the lower screen center.
		/// </summary>
		LowerCenter
	}
}

namespace CodeStage.AdvancedFPSCounter
{
	/// <summary>
	/// Defines how current app's FPS corresponded with performance levels.
	/// </summary>
	public enum FPSLevel : byte
	{
		/// <summary>
		/// Normal FPS - everything is fine.
		/// </summary>
		Normal,
		
		/// <summary>
		/// Current FPS corresponds to warning level.
		/// </summary>
		Warning,
		
		/// <summary>
		/// Current FPS corresponds to critical level.
		/// </summary>
		Critical
	}
}

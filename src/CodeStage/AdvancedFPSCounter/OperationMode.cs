namespace CodeStage.AdvancedFPSCounter
{
	/// <summary>
	/// Available counter operation modes.
	/// </summary>
	public enum OperationMode : byte
	{
		/// <summary>
		/// Counter is turned off.
		/// </summary>
		Disabled,

		/// <summary>
		/// Counter works without showing anything.
		/// </summary>
		Background,

		/// <summary>
		/// Counter works and is shown.
		/// </summary>
		Normal
	}
}

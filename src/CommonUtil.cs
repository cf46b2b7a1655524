using UnityEngine;

/// <summary>
/// Small helpers shared by the scripts.
/// </summary>
public static class CommonUtil {

	/// <summary>
	/// The number in decimal digits, as used in generated object names ("Group-1").
	/// </summary>
	public static string IntToString(int value)
	{
		return value.ToString ();
	}
}

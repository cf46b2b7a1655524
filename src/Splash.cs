using UnityEngine;

public class Splash : MonoBehaviour {
	/// <summary>
	/// Static so other scripts can ask for the splash panel to be checked again on the next frame.
	/// </summary>
	public static bool Check_Splash;
	public GameObject SplashScene_Pannel;
	// Use this for initialization
	void Start () {
		Check_Splash = true;
	}

	void Update()
	{
		if (Check_Splash) {
			// The panel shows only when Splash is exactly 1; a missing key reads as 0.
			if (PlayerPrefs.GetInt ("Splash") == 1) {
				SplashScene_Pannel.SetActive (true);
			} else {
				SplashScene_Pannel.SetActive (false);
			}
			Check_Splash = false;
		}
	}
}

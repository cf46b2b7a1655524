/*
 * Shows or hides the level panel from the "Levels" pref each time the static Check_Levels is
 * raised, and handles the in-app and close buttons.
 */
using UnityEngine;

public class CheckLevels : MonoBehaviour {
	public GameObject INApp;
	public GameObject ClosePannel;
	public GameObject ClosePannelAnim;
	public static bool Check_Levels;
	// Use this for initialization
	void Start () {
		TittleScreen.CheckSceneLoad = true;
		Check_Levels = true;
	}
	public void IN_App_Button()
	{
		INApp.SetActive (true);
	}

	public void Close()
	{
		ClosePannelAnim.GetComponent<Animation> ().Play ("PopupClose");
		Invoke ("t1", 0.6f);
	}

	/// <summary>
	/// Hides the panel 0.6 seconds after Close so the PopupClose animation can finish.
	/// </summary>
	void t1()
	{
		ClosePannel.SetActive (false);
	}
	public GameObject LevelScene_Pannel;
	void Update()
	{
		// The flag makes this a one-shot check; other code sets it true to force a re-read on the
		// next frame.
		if (Check_Levels) {
			if (PlayerPrefs.GetInt ("Levels") == 1) {
				print ("y");
				LevelScene_Pannel.SetActive (true);
			} else {
				print ("n");
				LevelScene_Pannel.SetActive (false);
			}
			Check_Levels = false;
		}
	}
}

/*
 * Uses the same one-shot pattern as the level check. While Check_Main is raised, the next Update
 * shows both main scene objects when the "Main" pref is 1, hides them otherwise, then clears the
 * flag.
 */
using UnityEngine;

public class CheckMain : MonoBehaviour {
	public static bool Check_Main;
	public GameObject MainScene;
	public GameObject MainScene_Pannel;
	// Use this for initialization
	void Start () {
		Check_Main = true;
	}

	void Update()
	{
		if (Check_Main) {
			if (PlayerPrefs.GetInt ("Main") == 1) {
				MainScene.SetActive (true);
				MainScene_Pannel.SetActive (true);
			} else {
				MainScene.SetActive (false);
				MainScene_Pannel.SetActive (false);
			}
			Check_Main = false;
		}
	}
	void Leader_Board()
	{
		PlayerPrefs.SetInt ("LB_Check", 1);
	}
}

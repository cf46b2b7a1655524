/*
 * Shows one of six glass objects from saved preferences while a shared static flag is up, and
 * reports the result through two static flags on CarPaintResetCode. Update applies the choice and
 * queues t1 each frame the flag is set, and t1 clears the flag about two seconds later.
 */
using UnityEngine;

public class GlassPlayerprefs : MonoBehaviour {

	/// <summary>
	/// Static and shared by every instance. This class only lowers it, so the refresh begins when
	/// other code raises it.
	/// </summary>
	public static bool Glass_Check = false;
	public GameObject[] Glass;

	void Update()
	{
		if (Glass_Check){
			// Glass1 to Glass6 are checked in order and the first key equal to 1 wins. Every
			// matching branch sets Check_Not_Glass true.
			if (PlayerPrefs.GetInt ("Glass1") == 1) {
				CarPaintResetCode.Check_Not_Glass = true;
				Glass [0].SetActive (true);
				Glass [1].SetActive (false);
				Glass [2].SetActive (false);
				Glass [3].SetActive (false);
				Glass [4].SetActive (false);
				Glass [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Glass2") == 1) {
				CarPaintResetCode.Check_Not_Glass = true;
				Glass [0].SetActive (false);
				Glass [1].SetActive (true);
				Glass [2].SetActive (false);
				Glass [3].SetActive (false);
				Glass [4].SetActive (false);
				Glass [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Glass3") == 1) {
				CarPaintResetCode.Check_Not_Glass = true;
				Glass [0].SetActive (false);
				Glass [1].SetActive (false);
				Glass [2].SetActive (true);
				Glass [3].SetActive (false);
				Glass [4].SetActive (false);
				Glass [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Glass4") == 1) {
				CarPaintResetCode.Check_Not_Glass = true;
				Glass [0].SetActive (false);
				Glass [1].SetActive (false);
				Glass [2].SetActive (false);
				Glass [3].SetActive (true);
				Glass [4].SetActive (false);
				Glass [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Glass5") == 1) {
				CarPaintResetCode.Check_Not_Glass = true;
				Glass [0].SetActive (false);
				Glass [1].SetActive (false);
				Glass [2].SetActive (false);
				Glass [3].SetActive (false);
				Glass [4].SetActive (true);
				Glass [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Glass6") == 1) {
				CarPaintResetCode.Check_Not_Glass = true;
				Glass [0].SetActive (false);
				Glass [1].SetActive (false);
				Glass [2].SetActive (false);
				Glass [3].SetActive (false);
				Glass [4].SetActive (false);
				Glass [5].SetActive (true);
			} else {
				// Reached when no Glass key is 1, including a fresh install where missing keys
				// read as 0. All six glass objects are hidden and Check_Select_Glass is raised
				// instead of Check_Not_Glass.
				CarPaintResetCode.Check_Select_Glass = true;
				Glass [0].SetActive (false);
				Glass [1].SetActive (false);
				Glass [2].SetActive (false);
				Glass [3].SetActive (false);
				Glass [4].SetActive (false);
				Glass [5].SetActive (false);
			}
		
			// Re-queued every frame while the flag is up. The first call ends the refresh about
			// two seconds in.
			Invoke ("t1", 2f);
		}
	}

	void t1()
	{
		Glass_Check = false;
	}
}

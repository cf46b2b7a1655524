/*
 * While the static BrushCheck is true, this shows one of six brush objects, chosen from saved
 * PlayerPrefs flags, and hides the rest.
 */
using UnityEngine;

public class BrushPlayerpref : MonoBehaviour {
	public static bool BrushCheck = false;
	/// <summary>
	/// Needs at least six elements, because indexes 0 to 5 are set directly.
	/// </summary>
	public GameObject[] Brush;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (BrushCheck) {
		// Keys are tested from Brush1 to Brush6 and the first one stored as 1 wins. A missing key
		// reads as 0, so when none is 1 the brushes keep their current state.
		if (PlayerPrefs.GetInt ("Brush1") == 1) {
		
			Brush [0].SetActive (true);
			Brush [1].SetActive (false);
			Brush [2].SetActive (false);
			Brush [3].SetActive (false);
			Brush [4].SetActive (false);
			Brush [5].SetActive (false);
		} else if (PlayerPrefs.GetInt ("Brush2") == 1) {
			Brush [0].SetActive (false);
			Brush [1].SetActive (true);
			Brush [2].SetActive (false);
			Brush [3].SetActive (false);
			Brush [4].SetActive (false);
			Brush [5].SetActive (false);
		} else if (PlayerPrefs.GetInt ("Brush3") == 1) {
			Brush [0].SetActive (false);
			Brush [1].SetActive (false);
			Brush [2].SetActive (true);
			Brush [3].SetActive (false);
			Brush [4].SetActive (false);
			Brush [5].SetActive (false);
		} else if (PlayerPrefs.GetInt ("Brush4") == 1) {
			Brush [0].SetActive (false);
			Brush [1].SetActive (false);
			Brush [2].SetActive (false);
			Brush [3].SetActive (true);
			Brush [4].SetActive (false);
			Brush [5].SetActive (false);
		} else if (PlayerPrefs.GetInt ("Brush5") == 1) {
			Brush [0].SetActive (false);
			Brush [1].SetActive (false);
			Brush [2].SetActive (false);
			Brush [3].SetActive (false);
			Brush [4].SetActive (true);
			Brush [5].SetActive (false);
		} else if (PlayerPrefs.GetInt ("Brush6") == 1) {
			Brush [0].SetActive (false);
			Brush [1].SetActive (false);
			Brush [2].SetActive (false);
			Brush [3].SetActive (false);
			Brush [4].SetActive (false);
			Brush [5].SetActive (true);
		}
		// This runs on every frame while BrushCheck is true, and each run schedules another t1.
		// The earliest call lands two seconds after the check began and clears the flag, which
		// ends the refresh.
		Invoke ("t1", 2f);
	}
	}
	void t1()
	{
		BrushCheck = false;
	}

}

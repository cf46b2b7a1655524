/*
 * Shows one of six dryer objects, chosen from stored flags, while the static DryerCheck flag is
 * raised.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Dryer_PlayerPrefs : MonoBehaviour {

	public GameObject[] Dryer;
	public static bool DryerCheck = false;
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update ()
	{
		// The else-if chain picks the lowest n whose key Dryern is exactly 1. If Dryer2 and Dryer5
		// are both 1, only element 1 shows. If no key is 1, all six objects keep their current
		// state.
		if (DryerCheck) {
			if (PlayerPrefs.GetInt ("Dryer1") == 1) {
				Dryer [0].SetActive (true);
				Dryer [1].SetActive (false);
				Dryer [2].SetActive (false);
				Dryer [3].SetActive (false);
				Dryer [4].SetActive (false);
				Dryer [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Dryer2") == 1) {
				Dryer [0].SetActive (false);
				Dryer [1].SetActive (true);
				Dryer [2].SetActive (false);
				Dryer [3].SetActive (false);
				Dryer [4].SetActive (false);
				Dryer [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Dryer3") == 1) {
				Dryer [0].SetActive (false);
				Dryer [1].SetActive (false);
				Dryer [2].SetActive (true);
				Dryer [3].SetActive (false);
				Dryer [4].SetActive (false);
				Dryer [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Dryer4") == 1) {
				Dryer [0].SetActive (false);
				Dryer [1].SetActive (false);
				Dryer [2].SetActive (false);
				Dryer [3].SetActive (true);
				Dryer [4].SetActive (false);
				Dryer [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Dryer5") == 1) {
				Dryer [0].SetActive (false);
				Dryer [1].SetActive (false);
				Dryer [2].SetActive (false);
				Dryer [3].SetActive (false);
				Dryer [4].SetActive (true);
				Dryer [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Dryer6") == 1) {
				Dryer [0].SetActive (false);
				Dryer [1].SetActive (false);
				Dryer [2].SetActive (false);
				Dryer [3].SetActive (false);
				Dryer [4].SetActive (false);
				Dryer [5].SetActive (true);
			}

			// This runs on every frame while the flag holds, so the selection is reapplied until
			// the first scheduled t1 clears DryerCheck, two seconds after the first such frame.
			Invoke ("t1", 2f);
		}
	}
	void t1()
	{
		DryerCheck = false;
	}
}

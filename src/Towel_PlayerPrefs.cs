/*
 * While the shared TowelCheck flag is set, shows the first of six towel objects whose "TowelN" key
 * holds 1 and hides the other five. When no key holds 1, the objects are left untouched. t1 clears
 * the flag about two seconds after checking starts.
 */
using UnityEngine;

public class Towel_PlayerPrefs : MonoBehaviour
{
	public GameObject[] Towel;
	public static bool TowelCheck = false;
	// Use this for initialization
	void Start () {
		
	}

	
	// Update is called once per frame
	void Update () {
		if (TowelCheck) {
			// Towel1 is tested first, so the lowest-numbered key set to 1 decides which towel
			// appears.
			if (PlayerPrefs.GetInt ("Towel1") == 1) {
				
				Towel [0].SetActive (true);
				Towel [1].SetActive (false);
				Towel [2].SetActive (false);
				Towel [3].SetActive (false);
				Towel [4].SetActive (false);
				Towel [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Towel2") == 1) {
				
				Towel [0].SetActive (false);
				Towel [1].SetActive (true);
				Towel [2].SetActive (false);
				Towel [3].SetActive (false);
				Towel [4].SetActive (false);
				Towel [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Towel3") == 1) {
				
				Towel [0].SetActive (false);
				Towel [1].SetActive (false);
				Towel [2].SetActive (true);
				Towel [3].SetActive (false);
				Towel [4].SetActive (false);
				Towel [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Towel4") == 1) {
				
				Towel [0].SetActive (false);
				Towel [1].SetActive (false);
				Towel [2].SetActive (false);
				Towel [3].SetActive (true);
				Towel [4].SetActive (false);
				Towel [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Towel5") == 1) {
				
				Towel [0].SetActive (false);
				Towel [1].SetActive (false);
				Towel [2].SetActive (false);
				Towel [3].SetActive (false);
				Towel [4].SetActive (true);
				Towel [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Towel6") == 1) {
				
				Towel [0].SetActive (false);
				Towel [1].SetActive (false);
				Towel [2].SetActive (false);
				Towel [3].SetActive (false);
				Towel [4].SetActive (false);
				Towel [5].SetActive (true);
			} 		
			// This is scheduled each frame while the flag is set, so the choice is re-applied for
			// roughly two seconds until the first t1 runs.
			Invoke ("t1", 2f);
		}
	}

	void t1(){
		TowelCheck = false;
	}
}

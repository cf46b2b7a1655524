/*
 * While the shared SprayCheck flag is set, shows one of six spray objects, the first whose
 * "SprayN" key holds 1, and hides the rest. If no key holds 1, the objects keep their current
 * state. t1 clears the flag about two seconds after the check starts.
 */
using UnityEngine;

public class SprayPlayerPref : MonoBehaviour
{
	public GameObject[] Spray;
	public static bool SprayCheck = false;

	// Use this for initialization
	void Start () {


	}
	
	// Update is called once per frame
	void Update () {
		if (SprayCheck) {
			// Spray1 is tested first, so when several keys hold 1 the lowest number is shown.
			if (PlayerPrefs.GetInt ("Spray1") == 1) {
				
				Spray [0].SetActive (true);
				Spray [1].SetActive (false);
				Spray [2].SetActive (false);
				Spray [3].SetActive (false);
				Spray [4].SetActive (false);
				Spray [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Spray2") == 1) {
				
				Spray [0].SetActive (false);
				Spray [1].SetActive (true);
				Spray [2].SetActive (false);
				Spray [3].SetActive (false);
				Spray [4].SetActive (false);
				Spray [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Spray3") == 1) {
				
				Spray [0].SetActive (false);
				Spray [1].SetActive (false);
				Spray [2].SetActive (true);
				Spray [3].SetActive (false);
				Spray [4].SetActive (false);
				Spray [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Spray4") == 1) {
				
				Spray [0].SetActive (false);
				Spray [1].SetActive (false);
				Spray [2].SetActive (false);
				Spray [3].SetActive (true);
				Spray [4].SetActive (false);
				Spray [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Spray5") == 1) {
				
				Spray [0].SetActive (false);
				Spray [1].SetActive (false);
				Spray [2].SetActive (false);
				Spray [3].SetActive (false);
				Spray [4].SetActive (true);
				Spray [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Spray6") == 1) {
				
				Spray [0].SetActive (false);
				Spray [1].SetActive (false);
				Spray [2].SetActive (false);
				Spray [3].SetActive (false);
				Spray [4].SetActive (false);
				Spray [5].SetActive (true);
			} 		
			// This is scheduled every frame while the flag is set, so the selection repeats for
			// about two seconds until the earliest scheduled t1 clears it.
			Invoke ("t1", 2f);
		}
	}

	void t1(){
		SprayCheck = false;
	}
}

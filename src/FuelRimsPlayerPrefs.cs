/*
 * Shows exactly one of six rim objects, chosen from saved preferences, and keeps applying that
 * choice every frame for about two seconds after the scene starts. Start raises a private flag,
 * Update applies the saved choice and queues t1 while the flag is up, and t1 lowers the flag.
 */
using UnityEngine;

public class FuelRimsPlayerPrefs : MonoBehaviour {

	/// <summary>
	/// Gates the work in Update. It is true from Start until the first queued t1 runs.
	/// </summary>
	private bool Rims_Check;
	public GameObject[] Rims;

	void Start()
	{
		Rims_Check = true;
	}

	void Update()
	{
		if (Rims_Check) {
			// D_Rims1 to D_Rims6 are tested in order and the first equal to 1 wins. For example,
			// if D_Rims2 and D_Rims5 are both 1, only Rims[1] is shown. If none is 1 (a missing
			// key reads as 0), no rim is changed. Rims needs at least six entries.
			if (PlayerPrefs.GetInt ("D_Rims1") == 1) {
				Rims [0].SetActive (true);
				Rims [1].SetActive (false);
				Rims [2].SetActive (false);
				Rims [3].SetActive (false);
				Rims [4].SetActive (false);
				Rims [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("D_Rims2") == 1) {
				Rims [0].SetActive (false);
				Rims [1].SetActive (true);
				Rims [2].SetActive (false);
				Rims [3].SetActive (false);
				Rims [4].SetActive (false);
				Rims [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("D_Rims3") == 1) {
				Rims [0].SetActive (false);
				Rims [1].SetActive (false);
				Rims [2].SetActive (true);
				Rims [3].SetActive (false);
				Rims [4].SetActive (false);
				Rims [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("D_Rims4") == 1) {
				Rims [0].SetActive (false);
				Rims [1].SetActive (false);
				Rims [2].SetActive (false);
				Rims [3].SetActive (true);
				Rims [4].SetActive (false);
				Rims [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("D_Rims5") == 1) {
				Rims [0].SetActive (false);
				Rims [1].SetActive (false);
				Rims [2].SetActive (false);
				Rims [3].SetActive (false);
				Rims [4].SetActive (true);
				Rims [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("D_Rims6") == 1) {
				Rims [0].SetActive (false);
				Rims [1].SetActive (false);
				Rims [2].SetActive (false);
				Rims [3].SetActive (false);
				Rims [4].SetActive (false);
				Rims [5].SetActive (true);
			} 
		
			// A call is queued on every frame the flag is up. The first one lands about two
			// seconds in and lowers the flag, and the later ones only lower it again.
			Invoke ("t1", 2f);
		}
	}

	void t1()
	{
		Rims_Check = false;
	}
}

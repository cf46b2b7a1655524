/*
 * Shows one of six spoiler objects, chosen by saved preferences, whenever a shared static flag is
 * raised, and stops checking about two seconds later. Update works only while the flag is up and
 * queues t1 on each such frame, and t1 lowers the flag.
 */
using UnityEngine;

public class Fueling_Spoiler_PPF : MonoBehaviour {

	/// <summary>
	/// Static, so every instance reads and clears the same flag. Nothing in this class sets it
	/// true, so a refresh starts only after other code raises it.
	/// </summary>
	public static bool Spoiler_Check=false;

	public GameObject[] Spoiler;

	void Update()
	{
		if (Spoiler_Check){
			// F_Spoiler1 to F_Spoiler6 are tried in order and the first key equal to 1 decides
			// which spoiler shows. With no key at 1, every spoiler keeps its current active state.
			// The array needs six entries.
			if (PlayerPrefs.GetInt ("F_Spoiler1") == 1) {
				Spoiler [0].SetActive (true);
				Spoiler [1].SetActive (false);
				Spoiler [2].SetActive (false);
				Spoiler [3].SetActive (false);
				Spoiler [4].SetActive (false);
				Spoiler [5].SetActive (false);
			} 
			else if (PlayerPrefs.GetInt ("F_Spoiler2") == 1) {
				Spoiler [0].SetActive (false);
				Spoiler [1].SetActive (true);
				Spoiler [2].SetActive (false);
				Spoiler [3].SetActive (false);
				Spoiler [4].SetActive (false);
				Spoiler [5].SetActive (false);
			} 
			else if (PlayerPrefs.GetInt ("F_Spoiler3") == 1) {
				Spoiler [0].SetActive (false);
				Spoiler [1].SetActive (false);
				Spoiler [2].SetActive (true);
				Spoiler [3].SetActive (false);
				Spoiler [4].SetActive (false);
				Spoiler [5].SetActive (false);
			} 
			else if (PlayerPrefs.GetInt ("F_Spoiler4") == 1) {
				Spoiler [0].SetActive (false);
				Spoiler [1].SetActive (false);
				Spoiler [2].SetActive (false);
				Spoiler [3].SetActive (true);
				Spoiler [4].SetActive (false);
				Spoiler [5].SetActive (false);
			} 
			else if (PlayerPrefs.GetInt ("F_Spoiler5") == 1) {
				Spoiler [0].SetActive (false);
				Spoiler [1].SetActive (false);
				Spoiler [2].SetActive (false);
				Spoiler [3].SetActive (false);
				Spoiler [4].SetActive (true);
				Spoiler [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("F_Spoiler6") == 1) {
				Spoiler [0].SetActive (false);
				Spoiler [1].SetActive (false);
				Spoiler [2].SetActive (false);
				Spoiler [3].SetActive (false);
				Spoiler [4].SetActive (false);
				Spoiler [5].SetActive (true);
			}
			// The first queued t1, about two seconds after the flag was first seen up, clears it
			// for every instance. Calls queued on later frames clear it again when they land.
			Invoke ("t1", 2f);
		}
	}

	void t1()
	{
		Spoiler_Check = false;
	}
}

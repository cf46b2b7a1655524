/*
 * Activates one of six hammer objects from saved preferences while a shared static flag is up, and
 * stops about two seconds after the flag is first seen. Update picks the hammer and queues t1 each
 * frame, and t1 lowers the flag.
 */
using UnityEngine;

public class HammerPlayerpref : MonoBehaviour {

	/// <summary>
	/// Static, so one flag serves all instances. Only other code can raise it, since this class
	/// only clears it.
	/// </summary>
	public static bool HammerCheck = false;
	public GameObject[] Hammer;

	void Start()
	{
	}

	void Update()
	{
		if (HammerCheck){
			// Hammer1 to Hammer6 are checked in order and the first key equal to 1 decides. For
			// example, Hammer4 and Hammer6 both at 1 shows only Hammer[3]. With none at 1, all six
			// keep their state. Hammer needs six entries.
			if (PlayerPrefs.GetInt ("Hammer1") == 1) {
				Hammer [0].SetActive (true);
				Hammer [1].SetActive (false);
				Hammer [2].SetActive (false);
				Hammer [3].SetActive (false);
				Hammer [4].SetActive (false);
				Hammer [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Hammer2") == 1) {
				Hammer [0].SetActive (false);
				Hammer [1].SetActive (true);
				Hammer [2].SetActive (false);
				Hammer [3].SetActive (false);
				Hammer [4].SetActive (false);
				Hammer [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Hammer3") == 1) {
				Hammer [0].SetActive (false);
				Hammer [1].SetActive (false);
				Hammer [2].SetActive (true);
				Hammer [3].SetActive (false);
				Hammer [4].SetActive (false);
				Hammer [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Hammer4") == 1) {
				Hammer [0].SetActive (false);
				Hammer [1].SetActive (false);
				Hammer [2].SetActive (false);
				Hammer [3].SetActive (true);
				Hammer [4].SetActive (false);
				Hammer [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Hammer5") == 1) {
				Hammer [0].SetActive (false);
				Hammer [1].SetActive (false);
				Hammer [2].SetActive (false);
				Hammer [3].SetActive (false);
				Hammer [4].SetActive (true);
				Hammer [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Hammer6") == 1) {
				Hammer [0].SetActive (false);
				Hammer [1].SetActive (false);
				Hammer [2].SetActive (false);
				Hammer [3].SetActive (false);
				Hammer [4].SetActive (false);
				Hammer [5].SetActive (true);
			}
		
			// Queued on every frame the flag is up. The first arrival, two seconds later, lowers
			// it.
			Invoke ("t1", 2f);
		}
	}

	void t1()
	{
		HammerCheck = false;
	}
}

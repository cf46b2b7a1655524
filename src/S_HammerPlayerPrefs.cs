/*
 * While the static HammerCheck flag is raised, Update reads S_Hammer1 to S_Hammer6 in order. It
 * shows the hammer object for the first key equal to 1 and hides the rest. If no key is 1, nothing
 * changes, since there is no else branch. Each frame the flag stays up queues t1 two seconds
 * later, and t1 lowers the flag.
 */
using UnityEngine;

public class S_HammerPlayerPrefs : MonoBehaviour {

	/// <summary>
	/// Needs at least six entries; index i matches key S_Hammer(i+1).
	/// </summary>
	public GameObject[] Hammer;
	/// <summary>
	/// Static so other scripts can raise it. It stays true until a queued t1 call runs, and the
	/// selection repeats every frame until then.
	/// </summary>
	public static bool HammerCheck = false;

	void Update () {
		if(HammerCheck == true) {

			// The lowest matching key wins. For example, if S_Hammer1 and S_Hammer6 are both 1,
			// Hammer[0] is shown.
			if(PlayerPrefs.GetInt("S_Hammer1") == 1) {
				Hammer[0].SetActive(true);
				Hammer[1].SetActive(false);
				Hammer[2].SetActive(false);
				Hammer[3].SetActive(false);
				Hammer[4].SetActive(false);
				Hammer[5].SetActive(false);
			} else if (PlayerPrefs.GetInt("S_Hammer2") == 1) {
				Hammer[0].SetActive(false);
				Hammer[1].SetActive(true);
				Hammer[2].SetActive(false);
				Hammer[3].SetActive(false);
				Hammer[4].SetActive(false);
				Hammer[5].SetActive(false);
			} else if (PlayerPrefs.GetInt("S_Hammer3") == 1) {
				Hammer[0].SetActive(false);
				Hammer[1].SetActive(false);
				Hammer[2].SetActive(true);
				Hammer[3].SetActive(false);
				Hammer[4].SetActive(false);
				Hammer[5].SetActive(false);
			} else if (PlayerPrefs.GetInt("S_Hammer4") == 1) {
				Hammer[0].SetActive(false);
				Hammer[1].SetActive(false);
				Hammer[2].SetActive(false);
				Hammer[3].SetActive(true);
				Hammer[4].SetActive(false);
				Hammer[5].SetActive(false);
			} else if (PlayerPrefs.GetInt("S_Hammer5") == 1) {
				Hammer[0].SetActive(false);
				Hammer[1].SetActive(false);
				Hammer[2].SetActive(false);
				Hammer[3].SetActive(false);
				Hammer[4].SetActive(true);
				Hammer[5].SetActive(false);
			} else if (PlayerPrefs.GetInt("S_Hammer6") == 1) {
				Hammer[0].SetActive(false);
				Hammer[1].SetActive(false);
				Hammer[2].SetActive(false);
				Hammer[3].SetActive(false);
				Hammer[4].SetActive(false);
				Hammer[5].SetActive(true);
			} 
			// Queued again on every frame the flag is true; the extra calls only set false again.
			Invoke("t1",2f);
		}
	}

	void t1 () {
		HammerCheck = false;
	}
}

/*
 * While the static Brushs flag is raised, Update checks the saved keys S_Brush1 to S_Brush6 in
 * order. It shows the brush object for the first key equal to 1 and hides the other five. Unlike
 * the rim selector, there is no fallback branch: if no key is 1, the objects keep their current
 * states. Every frame the flag is up also schedules t1 two seconds later, which lowers it.
 */
using UnityEngine;

public class S_BrushPlayerPrefs : MonoBehaviour {

	/// <summary>
	/// Needs at least six entries; index i matches key S_Brush(i+1).
	/// </summary>
	public GameObject[] Brush;
	/// <summary>
	/// Static so other scripts can raise it; it stays true until a queued t1 fires.
	/// </summary>
	public static bool Brushs = false;

	void Update () {
		if(Brushs == true) {
			// The lowest-numbered key equal to 1 wins. For example, if S_Brush3 and S_Brush5 are
			// both 1, only Brush[2] is shown.
			if(PlayerPrefs.GetInt("S_Brush1") == 1) {
				Brush[0].SetActive(true);
				Brush[1].SetActive(false);
				Brush[2].SetActive(false);
				Brush[3].SetActive(false);
				Brush[4].SetActive(false);
				Brush[5].SetActive(false);
			} else if (PlayerPrefs.GetInt("S_Brush2") == 1) {
				Brush[0].SetActive(false);
				Brush[1].SetActive(true);
				Brush[2].SetActive(false);
				Brush[3].SetActive(false);
				Brush[4].SetActive(false);
				Brush[5].SetActive(false);
			} else if (PlayerPrefs.GetInt("S_Brush3") == 1) {
				Brush[0].SetActive(false);
				Brush[1].SetActive(false);
				Brush[2].SetActive(true);
				Brush[3].SetActive(false);
				Brush[4].SetActive(false);
				Brush[5].SetActive(false);
			} else if (PlayerPrefs.GetInt("S_Brush4") == 1) {
				Brush[0].SetActive(false);
				Brush[1].SetActive(false);
				Brush[2].SetActive(false);
				Brush[3].SetActive(true); 
				Brush[4].SetActive(false);
				Brush[5].SetActive(false);
			} else if (PlayerPrefs.GetInt("S_Brush5") == 1) {
				Brush[0].SetActive(false);
				Brush[1].SetActive(false);
				Brush[2].SetActive(false);
				Brush[3].SetActive(false);
				Brush[4].SetActive(true);
				Brush[5].SetActive(false);
			} else if (PlayerPrefs.GetInt("S_Brush6") == 1) {
				Brush[0].SetActive(false);
				Brush[1].SetActive(false);
				Brush[2].SetActive(false);
				Brush[3].SetActive(false);
				Brush[4].SetActive(false);
				Brush[5].SetActive(true);
			} 
			// Scheduled on each frame while the flag is true, so several t1 calls can pile up;
			// each one just sets the flag false.
			Invoke("t1",2f);
		}
	}

	void t1 () {
		Brushs = false;
	}
}

/*
 * While the static Rims_Check flag is raised, Update runs every frame and checks the saved keys
 * Rims1 to Rims6. It shows the rim object for the first key that equals 1, hides the other five,
 * and writes D_Rims1 to D_Rims6 so that only the shown rim's key is 1. If no key is 1, it hides
 * all six rims, zeroes every D key and raises CarPaintResetCode.Check_Select_Rims instead of
 * Check_Not_Rims. Each frame the flag stays raised also schedules t1 two seconds later, and t1
 * lowers the flag.
 */
using UnityEngine;

public class RimsPlayerPrefs : MonoBehaviour {

	/// <summary>
	/// Needs at least six entries; index i is paired with the saved key Rims(i+1) and the written
	/// key D_Rims(i+1).
	/// </summary>
	public GameObject[] Rims;
	/// <summary>
	/// Static so other scripts can raise it. It stays true until a t1 call fires, so the branch
	/// below repeats on every frame of that window.
	/// </summary>
	public static bool Rims_Check = false;

	void Update () {
		if(Rims_Check == true) {

			// Keys are tested in order 1 to 6, so the lowest one wins. For example, if Rims2 and
			// Rims4 are both 1, Rims[1] is shown and only D_Rims2 becomes 1. A key that was never
			// saved reads as 0.
			if(PlayerPrefs.GetInt("Rims1") == 1) {
				CarPaintResetCode.Check_Not_Rims = true;
				Rims[0].SetActive(true);
				Rims[1].SetActive(false);
				Rims[2].SetActive(false);
				Rims[3].SetActive(false);
				Rims[4].SetActive(false);
				Rims[5].SetActive(false);

				// The D keys always end up one-hot for the chosen rim, or all zero in the fallback
				// branch.
				PlayerPrefs.SetInt("D_Rims1",1);
				PlayerPrefs.SetInt("D_Rims2",0);
				PlayerPrefs.SetInt("D_Rims3",0);
				PlayerPrefs.SetInt("D_Rims4",0);
				PlayerPrefs.SetInt("D_Rims5",0);
				PlayerPrefs.SetInt("D_Rims6",0);

			} else if (PlayerPrefs.GetInt("Rims2") == 1) {
				CarPaintResetCode.Check_Not_Rims = true;
				Rims[0].SetActive(false);
				Rims[1].SetActive(true);
				Rims[2].SetActive(false);
				Rims[3].SetActive(false);
				Rims[4].SetActive(false);
				Rims[5].SetActive(false);

				PlayerPrefs.SetInt("D_Rims1",0);
				PlayerPrefs.SetInt("D_Rims2",1);
				PlayerPrefs.SetInt("D_Rims3",0);
				PlayerPrefs.SetInt("D_Rims4",0);
				PlayerPrefs.SetInt("D_Rims5",0);
				PlayerPrefs.SetInt("D_Rims6",0);

			} else if (PlayerPrefs.GetInt("Rims3") == 1) {
				CarPaintResetCode.Check_Not_Rims = true;
				Rims[0].SetActive(false);
				Rims[1].SetActive(false);
				Rims[2].SetActive(true);
				Rims[3].SetActive(false);
				Rims[4].SetActive(false);
				Rims[5].SetActive(false);

				PlayerPrefs.SetInt("D_Rims1",0);
				PlayerPrefs.SetInt("D_Rims2",0);
				PlayerPrefs.SetInt("D_Rims3",1);
				PlayerPrefs.SetInt("D_Rims4",0);
				PlayerPrefs.SetInt("D_Rims5",0);
				PlayerPrefs.SetInt("D_Rims6",0);

			} else if (PlayerPrefs.GetInt("Rims4") == 1) {
				CarPaintResetCode.Check_Not_Rims = true;
				Rims[0].SetActive(false);
				Rims[1].SetActive(false);
				Rims[2].SetActive(false);
				Rims[3].SetActive(true);
				Rims[4].SetActive(false);
				Rims[5].SetActive(false);

				PlayerPrefs.SetInt("D_Rims1",0);
				PlayerPrefs.SetInt("D_Rims2",0);
				PlayerPrefs.SetInt("D_Rims3",0);
				PlayerPrefs.SetInt("D_Rims4",1);
				PlayerPrefs.SetInt("D_Rims5",0);
				PlayerPrefs.SetInt("D_Rims6",0);

			} else if (PlayerPrefs.GetInt("Rims5") == 1) {
				CarPaintResetCode.Check_Not_Rims = true;
				Rims[0].SetActive(false);
				Rims[1].SetActive(false);
				Rims[2].SetActive(false);
				Rims[3].SetActive(false);
				Rims[4].SetActive(true);
				Rims[5].SetActive(false);

				PlayerPrefs.SetInt("D_Rims1",0);
				PlayerPrefs.SetInt("D_Rims2",0);
				PlayerPrefs.SetInt("D_Rims3",0);
				PlayerPrefs.SetInt("D_Rims4",0);
				PlayerPrefs.SetInt("D_Rims5",1);
				PlayerPrefs.SetInt("D_Rims6",0);

			} else if (PlayerPrefs.GetInt("Rims6") == 1) {
				CarPaintResetCode.Check_Not_Rims = true;
				Rims[0].SetActive(false);
				Rims[1].SetActive(false);
				Rims[2].SetActive(false);
				Rims[3].SetActive(false);
				Rims[4].SetActive(false);
				Rims[5].SetActive(true);

				PlayerPrefs.SetInt("D_Rims1",0);
				PlayerPrefs.SetInt("D_Rims2",0);
				PlayerPrefs.SetInt("D_Rims3",0);
				PlayerPrefs.SetInt("D_Rims4",0);
				PlayerPrefs.SetInt("D_Rims5",0);
				PlayerPrefs.SetInt("D_Rims6",1);

			} else {
				// Reached when none of Rims1 to Rims6 is 1, so every rim is hidden.
				CarPaintResetCode.Check_Select_Rims = true;
				Rims[0].SetActive(false);
				Rims[1].SetActive(false);
				Rims[2].SetActive(false);
				Rims[3].SetActive(false);
				Rims[4].SetActive(false);
				Rims[5].SetActive(false);

				PlayerPrefs.SetInt("D_Rims1",0);
				PlayerPrefs.SetInt("D_Rims2",0);
				PlayerPrefs.SetInt("D_Rims3",0);
				PlayerPrefs.SetInt("D_Rims4",0);
				PlayerPrefs.SetInt("D_Rims5",0);
				PlayerPrefs.SetInt("D_Rims6",0);
			}

			// This is scheduled again on every frame the flag is true, so several t1 calls can be
			// queued. The first one lowers the flag and the later ones set it false again.
			Invoke("t1",2f);

		}
	}

	void t1 () {
		Rims_Check = false;
	}

}

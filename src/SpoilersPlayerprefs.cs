/*
 * Reads the saved spoiler keys, shows the matching one of the first six Spoilers objects and hides
 * the rest. When no key is set, it hides all six and raises
 * CarPaintResetCode.Check_Select_Spoilers instead. It repeats on every frame until a timer lowers
 * the flag, about two seconds after the first pass.
 */
using UnityEngine;

/// <summary>
/// Shows the saved spoiler choice while the static Spoiler_Check is raised from outside this class.
/// Spoilers needs at least six entries.
/// </summary>
public class SpoilersPlayerprefs : MonoBehaviour {

	/// <summary>
	/// Static and public so that another script can raise it; in this class only t1 lowers it.
	/// </summary>
	public static bool Spoiler_Check = false;
	public GameObject[] Spoilers;

	void Update()
	{
		if (Spoiler_Check){
			// Spoiler1 to Spoiler6 are tested in order, and the first one equal to 1 wins. Each hit
			// also raises CarPaintResetCode.Check_Not_Spoilers.
			if (PlayerPrefs.GetInt ("Spoiler1") == 1) {
				CarPaintResetCode.Check_Not_Spoilers = true;
				Spoilers [0].SetActive (true);
				Spoilers [1].SetActive (false);
				Spoilers [2].SetActive (false);
				Spoilers [3].SetActive (false);
				Spoilers [4].SetActive (false);
				Spoilers [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Spoiler2") == 1) {
				CarPaintResetCode.Check_Not_Spoilers = true;
				Spoilers [0].SetActive (false);
				Spoilers [1].SetActive (true);
				Spoilers [2].SetActive (false);
				Spoilers [3].SetActive (false);
				Spoilers [4].SetActive (false);
				Spoilers [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Spoiler3") == 1) {
				CarPaintResetCode.Check_Not_Spoilers = true;
				Spoilers [0].SetActive (false);
				Spoilers [1].SetActive (false);
				Spoilers [2].SetActive (true);
				Spoilers [3].SetActive (false);
				Spoilers [4].SetActive (false);
				Spoilers [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Spoiler4") == 1) {
				CarPaintResetCode.Check_Not_Spoilers = true;
				Spoilers [0].SetActive (false);
				Spoilers [1].SetActive (false);
				Spoilers [2].SetActive (false);
				Spoilers [3].SetActive (true);
				Spoilers [4].SetActive (false);
				Spoilers [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Spoiler5") == 1) {
				CarPaintResetCode.Check_Not_Spoilers = true;
				Spoilers [0].SetActive (false);
				Spoilers [1].SetActive (false);
				Spoilers [2].SetActive (false);
				Spoilers [3].SetActive (false);
				Spoilers [4].SetActive (true);
				Spoilers [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Spoiler6") == 1) {
				CarPaintResetCode.Check_Not_Spoilers = true;
				Spoilers [0].SetActive (false);
				Spoilers [1].SetActive (false);
				Spoilers [2].SetActive (false);
				Spoilers [3].SetActive (false);
				Spoilers [4].SetActive (false);
				Spoilers [5].SetActive (true);
			} else {
				// No key equals 1, which includes the case where none is saved, since a missing
				// key reads as 0: every spoiler is hidden and the select flag is raised instead of
				// Check_Not_Spoilers.
				CarPaintResetCode.Check_Select_Spoilers = true;
				Spoilers [0].SetActive (false);
				Spoilers [1].SetActive (false);
				Spoilers [2].SetActive (false);
				Spoilers [3].SetActive (false);
				Spoilers [4].SetActive (false);
				Spoilers [5].SetActive (false);
			}

			// Queued on each frame the flag is up. The first call, about 2 s of scaled time after
			// the first pass, clears the flag, and the later queued calls only clear it again.
			Invoke ("t1", 2f);
		}
	}

	void t1()
	{
		Spoiler_Check = false;
	}
}

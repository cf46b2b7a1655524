using UnityEngine;

/// <summary>
/// Shows exactly one of six big-sponge objects: the first "Sponge_BigN" key that equals 1, while
/// Sponge_BigCheck is raised. Nothing changes if no key is 1.
/// </summary>
public class Sponge_Big_PlayerPrefs : MonoBehaviour {

	/// <summary>
	/// Needs at least six entries.
	/// </summary>
	public GameObject[] Sponge_Big;
	public static bool Sponge_BigCheck = false;
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update ()
	{
		if (Sponge_BigCheck) {
			if (PlayerPrefs.GetInt ("Sponge_Big1") == 1) {
				Sponge_Big [0].SetActive (true);
				Sponge_Big [1].SetActive (false);
				Sponge_Big [2].SetActive (false);
				Sponge_Big [3].SetActive (false);
				Sponge_Big [4].SetActive (false);
				Sponge_Big [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Sponge_Big2") == 1) {
				Sponge_Big [0].SetActive (false);
				Sponge_Big [1].SetActive (true);
				Sponge_Big [2].SetActive (false);
				Sponge_Big [3].SetActive (false);
				Sponge_Big [4].SetActive (false);
				Sponge_Big [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Sponge_Big3") == 1) {
				Sponge_Big [0].SetActive (false);
				Sponge_Big [1].SetActive (false);
				Sponge_Big [2].SetActive (true);
				Sponge_Big [3].SetActive (false);
				Sponge_Big [4].SetActive (false);
				Sponge_Big [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Sponge_Big4") == 1) {
				Sponge_Big [0].SetActive (false);
				Sponge_Big [1].SetActive (false);
				Sponge_Big [2].SetActive (false);
				Sponge_Big [3].SetActive (true);
				Sponge_Big [4].SetActive (false);
				Sponge_Big [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Sponge_Big5") == 1) {
				Sponge_Big [0].SetActive (false);
				Sponge_Big [1].SetActive (false);
				Sponge_Big [2].SetActive (false);
				Sponge_Big [3].SetActive (false);
				Sponge_Big [4].SetActive (true);
				Sponge_Big [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Sponge_Big6") == 1) {
				Sponge_Big [0].SetActive (false);
				Sponge_Big [1].SetActive (false);
				Sponge_Big [2].SetActive (false);
				Sponge_Big [3].SetActive (false);
				Sponge_Big [4].SetActive (false);
				Sponge_Big [5].SetActive (true);
			}

			// Queued on every frame the flag is set. The first call clears the flag about 2 s
			// later, and the choice is reapplied every frame until then.
			Invoke ("t1", 2f);
		}
	}
	void t1()
	{
		Sponge_BigCheck = false;
	}
}

using UnityEngine;

/// <summary>
/// Shows exactly one of six sponge objects: the first "SpongeN" key that equals 1, while SpongeCheck
/// is raised. Nothing changes if no key is 1.
/// </summary>
public class Sponge_PlayerPrefs : MonoBehaviour {

	/// <summary>
	/// Needs at least six entries.
	/// </summary>
	public GameObject[] Sponge;
	public static bool SpongeCheck = false;
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update ()
	{
		if (SpongeCheck) {
			if (PlayerPrefs.GetInt ("Sponge1") == 1) {
				Sponge [0].SetActive (true);
				Sponge [1].SetActive (false);
				Sponge [2].SetActive (false);
				Sponge [3].SetActive (false);
				Sponge [4].SetActive (false);
				Sponge [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Sponge2") == 1) {
				Sponge [0].SetActive (false);
				Sponge [1].SetActive (true);
				Sponge [2].SetActive (false);
				Sponge [3].SetActive (false);
				Sponge [4].SetActive (false);
				Sponge [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Sponge3") == 1) {
				Sponge [0].SetActive (false);
				Sponge [1].SetActive (false);
				Sponge [2].SetActive (true);
				Sponge [3].SetActive (false);
				Sponge [4].SetActive (false);
				Sponge [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Sponge4") == 1) {
				Sponge [0].SetActive (false);
				Sponge [1].SetActive (false);
				Sponge [2].SetActive (false);
				Sponge [3].SetActive (true);
				Sponge [4].SetActive (false);
				Sponge [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Sponge5") == 1) {
				Sponge [0].SetActive (false);
				Sponge [1].SetActive (false);
				Sponge [2].SetActive (false);
				Sponge [3].SetActive (false);
				Sponge [4].SetActive (true);
				Sponge [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Sponge6") == 1) {
				Sponge [0].SetActive (false);
				Sponge [1].SetActive (false);
				Sponge [2].SetActive (false);
				Sponge [3].SetActive (false);
				Sponge [4].SetActive (false);
				Sponge [5].SetActive (true);
			}

			// Queued on every frame the flag is set. The first call clears the flag about 2 s
			// later, and the choice is reapplied every frame until then.
			Invoke ("t1", 2f);
		}
	}
	void t1()
	{
		SpongeCheck = false;
	}
}

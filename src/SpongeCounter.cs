/*
 * Turns the stored use counts of six sponges into "k/N" progress labels. When a sponge's count
 * reaches its target N (1 to 6 by position), it shows that sponge's lock object, removes the count
 * key, writes 0 to its P_Sponge_N key and raises Unlocked_Items.CheckUnLocked. The public static
 * flag Check_Sponge_Level gates the work. Start sets it, and Update handles everything in a single
 * frame and then clears it, so another script must set it again to refresh the labels.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpongeCounter : MonoBehaviour {

	public Text[] Counter;
	public GameObject[] Locks;

	public static bool Check_Sponge_Level = false;


	// Use this for initialization
	void Start () {
		Check_Sponge_Level = true;
}
	
	// Update is called once per frame
	void Update () {
		// Checks run from low to high threshold and each one overwrites the label, so the highest
		// threshold met wins; for example, C_Sponge4 = 3 writes "1/4", then "2/4", and leaves
		// "3/4".
		if (Check_Sponge_Level) {
			/* Basic Bubbling Sponge */
			if (PlayerPrefs.GetInt ("C_Sponge1") >= 1) {
				Locks [0].SetActive (true); 
				Counter [0].text = "0/1".ToString ();

				// Once the key is deleted, later reads return 0, so a completed sponge starts
				// counting again from zero.
				PlayerPrefs.DeleteKey ("C_Sponge1");
				PlayerPrefs.SetInt ("P_Sponge_1", 0);

				Unlocked_Items.CheckUnLocked = true;
			}

			/* Dry Layer Remover Sponge */
			if (PlayerPrefs.GetInt ("C_Sponge2") >= 1) {
				Counter [1].text = "1/2".ToString ();
			}

			if (PlayerPrefs.GetInt ("C_Sponge2") >= 2) {
				Locks [1].SetActive (true);
				Counter [1].text = "0/2".ToString ();

				PlayerPrefs.DeleteKey ("C_Sponge2");
				PlayerPrefs.SetInt ("P_Sponge_2", 0);

				Unlocked_Items.CheckUnLocked = true;
			}

			/* Wall Sponge */
			if (PlayerPrefs.GetInt ("C_Sponge3") >= 1) {
				Counter [2].text = "1/3".ToString ();
			}

			if (PlayerPrefs.GetInt ("C_Sponge3") >= 2) {
				Counter [2].text = "2/3".ToString ();
			}

			if (PlayerPrefs.GetInt ("C_Sponge3") >= 3) {
				Locks [2].SetActive (true);

				// The label is reset to "0/3" after the key is deleted, so the lock appears with
				// an empty counter. Because the test is >=, a count above 3 is still treated as
				// complete.
				PlayerPrefs.DeleteKey ("C_Sponge3");
				PlayerPrefs.SetInt ("P_Sponge_3", 0);

				Unlocked_Items.CheckUnLocked = true;
				Counter [2].text = "0/3".ToString ();
			}

			/* Window Sponge */
			if (PlayerPrefs.GetInt ("C_Sponge4") >= 1) {
				Counter [3].text = "1/4".ToString ();
			}

			if (PlayerPrefs.GetInt ("C_Sponge4") >= 2) {
				Counter [3].text = "2/4".ToString ();
			}

			if (PlayerPrefs.GetInt ("C_Sponge4") >= 3) {
				Counter [3].text = "3/4".ToString ();
			}

			if (PlayerPrefs.GetInt ("C_Sponge4") >= 4) {
				Locks [3].SetActive (true);

				PlayerPrefs.DeleteKey ("C_Sponge4");
				PlayerPrefs.SetInt ("P_Sponge_4", 0);

				Unlocked_Items.CheckUnLocked = true;
				Counter [3].text = "0/4".ToString ();
			}

			/* Wheel Sponge */
			if (PlayerPrefs.GetInt ("C_Sponge5") >= 1) {
				Counter [4].text = "1/5".ToString ();
			}

			if (PlayerPrefs.GetInt ("C_Sponge5") >= 2) {
				Counter [4].text = "2/5".ToString ();
			}

			if (PlayerPrefs.GetInt ("C_Sponge5") >= 3) {
				Counter [4].text = "3/5".ToString ();
			}

			if (PlayerPrefs.GetInt ("C_Sponge5") >= 4) {
				Counter [4].text = "4/5".ToString ();
			}

			if (PlayerPrefs.GetInt ("C_Sponge5") >= 5) {
				Locks [4].SetActive (true);

				PlayerPrefs.DeleteKey ("C_Sponge5");
				PlayerPrefs.SetInt ("P_Sponge_5", 0);

				Unlocked_Items.CheckUnLocked = true;
				Counter [4].text = "0/5".ToString ();
			}

			/* Final Sponge */
			if (PlayerPrefs.GetInt ("C_Sponge6") >= 1) {
				Counter [5].text = "1/6".ToString ();
			}

			if (PlayerPrefs.GetInt ("C_Sponge6") >= 2) {
				Counter [5].text = "2/6".ToString ();
			}

			if (PlayerPrefs.GetInt ("C_Sponge6") >= 3) {
				Counter [5].text = "3/6".ToString ();
			}

			if (PlayerPrefs.GetInt ("C_Sponge6") >= 4) {
				Counter [5].text = "4/6".ToString ();
			}

			if (PlayerPrefs.GetInt ("C_Sponge6") >= 5) {
				Counter [5].text = "5/6".ToString ();
			}

			if (PlayerPrefs.GetInt ("C_Sponge6") >= 6) {
				Locks [5].SetActive (true);

				PlayerPrefs.DeleteKey ("C_Sponge6");
				PlayerPrefs.SetInt ("P_Sponge_6", 0);

				Unlocked_Items.CheckUnLocked = true;
				Counter [5].text = "0/6".ToString ();
			}

			Check_Sponge_Level = false;
		}
	}
}

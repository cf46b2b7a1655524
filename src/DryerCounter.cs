/*
 * Refreshes the progress labels and locks for six dryers from stored counters, one pass at a time.
 * Start raises the static Check_Dryer_Level flag, and Update does one pass and then clears it;
 * raising the flag again runs another pass. For dryer n, the counter C_Dryern is shown as "k/n".
 * When it reaches n, the dryer's lock shows, the counter is deleted, P_Dryer_n is stored as 0,
 * Unlocked_Items.CheckUnLocked is set and the label resets to "0/n".
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class DryerCounter : MonoBehaviour {

	/// <summary>
	/// Each array is used with six entries, index n-1 for dryer n.
	/// </summary>
	public Text[] Counter;
	public GameObject[] Locks;
	public static bool Check_Dryer_Level = false;
	// Use this for initialization
	void Start () {
		
		Check_Dryer_Level = true;

	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Check_Dryer_Level) {
			// Dryer 1 has no partial label. A missing or zero counter leaves every label as it
			// was.
			if (PlayerPrefs.GetInt ("C_Dryer1") >= 1) {
				Locks [0].SetActive (true);
				Counter [0].text = "0/1".ToString ();
				PlayerPrefs.DeleteKey ("C_Dryer1");
				PlayerPrefs.SetInt ("P_Dryer_1", 0);
				Unlocked_Items.CheckUnLocked = true;
			}
			// These checks are not chained with else, so later ones overwrite earlier text. For
			// example, C_Dryer4 = 2 writes "1/4", then "2/4", and stops there, so the label reads
			// "2/4".
			if (PlayerPrefs.GetInt ("C_Dryer2") >= 1) {
				Counter [1].text = "1/2".ToString ();
			} if (PlayerPrefs.GetInt ("C_Dryer2") >= 2) {
				Locks [1].SetActive (true);
				Counter [1].text = "0/2".ToString ();
				PlayerPrefs.DeleteKey ("C_Dryer2");
				PlayerPrefs.SetInt ("P_Dryer_2", 0);
				Unlocked_Items.CheckUnLocked = true;
			}
			if (PlayerPrefs.GetInt ("C_Dryer3") >= 1) {
				Counter [2].text = "1/3".ToString ();
			}
			if (PlayerPrefs.GetInt ("C_Dryer3") >= 2) {
				Counter [2].text = "2/3".ToString ();
			}
			// The test uses >=, so a count above n also unlocks the dryer.
			if (PlayerPrefs.GetInt ("C_Dryer3") >= 3) {
				Locks [2].SetActive (true);

				PlayerPrefs.DeleteKey ("C_Dryer3");
				PlayerPrefs.SetInt ("P_Dryer_3", 0);
				Unlocked_Items.CheckUnLocked = true;
				Counter [2].text = "0/3".ToString ();
			}
			if (PlayerPrefs.GetInt ("C_Dryer4") >= 1) {
				Counter [3].text = "1/4".ToString ();
			} if (PlayerPrefs.GetInt ("C_Dryer4") >= 2) {
				Counter [3].text = "2/4".ToString ();
			} if (PlayerPrefs.GetInt ("C_Dryer4") >= 3) {
				Counter [3].text = "3/4".ToString ();
			}
			if (PlayerPrefs.GetInt ("C_Dryer4") >= 4) {
				Locks [3].SetActive (true);
				PlayerPrefs.DeleteKey ("C_Dryer4");
				PlayerPrefs.SetInt ("P_Dryer_4", 0);
				Unlocked_Items.CheckUnLocked = true;
				Counter [3].text = "0/4".ToString ();
			}
			if (PlayerPrefs.GetInt ("C_Dryer5") >= 1) {
				Counter [4].text = "1/5".ToString ();
			} if (PlayerPrefs.GetInt ("C_Dryer5") >= 2) {
				Counter [4].text = "2/5".ToString ();
			} if (PlayerPrefs.GetInt ("C_Dryer5") >= 3) {
				Counter [4].text = "3/5".ToString ();
			} if (PlayerPrefs.GetInt ("C_Dryer5") >= 4) {
				Counter [4].text = "4/5".ToString ();
			}
			if (PlayerPrefs.GetInt ("C_Dryer5") >= 5) {
				Locks [4].SetActive (true);

				PlayerPrefs.DeleteKey ("C_Dryer5");
				PlayerPrefs.SetInt ("P_Dryer_5", 0);
				Unlocked_Items.CheckUnLocked = true;
				Counter [4].text = "0/5".ToString ();
			}
			if (PlayerPrefs.GetInt ("C_Dryer6") >= 1) {
				Counter [5].text = "1/6".ToString ();
			} if (PlayerPrefs.GetInt ("C_Dryer6") >= 2) {
				Counter [5].text = "2/6".ToString ();
			} if (PlayerPrefs.GetInt ("C_Dryer6") >= 3) {
				Counter [5].text = "3/6".ToString ();
			} if (PlayerPrefs.GetInt ("C_Dryer6") >= 4) {
				Counter [5].text = "4/6".ToString ();
			} if (PlayerPrefs.GetInt ("C_Dryer6") >= 5) {
				Counter [5].text = "5/6".ToString ();
			}
			if (PlayerPrefs.GetInt ("C_Dryer6") >= 6) {
				Locks [5].SetActive (true);
				PlayerPrefs.DeleteKey ("C_Dryer6");
				PlayerPrefs.SetInt ("P_Dryer_6", 0);
				Unlocked_Items.CheckUnLocked = true;
				Counter [5].text = "0/6".ToString ();
			}
			Check_Dryer_Level = false;
		}
	}
}

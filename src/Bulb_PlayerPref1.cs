/*
 * While the static BulbCheck is true, this reads the saved flags Bulb1 to Bulb6 each frame. It
 * shows only the bulb that matches and hides Bulb_Dummy. About two seconds after the check began,
 * t1 clears the flag.
 */
using UnityEngine;

public class Bulb_PlayerPref1 : MonoBehaviour {
	/// <summary>
	/// Shared by all instances, and separate from Bulb_PlayerPref2's flag of the same name.
	/// </summary>
	public static bool BulbCheck = false;
	public GameObject Bulb_Dummy;
	/// <summary>
	/// Must hold at least six objects, for indexes 0 to 5.
	/// </summary>
	public GameObject[] Bulb;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (BulbCheck) {
		// The first key stored as 1 wins. Missing keys read as 0, so when nothing matches,
		// Bulb_Dummy and the bulbs are left unchanged.
		if (PlayerPrefs.GetInt ("Bulb1") == 1) {
				Bulb_Dummy.SetActive(false);
				Bulb [0].SetActive (true);
				Bulb [1].SetActive (false);
				Bulb [2].SetActive (false);
				Bulb [3].SetActive (false);
				Bulb [4].SetActive (false);
				Bulb [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Bulb2") == 1) {
				Bulb_Dummy.SetActive(false);
				Bulb [0].SetActive (false);
				Bulb [1].SetActive (true);
				Bulb [2].SetActive (false);
				Bulb [3].SetActive (false);
				Bulb [4].SetActive (false);
				Bulb [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Bulb3") == 1) {
				Bulb_Dummy.SetActive(false);
				Bulb [0].SetActive (false);
				Bulb [1].SetActive (false);
				Bulb [2].SetActive (true);
				Bulb [3].SetActive (false);
				Bulb [4].SetActive (false);
				Bulb [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Bulb4") == 1) {
				Bulb_Dummy.SetActive(false);
				Bulb [0].SetActive (false);
				Bulb [1].SetActive (false);
				Bulb [2].SetActive (false);
				Bulb [3].SetActive (true);
				Bulb [4].SetActive (false);
				Bulb [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Bulb5") == 1) {
				Bulb_Dummy.SetActive(false);
				Bulb [0].SetActive (false);
				Bulb [1].SetActive (false);
				Bulb [2].SetActive (false);
				Bulb [3].SetActive (false);
				Bulb [4].SetActive (true);
				Bulb [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("Bulb6") == 1) {
				Bulb_Dummy.SetActive(false);
				Bulb [0].SetActive (false);
				Bulb [1].SetActive (false);
				Bulb [2].SetActive (false);
				Bulb [3].SetActive (false);
				Bulb [4].SetActive (false);
				Bulb [5].SetActive (true);
			}
			// This is scheduled again on every frame the flag stays true. The earliest call clears
			// it, and later calls only clear it again.
			Invoke("t1",2f);
	}
	}
	void t1()
	{
		BulbCheck = false;
	}
}

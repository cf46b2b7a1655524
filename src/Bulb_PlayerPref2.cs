/*
 * Works like Bulb_PlayerPref1, but reads the keys 2Bulb1 to 2Bulb6. While its own static BulbCheck
 * is true, each frame shows the matching bulb and hides Bulb_Dummy. Two seconds after the check
 * began, t1 turns the check off.
 */
using UnityEngine;

public class Bulb_PlayerPref2 : MonoBehaviour {
	/// <summary>
	/// Static and shared by all instances of this class. Setting Bulb_PlayerPref1.BulbCheck does
	/// not affect it.
	/// </summary>
	public static bool BulbCheck = false;
	public GameObject Bulb_Dummy;
	/// <summary>
	/// Indexes 0 to 5 are set directly, so at least six entries are required.
	/// </summary>
	public GameObject[] Bulb;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (BulbCheck) {
		// Keys are tried in order and the first stored as 1 decides. Absent keys read as 0, so
		// with no match nothing changes.
		if (PlayerPrefs.GetInt ("2Bulb1") == 1) {
				Bulb_Dummy.SetActive(false);
				Bulb [0].SetActive (true);
				Bulb [1].SetActive (false);
				Bulb [2].SetActive (false);
				Bulb [3].SetActive (false);
				Bulb [4].SetActive (false);
				Bulb [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("2Bulb2") == 1) {
				Bulb_Dummy.SetActive(false);
				Bulb [0].SetActive (false);
				Bulb [1].SetActive (true);
				Bulb [2].SetActive (false);
				Bulb [3].SetActive (false);
				Bulb [4].SetActive (false);
				Bulb [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("2Bulb3") == 1) {
				Bulb_Dummy.SetActive(false);
				Bulb [0].SetActive (false);
				Bulb [1].SetActive (false);
				Bulb [2].SetActive (true);
				Bulb [3].SetActive (false);
				Bulb [4].SetActive (false);
				Bulb [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("2Bulb4") == 1) {
				Bulb_Dummy.SetActive(false);
				Bulb [0].SetActive (false);
				Bulb [1].SetActive (false);
				Bulb [2].SetActive (false);
				Bulb [3].SetActive (true);
				Bulb [4].SetActive (false);
				Bulb [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("2Bulb5") == 1) {
				Bulb_Dummy.SetActive(false);
				Bulb [0].SetActive (false);
				Bulb [1].SetActive (false);
				Bulb [2].SetActive (false);
				Bulb [3].SetActive (false);
				Bulb [4].SetActive (true);
				Bulb [5].SetActive (false);
			} else if (PlayerPrefs.GetInt ("2Bulb6") == 1) {
				Bulb_Dummy.SetActive(false);
				Bulb [0].SetActive (false);
				Bulb [1].SetActive (false);
				Bulb [2].SetActive (false);
				Bulb [3].SetActive (false);
				Bulb [4].SetActive (false);
				Bulb [5].SetActive (true);
			}

			// This repeats on every frame while BulbCheck holds. The first scheduled call ends the
			// check two seconds later.
			Invoke("t1",2f);
	}
	}
	void t1()
	{
		BulbCheck = false;
	}
}

/*
 * While static WrenchCheck is true, each frame shows the first of six Wrench objects whose
 * PlayerPrefs key Wrench1 to Wrench6 equals 1 and hides the other five. If no key equals 1,
 * nothing is changed. Setting WrenchCheck opens a roughly two-second refresh window.
 */
using UnityEngine;

public class WrenchPlayerPref : MonoBehaviour {

 
	public static bool WrenchCheck = false;

	/// <summary>
	/// At least six entries are needed, since indices 0 to 5 are used directly.
	/// </summary>
	public GameObject[] Wrench;

	void Start () {
 
	}

	void Update () {
		if(WrenchCheck)
		{
			// The else-if order sets priority, and missing keys read as 0. For example, with
			// Wrench3 and Wrench6 both 1, only Wrench[2] is shown.
			if(PlayerPrefs.GetInt("Wrench1") == 1)
			{
			Wrench[0].SetActive(true);
			Wrench[1].SetActive(false);
			Wrench[2].SetActive(false);
			Wrench[3].SetActive(false);
			Wrench[4].SetActive(false);
			Wrench[5].SetActive(false);

			}

			else if(PlayerPrefs.GetInt("Wrench2") == 1)
			{
			Wrench[0].SetActive(false);
			Wrench[1].SetActive(true);
			Wrench[2].SetActive(false);
			Wrench[3].SetActive(false);
			Wrench[4].SetActive(false);
			Wrench[5].SetActive(false);
			}

			else if(PlayerPrefs.GetInt("Wrench3") == 1)
			{
			Wrench[0].SetActive(false);
			Wrench[1].SetActive(false);
			Wrench[2].SetActive(true);
			Wrench[3].SetActive(false);
			Wrench[4].SetActive(false);
			Wrench[5].SetActive(false);	
			}

			else if(PlayerPrefs.GetInt("Wrench4") == 1)
			{
			Wrench[0].SetActive(false);
			Wrench[1].SetActive(false);
			Wrench[2].SetActive(false);
			Wrench[3].SetActive(true);
			Wrench[4].SetActive(false);
			Wrench[5].SetActive(false);	
			}

			else if(PlayerPrefs.GetInt("Wrench5") == 1)
			{
			Wrench[0].SetActive(false);
			Wrench[1].SetActive(false);
			Wrench[2].SetActive(false);
			Wrench[3].SetActive(false);
			Wrench[4].SetActive(true);
			Wrench[5].SetActive(false);
			}

			else if(PlayerPrefs.GetInt("Wrench6") == 1)
			{
			Wrench[0].SetActive(false);
			Wrench[1].SetActive(false);
			Wrench[2].SetActive(false);
			Wrench[3].SetActive(false);
			Wrench[4].SetActive(false);
			Wrench[5].SetActive(true);
			}

			// This is queued again on each frame while the flag holds. The earliest t1, about two
			// seconds after the flag was first seen, clears WrenchCheck and ends the refresh.
			Invoke("t1", 2f);
		}	
	}

	void t1()
	{
		WrenchCheck = false;
	}
}

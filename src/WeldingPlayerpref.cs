/*
 * While static WeldingCheck is true, each frame shows the first of six Weld objects whose
 * PlayerPrefs key Weld1 to Weld6 equals 1 and hides the other five. If no key equals 1, nothing is
 * changed. Setting WeldingCheck opens a roughly two-second refresh window.
 */
using UnityEngine;

public class WeldingPlayerpref : MonoBehaviour {

 
	public static bool WeldingCheck = false;

	/// <summary>
	/// At least six entries are needed, since indices 0 to 5 are used directly.
	/// </summary>
	public GameObject[] Weld;

	void Start () {
 
	}

	void Update () {
		if(WeldingCheck)
		{
			// The else-if order sets priority, and missing keys read as 0. For example, with Weld2
			// and Weld5 both 1, only Weld[1] is shown.
			if(PlayerPrefs.GetInt("Weld1") == 1)
			{
			Weld[0].SetActive(true);
			Weld[1].SetActive(false);
			Weld[2].SetActive(false);
			Weld[3].SetActive(false);
			Weld[4].SetActive(false);
			Weld[5].SetActive(false);

			}

			else if(PlayerPrefs.GetInt("Weld2") == 1)
			{
			Weld[0].SetActive(false);
			Weld[1].SetActive(true);
			Weld[2].SetActive(false);
			Weld[3].SetActive(false);
			Weld[4].SetActive(false);
			Weld[5].SetActive(false);
			}

			else if(PlayerPrefs.GetInt("Weld3") == 1)
			{
			Weld[0].SetActive(false);
			Weld[1].SetActive(false);
			Weld[2].SetActive(true);
			Weld[3].SetActive(false);
			Weld[4].SetActive(false);
			Weld[5].SetActive(false);	
			}

			else if(PlayerPrefs.GetInt("Weld4") == 1)
			{
			Weld[0].SetActive(false);
			Weld[1].SetActive(false);
			Weld[2].SetActive(false);
			Weld[3].SetActive(true);
			Weld[4].SetActive(false);
			Weld[5].SetActive(false);	
			}

			else if(PlayerPrefs.GetInt("Weld5") == 1)
			{
			Weld[0].SetActive(false);
			Weld[1].SetActive(false);
			Weld[2].SetActive(false);
			Weld[3].SetActive(false);
			Weld[4].SetActive(true);
			Weld[5].SetActive(false);
			}

			else if(PlayerPrefs.GetInt("Weld6") == 1)
			{
			Weld[0].SetActive(false);
			Weld[1].SetActive(false);
			Weld[2].SetActive(false);
			Weld[3].SetActive(false);
			Weld[4].SetActive(false);
			Weld[5].SetActive(true);
			}

			// This is queued on every frame while the flag holds. The first t1, about two seconds
			// after the flag was first seen, clears WeldingCheck and stops the refresh.
			Invoke("t1", 2f);
		}	
	}

	void t1()
	{
		WeldingCheck = false;
	}
}

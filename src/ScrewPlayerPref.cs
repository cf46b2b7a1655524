/*
 * Shows one of six screw objects according to saved PlayerPrefs, but only while the static
 * ScrewCheck flag is raised elsewhere; t1 lowers the flag half a second later.
 */
using UnityEngine;

public class ScrewPlayerPref : MonoBehaviour
{
		public static bool ScrewCheck = false; 
		public GameObject[] Screw;
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Keys are tested in order from Screw1 to Screw6, and the first equal to 1 wins: with
		// Screw2 and Screw5 both 1, only Screw[1] is shown. A missing key reads as 0, so if no key
		// is 1 every object keeps its current state. Screw needs at least six elements.
		if (ScrewCheck == true)
		{
		if (PlayerPrefs.GetInt ("Screw1") == 1)
		{
		Screw[0].SetActive(true);
		Screw[1].SetActive(false);
		Screw[2].SetActive(false);
		Screw[3].SetActive(false);
		Screw[4].SetActive(false);
		Screw[5].SetActive(false);
		}
		else if (PlayerPrefs.GetInt ("Screw2") == 1)
		{
		Screw[0].SetActive(false);
		Screw[1].SetActive(true);
		Screw[2].SetActive(false);
		Screw[3].SetActive(false);
		Screw[4].SetActive(false);
		Screw[5].SetActive(false);
		}
		else if (PlayerPrefs.GetInt ("Screw3") == 1)
		{
		Screw[0].SetActive(false);
		Screw[1].SetActive(false);
		Screw[2].SetActive(true);
		Screw[3].SetActive(false);
		Screw[4].SetActive(false);
		Screw[5].SetActive(false);
		}
		else if (PlayerPrefs.GetInt ("Screw4") == 1)
		{
		Screw[0].SetActive(false);
		Screw[1].SetActive(false);
		Screw[2].SetActive(false);
		Screw[3].SetActive(true);
		Screw[4].SetActive(false);
		Screw[5].SetActive(false);
		}
		else if (PlayerPrefs.GetInt ("Screw5") == 1)
		{
		Screw[0].SetActive(false);
		Screw[1].SetActive(false);
		Screw[2].SetActive(false);
		Screw[3].SetActive(false);
		Screw[4].SetActive(true);
		Screw[5].SetActive(false);
		}
		else if (PlayerPrefs.GetInt ("Screw6") == 1)
		{
		Screw[0].SetActive(false);
		Screw[1].SetActive(false);
		Screw[2].SetActive(false);
		Screw[3].SetActive(false);
		Screw[4].SetActive(false);
		Screw[5].SetActive(true);
		}
		
		// This runs every frame while the flag is up, so several t1 calls may be queued; each one
		// only clears the flag again.
		Invoke ("t1",0.5f);
		}
	}
	void t1()
	{
	ScrewCheck = false;
	}
}

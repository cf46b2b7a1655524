/*
 * While the public static FuelFiller_Check is true, selects one of six FuelFiller objects from the
 * PlayerPrefs keys "FuelFiller1" to "FuelFiller6", activates it and deactivates the rest. The
 * first key found equal to 1 decides, and a missing key reads as 0. If no key is 1, the objects
 * keep their current state. Every frame with the flag set also queues t1, which lowers the flag
 * two seconds after the flag was first seen, so the selection is reapplied each frame until then.
 */
using UnityEngine;
using UnityEngine.UI;

public class FuelFillerPlayerPrefs : MonoBehaviour
{	
	public static bool FuelFiller_Check = false;
	/// <summary>
	/// Must hold at least six objects, because indices 0 to 5 are set.
	/// </summary>
	public GameObject[] FuelFiller;
	void Start ()
	{

	}
	void Update ()
	{	
		if (FuelFiller_Check)
		{
			// Example: "FuelFiller1" is 0 and "FuelFiller3" is 1, so the third branch runs and
			// only element 2 stays active.
			if (PlayerPrefs.GetInt ("FuelFiller1") == 1)
			{			
				FuelFiller [0].SetActive (true);
				FuelFiller [1].SetActive (false);
				FuelFiller [2].SetActive (false);
				FuelFiller [3].SetActive (false);
				FuelFiller [4].SetActive (false);
				FuelFiller [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("FuelFiller2") == 1)
			{			
				FuelFiller [0].SetActive (false);
				FuelFiller [1].SetActive (true);
				FuelFiller [2].SetActive (false);
				FuelFiller [3].SetActive (false);
				FuelFiller [4].SetActive (false);
				FuelFiller [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("FuelFiller3") == 1)
			{  
				FuelFiller [0].SetActive (false);
				FuelFiller [1].SetActive (false);
				FuelFiller [2].SetActive (true);
				FuelFiller [3].SetActive (false);
				FuelFiller [4].SetActive (false);
				FuelFiller [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("FuelFiller4") == 1)
			{			
				FuelFiller [0].SetActive (false);
				FuelFiller [1].SetActive (false);
				FuelFiller [2].SetActive (false);
				FuelFiller [3].SetActive (true);
				FuelFiller [4].SetActive (false);
				FuelFiller [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("FuelFiller5") == 1)
			{			
				FuelFiller [0].SetActive (false);
				FuelFiller [1].SetActive (false);
				FuelFiller [2].SetActive (false);
				FuelFiller [3].SetActive (false);
				FuelFiller [4].SetActive (true);
				FuelFiller [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("FuelFiller6") == 1)
			{			
				FuelFiller [0].SetActive (false);
				FuelFiller [1].SetActive (false);
				FuelFiller [2].SetActive (false);
				FuelFiller [3].SetActive (false);
				FuelFiller [4].SetActive (false);
				FuelFiller [5].SetActive (true);
			}
			// A new t1 is queued on each frame the flag is true, and any of them firing sets it
			// false.
			Invoke ("t1", 2f);
		}
	}
	void t1 ()
	{
		FuelFiller_Check = false;
	}
}

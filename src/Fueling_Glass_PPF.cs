/*
 * While the public static Glass_Check is true, shows the one Glass object picked by the
 * PlayerPrefs keys "F_Glass1" to "F_Glass6" and hides the other five. The keys are checked in
 * order and the first one equal to 1 decides; if none is 1, the objects are left unchanged. Each
 * frame with the flag set queues t1, which clears the flag about two seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class Fueling_Glass_PPF : MonoBehaviour
{	
	public static bool Glass_Check = false;
	/// <summary>
	/// Indices 0 to 5 are set, so this array needs six elements.
	/// </summary>
	public GameObject[] Glass;
	void Update ()
	{	
		if (Glass_Check)
		{
			// Example: only "F_Glass5" is 1, so the fifth branch runs and element 4 is the one
			// shown.
			if (PlayerPrefs.GetInt ("F_Glass1") == 1)
			{			
				Glass [0].SetActive (true);
				Glass [1].SetActive (false);
				Glass [2].SetActive (false);
				Glass [3].SetActive (false);
				Glass [4].SetActive (false);
				Glass [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("F_Glass2") == 1)
			{			
				Glass [0].SetActive (false);
				Glass [1].SetActive (true);
				Glass [2].SetActive (false);
				Glass [3].SetActive (false);
				Glass [4].SetActive (false);
				Glass [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("F_Glass3") == 1)
			{  
				Glass [0].SetActive (false);
				Glass [1].SetActive (false);
				Glass [2].SetActive (true);
				Glass [3].SetActive (false);
				Glass [4].SetActive (false);
				Glass [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("F_Glass4") == 1)
			{			
				Glass [0].SetActive (false);
				Glass [1].SetActive (false);
				Glass [2].SetActive (false);
				Glass [3].SetActive (true);
				Glass [4].SetActive (false);
				Glass [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("F_Glass5") == 1)
			{			
				Glass [0].SetActive (false);
				Glass [1].SetActive (false);
				Glass [2].SetActive (false);
				Glass [3].SetActive (false);
				Glass [4].SetActive (true);
				Glass [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("F_Glass6") == 1)
			{			
				Glass [0].SetActive (false);
				Glass [1].SetActive (false);
				Glass [2].SetActive (false);
				Glass [3].SetActive (false);
				Glass [4].SetActive (false);
				Glass [5].SetActive (true);
			}
			Invoke ("t1", 2f);
		}
	}
	void t1 ()
	{
		Glass_Check = false;
	}
}

/*
 * While the public static Paint_Check is true, activates the one Paint object selected by the
 * PlayerPrefs keys "F_Paint1" to "F_Paint6" and deactivates the other five. The lowest-numbered
 * key equal to 1 is used, and if no key is 1, nothing changes. Each frame with the flag set queues
 * t1, and t1 clears the flag about two seconds after the flag was first seen.
 */
using UnityEngine;
using UnityEngine.UI;

public class Fueling_Paint_PPF : MonoBehaviour
{	
	public static bool Paint_Check = false;
	/// <summary>
	/// Indices 0 to 5 are written, so this array needs six elements.
	/// </summary>
	public GameObject[] Paint;
	void Update ()
	{	
		if (Paint_Check)
		{
			// Example: with "F_Paint1" 0 and "F_Paint2" 1, the second branch runs and element 1 is
			// shown.
			if (PlayerPrefs.GetInt ("F_Paint1") == 1)
			{			
				Paint [0].SetActive (true);
				Paint [1].SetActive (false);
				Paint [2].SetActive (false);
				Paint [3].SetActive (false);
				Paint [4].SetActive (false);
				Paint [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("F_Paint2") == 1)
			{			
				Paint [0].SetActive (false);
				Paint [1].SetActive (true);
				Paint [2].SetActive (false);
				Paint [3].SetActive (false);
				Paint [4].SetActive (false);
				Paint [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("F_Paint3") == 1)
			{  
				Paint [0].SetActive (false);
				Paint [1].SetActive (false);
				Paint [2].SetActive (true);
				Paint [3].SetActive (false);
				Paint [4].SetActive (false);
				Paint [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("F_Paint4") == 1)
			{			
				Paint [0].SetActive (false);
				Paint [1].SetActive (false);
				Paint [2].SetActive (false);
				Paint [3].SetActive (true);
				Paint [4].SetActive (false);
				Paint [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("F_Paint5") == 1)
			{			
				Paint [0].SetActive (false);
				Paint [1].SetActive (false);
				Paint [2].SetActive (false);
				Paint [3].SetActive (false);
				Paint [4].SetActive (true);
				Paint [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("F_Paint6") == 1)
			{			
				Paint [0].SetActive (false);
				Paint [1].SetActive (false);
				Paint [2].SetActive (false);
				Paint [3].SetActive (false);
				Paint [4].SetActive (false);
				Paint [5].SetActive (true);
			}
			Invoke ("t1", 2f);
		}
	}
	void t1 ()
	{
		Paint_Check = false;
	}
}

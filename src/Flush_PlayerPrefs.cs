/*
 * When the public static FlushCheck is set true, shows one of six Flush objects chosen by the
 * PlayerPrefs keys "Flush1" to "Flush6" and hides the other five. The keys are tested in order, so
 * the lowest-numbered key equal to 1 wins; if no key is 1, nothing is changed. Each frame with the
 * flag set queues another t1, and the first one clears the flag two seconds after the flag was
 * seen.
 */
using UnityEngine;
using UnityEngine.UI;

public class Flush_PlayerPrefs : MonoBehaviour
{	
	public static bool FlushCheck = false;
	/// <summary>
	/// Indices 0 to 5 are written, so six elements are needed.
	/// </summary>
	public GameObject[] Flush;
	void Start ()
	{

	}
	void Update ()
	{	
		if (FlushCheck)
		{
			// Example: with "Flush2" and "Flush4" both 1, the second branch runs and only element
			// 1 is shown.
			if (PlayerPrefs.GetInt ("Flush1") == 1)
			{			
				Flush [0].SetActive (true);
				Flush [1].SetActive (false);
				Flush [2].SetActive (false);
				Flush [3].SetActive (false);
				Flush [4].SetActive (false);
				Flush [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("Flush2") == 1)
			{			
				Flush [0].SetActive (false);
				Flush [1].SetActive (true);
				Flush [2].SetActive (false);
				Flush [3].SetActive (false);
				Flush [4].SetActive (false);
				Flush [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("Flush3") == 1)
			{  
				Flush [0].SetActive (false);
				Flush [1].SetActive (false);
				Flush [2].SetActive (true);
				Flush [3].SetActive (false);
				Flush [4].SetActive (false);
				Flush [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("Flush4") == 1)
			{			
				Flush [0].SetActive (false);
				Flush [1].SetActive (false);
				Flush [2].SetActive (false);
				Flush [3].SetActive (true);
				Flush [4].SetActive (false);
				Flush [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("Flush5") == 1)
			{			
				Flush [0].SetActive (false);
				Flush [1].SetActive (false);
				Flush [2].SetActive (false);
				Flush [3].SetActive (false);
				Flush [4].SetActive (true);
				Flush [5].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("Flush6") == 1)
			{			
				Flush [0].SetActive (false);
				Flush [1].SetActive (false);
				Flush [2].SetActive (false);
				Flush [3].SetActive (false);
				Flush [4].SetActive (false);
				Flush [5].SetActive (true);
			}
			// Queued again on every frame the flag is true; calls that fire after the first one
			// set the flag false again.
			Invoke ("t1", 2f);
		}
	}
	void t1 ()
	{
		FlushCheck = false;
	}
}

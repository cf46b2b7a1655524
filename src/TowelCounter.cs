/*
 * Shows, once per activation, how many towels have been counted toward each of six unlocks, and
 * unlocks an item when its count is reached. Start raises the static Check_Towel_Level flag, and
 * the next Update reads the stored counts C_Towel1 to C_Towel6 and writes the progress text, then
 * lowers the flag again. Any code can set the flag to true to run the check again. When a count
 * reaches its target, the matching lock object is shown and the counter is reset. Unlocked_Items
 * is then told to refresh.
 */
using UnityEngine;
using UnityEngine.UI;

public class TowelCounter   :MonoBehaviour{
	
	/// <summary>
	/// Static, so it is shared by every TowelCounter and by any other script.
	/// </summary>
	public static  bool  Check_Towel_Level = false ;
	/// <summary>
	/// Counter[i] and Locks[i] belong to towel i+1, so each array needs six elements.
	/// </summary>
	public Text [] Counter;
	public GameObject [] Locks;
	void  Start (){
		Check_Towel_Level = true;
	}
	void Update()
	{
		// With the flag false nothing runs, so this whole block costs one pass per activation and
		// not one per frame.
		if(Check_Towel_Level == true)
		{
			// Target 1 has no in-progress text; a count of 0 leaves whatever the Text already
			// shows.
			if(PlayerPrefs.GetInt("C_Towel1") >= 1)
			{
				Locks[0].SetActive(true);
				Counter[0].text = ("0/1").ToString();
				PlayerPrefs.DeleteKey("C_Towel1");
				PlayerPrefs.SetInt("P_Towel_1",0);
				Unlocked_Items.CheckUnLocked = true;
			}

			// The ifs form a cascade, and the last threshold that matches writes the text last.
			// For example, with C_Towel4 = 3 the code writes 1/4, 2/4 and 3/4, and the text ends
			// as 3/4.
			if(PlayerPrefs.GetInt("C_Towel2") >= 1)
			{
				Counter[1].text = ("1/2").ToString();
			}

			if(PlayerPrefs.GetInt("C_Towel2") >= 2)
			{
				// Once the target is reached, the key is deleted, so the next check reads 0.
				// P_Towel_2 is zeroed and the text shows 0/2, which overwrites the 1/2 written
				// just above.
				Locks[1].SetActive(true);
				Counter[1].text = ("0/2").ToString();
				PlayerPrefs.DeleteKey("C_Towel2");
				PlayerPrefs.SetInt("P_Towel_2",0);
				Unlocked_Items.CheckUnLocked = true;

			}

			if(PlayerPrefs.GetInt("C_Towel3") >= 1)
			{
				Counter[2].text = ("1/3").ToString();
			}

			if(PlayerPrefs.GetInt("C_Towel3") >= 2)
			{
				Counter[2].text = ("2/3").ToString();
			}

			if(PlayerPrefs.GetInt("C_Towel3") >= 3)
			{
				Locks[2].SetActive(true);
				PlayerPrefs.DeleteKey("C_Towel3");
				PlayerPrefs.SetInt("P_Towel_3",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[2].text = ("0/3").ToString();
			}
			
			if(PlayerPrefs.GetInt("C_Towel4") >= 1)
			{
				Counter[3].text = ("1/4").ToString();
			}
			
			if(PlayerPrefs.GetInt("C_Towel4") >= 2)
			{
				Counter[3].text = ("2/4").ToString();
			}
			
			if(PlayerPrefs.GetInt("C_Towel4") >= 3)
			{
				Counter[3].text = ("3/4").ToString();
			}
			
			if(PlayerPrefs.GetInt("C_Towel4") >= 4)
			{
				Locks[3].SetActive(true);
				PlayerPrefs.DeleteKey("C_Towel4");
				PlayerPrefs.SetInt("P_Towel_4",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[3].text = ("0/4").ToString();
			}
			
			
			if(PlayerPrefs.GetInt("C_Towel5") >= 1)
			{
				Counter[4].text = ("1/5").ToString();
			}
			
			if(PlayerPrefs.GetInt("C_Towel5") >= 2)
			{
				Counter[4].text = ("2/5").ToString();
			}
			
			if(PlayerPrefs.GetInt("C_Towel5") >= 3)
			{
				Counter[4].text = ("3/5").ToString();
			}
			
			if(PlayerPrefs.GetInt("C_Towel5") >= 4)
			{
				Counter[4].text = ("4/5").ToString();
			}
			
			if(PlayerPrefs.GetInt("C_Towel5") >= 5)
			{
				Locks[4].SetActive(true);
				PlayerPrefs.DeleteKey("C_Towel5");
				PlayerPrefs.SetInt("P_Towel_5",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[4].text = ("0/5").ToString();
			}
			
			if(PlayerPrefs.GetInt("C_Towel6") >= 1)
			{
				Counter[5].text = ("1/6").ToString();
			}
			
			if(PlayerPrefs.GetInt("C_Towel6") >= 2)
			{
				Counter[5].text = ("2/6").ToString();
			}
			
			if(PlayerPrefs.GetInt("C_Towel6") >= 3)
			{
				Counter[5].text = ("3/6").ToString();
			}
			
			if(PlayerPrefs.GetInt("C_Towel6") >= 4)
			{
				Counter[5].text = ("4/6").ToString();
			}
			if(PlayerPrefs.GetInt("C_Towel6") >= 5)
			{
				Counter[5].text = ("5/6").ToString();
			}
			if(PlayerPrefs.GetInt("C_Towel6") >= 6)
			{
				Locks[5].SetActive(true);
				PlayerPrefs.DeleteKey("C_Towel6");
				PlayerPrefs.SetInt("P_Towel_6",0);
				Unlocked_Items.CheckUnLocked = true;
				Counter[5].text = ("0/6").ToString();
			}
			
			// This is cleared after one pass, so a later change to the counts is not shown until
			// something sets the flag again.
			Check_Towel_Level = false;
		}
	}
}

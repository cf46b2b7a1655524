/*
 * Runs a 12-hour free-reward timer kept in PlayerPrefs. On the first run, Start saves the current
 * time under Time and sets Reward_Claim1 so this happens only once. It then shows the claimable or
 * the waiting state from Reward_Claim. While Reward_Claim is not 1, Update calls TimeCheck every
 * frame.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.Purchasing;

public class CheckBonusClaim : MonoBehaviour 
{
	public GameObject DailyReward;
	public GameObject DailyReward_Button;
	public Text RTime;

	public GameObject Time1;
	public GameObject Time2;
	
	void Start () 
    {
        if (PlayerPrefs.GetInt("Reward_Claim1") != 1)
        {		
		Time2.SetActive(false);	
		DateTime now = System.DateTime.Now;
		string Pro_Task_2 = Convert.ToString (now);
		PlayerPrefs.SetString("Time",Pro_Task_2);
        PlayerPrefs.SetInt("Reward_Claim1", 1);
        }
        if (PlayerPrefs.GetInt("Reward_Claim") == 1)
        {
            Time1.SetActive(false);
            Time2.SetActive(true);
            DailyReward_Button.SetActive(true);
        }
        else
        {
        DailyReward_Button.SetActive(false);
        Time2.SetActive(false);
        }
	}
	
	void Update () 
    {
        if (PlayerPrefs.GetInt("Reward_Claim") != 1)
        {
        TimeCheck();
        }
	}

	public void TimeCheck()
	{
		if(PlayerPrefs.GetInt ("Reward_Claim") != 1 && PlayerPrefs.HasKey("Time"))
        {
		string list = PlayerPrefs.GetString("Time");
		// Parsed in the current culture, matching how Start wrote it with Convert.ToString.
		DateTime b = System.Convert.ToDateTime(list);
		System.DateTime c = System.DateTime.Now;
        System.TimeSpan d = c.Subtract(b);

        // Exactly 12 hours falls to the final else, which acts the same; setting Reward_Claim to 1
        // stops Update's calls.
        if (d.TotalHours > 12)
        {
		  DailyReward.SetActive(true);
		  RTime.text = "Free";
  		  Time1.SetActive(false);
		  Time2.SetActive(true);
		  DailyReward_Button.SetActive(true);
		  PlayerPrefs.SetInt ("Reward_Claim" , 1);
        }
        // hours 
        else if (d.TotalHours < 12)
        {		 
		  // Example: 2 h 15 min 30 s elapsed shows 9:44:29. The parts are not zero-padded.
		  RTime.text = (11-d.Hours).ToString()+ ":" + (59-d.Minutes).ToString()+ ":"+(59-d.Seconds).ToString();
        }
        else
        {
		  DailyReward.SetActive(true);
		  RTime.text = "Free";
  		  Time1.SetActive(false);
		  Time2.SetActive(true);
		  DailyReward_Button.SetActive(true);
	  	  PlayerPrefs.SetInt ("Reward_Claim" , 1);
        }
      }
	}
}

/*
 * Splits a reward of Remote_Score into three displayed parts and counts two figures up by one per
 * frame: the win score, and a leaderboard score that is three times each part. When a counter
 * passes its target, Update schedules Score_C1 or LB_Score_C1 1.05 seconds later. Those add the
 * reward to Diamond, and add the leaderboard score to LB_Score before posting it. Start also turns
 * off Back_Key_Functionality on seven car task classes.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;

public class Count_Task3 : MonoBehaviour 
{
    public LeaderboardManager LeaderBoard;
	public GameObject Ok;
	public Text[] Display;
	public int Remote_Score;
	public int DivideNumber;
	int total_Check;	
	int Check;
	int Rem;
	int Balance;
	int Remote_LeaderBoard_Score;
	int ScoreCalculate1;
	int ScoreCalculate2;
	int ScoreCalculate3;
	public Text[] LBDisplay;
	int LBRemote_Score_Display;
	public Text LBScore_Display;
	public Text Show_Coins;
	int Remote_Score_Display;
	public GameObject Show_Coins_Score;
	public GameObject LB_Score_C;
	int Score = 50;
	int LBScore = 100;
	int[] y = new int[2];
	int[] z = new int[3];
	public AudioClip Counter;
	bool win;
	bool win1;
	bool LBwin;
	bool LBwin1;
	public Text WinText;
	public Text C_Score;
	public Text LBWinText;
	
	void Start()
	{
		// The counter starts 50 below the reward, so with Remote_Score 300 it counts from 250 over
		// about 50 frames.
		Score = Remote_Score - Score;
		Car1_Task.Back_Key_Functionality = false;
		Car2_Task.Back_Key_Functionality = false;
		Car_3Tasks.Back_Key_Functionality = false;
		Car_4Tasks.Back_Key_Functionality = false;
		Car_5Tasks.Back_Key_Functionality = false;
		Car_6Tasks.Back_Key_Functionality = false;
		Car7Tasks.Back_Key_Functionality = false;
		win = true;
		win1=true;
		LBwin = true;
		LBwin1 = true;

		int Random_Number = DivideNumber;
		// DivideNumber is the divisor and must not be 0. Example with Remote_Score 300 and
		// DivideNumber 3: total_Check is 100, and y values fall in 0 to 2. With y[0]=2 and y[1]=1,
		// z is 98, 102 and 101, and Balance is 100. The shown parts always sum to Remote_Score,
		// since Balance equals Remote_Score minus z[0] and z[1].
		total_Check = Remote_Score / DivideNumber;			
		y[0] = Random.Range(0,Random_Number);
		y[1] = Random.Range(0,Random_Number);			
		z[0] = total_Check - y[0];						
		z[1] = total_Check + y[0];				
		z[2] = total_Check + y[1];		
		Check = z[0]+z[1]+z[2];			
		Rem = Remote_Score - Check;				
		Balance = Rem+z[2];				
		Display[0].text = z[0].ToString();		
		Display[1].text = z[1].ToString();		
		Display[2].text = Balance.ToString();	

		int a = z[0];
		int b = z[1];
		int c = Balance;
		ScoreCalculate1 = a * 3;
		ScoreCalculate2 = b * 3;
		ScoreCalculate3 = c * 3;
		LBDisplay[0].text = ScoreCalculate1.ToString();
		LBDisplay[1].text = ScoreCalculate2.ToString();
		LBDisplay[2].text = ScoreCalculate3.ToString();
		// This equals three times Remote_Score (900 for 300), and the counter starts 100 lower.
		Remote_LeaderBoard_Score = ScoreCalculate1 + ScoreCalculate2 + ScoreCalculate3;
		LBScore = Remote_LeaderBoard_Score - LBScore;
	}

	void Update ()
	{
		if(win1)
		{
			// Stops once Score reaches Remote_Score + 1, so the last text shown is Remote_Score
			// itself.
			if (win && Score != Remote_Score+1)
			{
				if(PlayerPrefs.GetInt("S") != 1)
				{
					GetComponent<AudioSource>().enabled = true;
				}
				WinText.text = Score.ToString ();				
				Score++;					
			}
			else
			{
				Remote_Score_Display = Remote_Score;
				Show_Coins.text = "+"+Remote_Score_Display.ToString ();
				Show_Coins_Score.SetActive(true);
				// win1 is cleared in this branch, so Score_C1 is scheduled only once.
				Invoke ("Score_C1",1.05f);
				win1 = false;
			}
		}
		if(LBwin1)
		{			
			if (LBwin && LBScore != Remote_LeaderBoard_Score + 1)
			{
				if(PlayerPrefs.GetInt("S") != 1)
				{
					GetComponent<AudioSource>().enabled = true;
				}
				LBWinText.text = LBScore.ToString ();
				LBScore++;					
			}
			else
			{				
				LBRemote_Score_Display = Remote_LeaderBoard_Score;
				LBScore_Display.text = "+"+LBRemote_Score_Display.ToString ();
				LB_Score_C.SetActive(true);
                Invoke ("LB_Score_C1",1.05f);
                if(PlayerPrefs.GetInt("S") != 1)
				{
					GetComponent<AudioSource>().enabled = false;
				}
				LBwin1 = false;
			}
		}
		
	}

	void Score_C1()
	{
		PlayerPrefs.SetInt("Diamond",PlayerPrefs.GetInt("Diamond")+Remote_Score);	
	}

	void LB_Score_C1()
	{
		Ok.SetActive(true);
        // LB_Score accumulates across rewards, and the running total is what gets posted.
        PlayerPrefs.SetInt("LB_Score",PlayerPrefs.GetInt("LB_Score")+Remote_LeaderBoard_Score);
        LeaderBoard.postScore(PlayerPrefs.GetInt("LB_Score"));
   }

   
}

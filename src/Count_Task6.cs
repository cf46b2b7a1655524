/*
 * Splits Remote_Score into six parts made of three canceling pairs, swaps the last part for one
 * that absorbs whatever the pairs leave over, and shows the parts with their tripled values. Start
 * sets all of this and the two counter start points once. Update steps the coin counter and the
 * leaderboard counter by one per frame. On passing its target, each counter shows a "+" total and
 * schedules a PlayerPrefs update; the leaderboard one also posts the saved total.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class Count_Task6 : MonoBehaviour
{
	public LeaderboardManager LeaderBoard;

	public GameObject Ok;
	public Text[] Display;
	public int Remote_Score;
	public int DivideNumber;
	private int total_Check;
	private int Check;
	private int Rem;
	private int Balance;
	private int Remote_LeaderBoard_Score;
	private int ScoreCalculate1;
	private int ScoreCalculate2;
	private int ScoreCalculate3;
	private int ScoreCalculate4;
	private int ScoreCalculate5;
	private int ScoreCalculate6;
	public Text[] LBDisplay;
	private int LBRemote_Score_Display;
	public Text LBScore_Display;
	public Text Show_Coins;
	private int Remote_Score_Display;
	public GameObject Show_Coins_Score;
	public GameObject LB_Score_C;
	public AudioClip Counter;
	private bool win;
	private bool win1;
	private bool LBwin;
	private bool LBwin1;

	public Text WinText;
	public Text C_Score;
	public Text LBWinText;

	private int[] y = new int[3];
    private int[] z = new int[6];

	private int Score=50;
	private int LBScore = 100;

	void Start()
	{
		#region Score Calculate
        Score = Remote_Score - Score;
		#endregion

		#region BackKey
		Car1_Task.Back_Key_Functionality = false;
		Car2_Task.Back_Key_Functionality = false;
		Car_3Tasks.Back_Key_Functionality = false;
		Car_4Tasks.Back_Key_Functionality = false;
		Car_5Tasks.Back_Key_Functionality = false;
		Car_6Tasks.Back_Key_Functionality = false;
		Car7Tasks.Back_Key_Functionality = false;
		#endregion

		win = true;
		win1 = true;
		LBwin = true;
		LBwin1 = true;

		#region Calculate
		// This is two below DivideNumber, and Random.Range excludes its upper bound, so offsets
		// run from 0 to DivideNumber − 3.
		int divide = DivideNumber-2;
		total_Check = Remote_Score / DivideNumber;

		y[0] = Random.Range(0, divide);
		y[1] = Random.Range(0, divide);
		y[2] = Random.Range(0, divide);

		z[0] = total_Check - y[0];
		z[1] = total_Check + y[0];
		z[2] = total_Check - y[1];
		z[3] = total_Check + y[1];
		z[4] = total_Check - y[2];
		z[5] = total_Check + y[2];

		// The three pairs cancel their offsets, so Check is 6 × total_Check and Rem is what those
		// six base parts leave of Remote_Score.
		Check = z[0] + z[1] + z[2] + z[3] + z[4] + z[5];

		Rem = Remote_Score-Check;
		// z[5] itself is never shown; Balance replaces it. Example: 100 and DivideNumber 6 give
		// total_Check 16; offsets 1, 2, 3 give 15, 17, 14, 18, 13, 19; Check is 96, Rem is 4 and
		// Balance is 23, so the shown parts sum to 100.
		Balance = Rem + z[5];
		#endregion

		#region Display score
		Display[0].text = z[0].ToString();
		Display[1].text = z[1].ToString();
		Display[2].text = z[2].ToString();
		Display[3].text = z[3].ToString();
		Display[4].text = z[4].ToString();
		Display[5].text = Balance.ToString();

		int y1 = z[0];
		int y2 = z[1];
		int y3 = z[2];
		int y4 = z[3];
		int y5 = z[4];
		int y6 = Balance;

		ScoreCalculate1 = y1 * 3;
		ScoreCalculate2 = y2 * 3;
		ScoreCalculate3 = y3 * 3;
		ScoreCalculate4 = y4 * 3;
		ScoreCalculate5 = y5 * 3;
		ScoreCalculate6 = y6 * 3;
		#endregion

		#region LBDisplay
		LBDisplay[0].text = ScoreCalculate1.ToString();
		LBDisplay[1].text = ScoreCalculate2.ToString();
		LBDisplay[2].text = ScoreCalculate3.ToString();
		LBDisplay[3].text = ScoreCalculate4.ToString();
		LBDisplay[4].text = ScoreCalculate5.ToString();
		LBDisplay[5].text = ScoreCalculate6.ToString();
		#endregion

		#region Remote Leaderboard score
		// This is 3 × Remote_Score (300 in the example); LBScore then starts 100 below it, while
		// Score started 50 below Remote_Score.
		Remote_LeaderBoard_Score = ScoreCalculate1 + ScoreCalculate2 + ScoreCalculate3 + ScoreCalculate4 + ScoreCalculate5 + ScoreCalculate6; 
		LBScore = Remote_LeaderBoard_Score - LBScore;
		#endregion
	}

	void Update()
	{
		if (win1)
		{
			if (win)
					{
						if (Score==Remote_Score+1)
						{
							Remote_Score_Display = Remote_Score;
							Show_Coins.text = "+" + Remote_Score_Display.ToString();
							Show_Coins_Score.SetActive(true);
							Invoke ("Score_C1", 1.05f);
							win1 = false;
						}
						else 
						{
							if (PlayerPrefs.GetInt ("S") != 1) {
								GetComponent<AudioSource> ().enabled = true;
							}
							WinText.text = Score.ToString();
							Score++;
						}
					}

		}

		if (LBwin1)
		{
			if (LBwin)
				{
					if (LBScore==Remote_LeaderBoard_Score+1)
					{
						LBRemote_Score_Display = Remote_LeaderBoard_Score;
						LBScore_Display.text = "+" + LBRemote_Score_Display.ToString();
						LB_Score_C.SetActive(true);
						// Invoke finds LB_Score_C1 by its string name, so renaming the method
						// stops the save and post.
						Invoke ("LB_Score_C1", 1.05f);
						if (PlayerPrefs.GetInt("S") != 1)
						{
							// The leaderboard counter runs 101 steps to the coin counter's 51, so
							// the sound stays on until it ends here.
							GetComponent<AudioSource>().enabled = false;
						}
						LBwin1 = false;
					}
					else 
					{
                        if (PlayerPrefs.GetInt("S") != 1)
                        {
                            GetComponent<AudioSource>().enabled = true;
                        }
						LBWinText.text = LBScore.ToString();
						LBScore++;
					}
				}

		}
    }

	void Score_C1()
	{
		PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") + Remote_Score);
	}

	void LB_Score_C1()
	{
		Ok.SetActive(true);
		// LB_Score builds up across runs; the whole running total, not this run's gain, goes to
		// postScore.
		PlayerPrefs.SetInt("LB_Score", PlayerPrefs.GetInt("LB_Score") + Remote_LeaderBoard_Score);
		LeaderBoard.postScore(PlayerPrefs.GetInt("LB_Score"));
	}
}

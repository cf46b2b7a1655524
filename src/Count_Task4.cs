/*
 * Splits Remote_Score into four parts that add back up to it, shows each part and its tripled
 * value, then counts two totals up on screen and banks them. Start does the arithmetic and fills
 * the texts once. Update then steps a coin counter and a leaderboard counter by one per frame.
 * When a counter passes its target, an Invoke adds the coins to PlayerPrefs, or adds to the saved
 * leaderboard total and posts it.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class Count_Task4 : MonoBehaviour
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

	private int[] y = new int[2];
    private int[] z = new int[4];

	private int Score=30;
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
		int divide = DivideNumber;
		// Integer division; a DivideNumber of zero throws here.
		total_Check = Remote_Score / DivideNumber;

		y[0] = Random.Range(0, divide);
		y[1] = Random.Range(0, divide);

		// Each pair is total_Check minus and plus the same offset, so the offsets cancel and Check
		// is 4 × total_Check.
		z[0] = total_Check - y[0];
		z[1] = total_Check + y[0];
		z[2] = total_Check - y[1];
		z[3] = total_Check + y[1];

		Check = z[0] + z[1] + z[2] + z[3];

		Rem = Remote_Score-Check;
		// Balance is the last part plus the leftover, so the four shown parts sum to Remote_Score.
		// Example: 103 and DivideNumber 4 give total_Check 25; offsets 2 and 3 give 23, 27, 22,
		// 28; Check is 100, Rem is 3 and Balance is 31.
		Balance = Rem + z[3];
		#endregion

		#region Display score
		Display[0].text = z[0].ToString();
		Display[1].text = z[1].ToString();
		Display[2].text = z[2].ToString();
		Display[3].text = Balance.ToString();

		int y1 = z[0];
		int y2 = z[1];
		int y3 = z[2];
		int y4 = Balance;

		ScoreCalculate1 = y1 * 3;
		ScoreCalculate2 = y2 * 3;
		ScoreCalculate3 = y3 * 3;
		ScoreCalculate4 = y4 * 3;
		#endregion

		#region LBDisplay
		LBDisplay[0].text = ScoreCalculate1.ToString();
		LBDisplay[1].text = ScoreCalculate2.ToString();
		LBDisplay[2].text = ScoreCalculate3.ToString();
		LBDisplay[3].text = ScoreCalculate4.ToString();
		#endregion

		#region Remote Leaderboard score
		// This is always 3 × Remote_Score, since the shown parts sum to it (309 in the example);
		// the leaderboard counter then starts 100 below it.
		Remote_LeaderBoard_Score = ScoreCalculate1 + ScoreCalculate2 + ScoreCalculate3 + ScoreCalculate4; 
		LBScore = Remote_LeaderBoard_Score - LBScore;
		#endregion
	}

	void Update()
	{
		if (win1)
		{
			if (win)
					{
						// Score is shown before it grows, so this holds on the frame after
						// Remote_Score was shown. Score_C1 is found by its string name, so
						// renaming that method stops the reward.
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
					// This counter has 101 steps against the coin counter's 31, so it finishes
					// last and is the one that turns the counting sound off.
					if (LBScore==Remote_LeaderBoard_Score+1)
					{
						LBRemote_Score_Display = Remote_LeaderBoard_Score;
						LBScore_Display.text = "+" + LBRemote_Score_Display.ToString();
						LB_Score_C.SetActive(true);
						Invoke ("LB_Score_C1", 1.05f);
						if (PlayerPrefs.GetInt("S") != 1)
						{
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
		PlayerPrefs.SetInt("LB_Score", PlayerPrefs.GetInt("LB_Score") + Remote_LeaderBoard_Score);
		LeaderBoard.postScore(PlayerPrefs.GetInt("LB_Score"));
	}
}

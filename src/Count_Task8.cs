/*
 * Splits Remote_Score into eight parts made of four canceling pairs, with the last shown part
 * absorbing whatever the pairs leave over so all eight add up to Remote_Score, and shows them with
 * their tripled values. Start computes everything and sets the counter start points once. Update
 * then steps the coin counter and the leaderboard counter by one per frame. Passing each target
 * shows a "+" total and, 1.05 seconds later, adds coins to PlayerPrefs, or adds to the saved
 * leaderboard total and posts it.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class Count_Task8 : MonoBehaviour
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
	private int ScoreCalculate7;
	private int ScoreCalculate8;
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

	private int[] y = new int[4];
    private int[] z = new int[8];

	private int Score=5;
	/// <summary>
	/// These are counter offsets: coins count 6 steps from Remote_Score − 5, and the leaderboard
	/// counts 11 steps from its target − 10.
	/// </summary>
	private int LBScore = 10;

	void Start()
	{
		#region Score Calculate
        Score = Remote_Score - Score;
		#endregion

		win = true;
		win1 = true;
		LBwin = true;
		LBwin1 = true;

		#region Calculate
		total_Check = Remote_Score / DivideNumber;

		// Offsets stay below total_Check, so every minus part is at least 1 when total_Check is
		// positive.
		y[0] = Random.Range(0, total_Check);
		y[1] = Random.Range(0, total_Check);
		y[2] = Random.Range(0, total_Check);
		y[3] = Random.Range(0, total_Check);

		z[0] = total_Check - y[0];
		z[1] = total_Check + y[0];
		z[2] = total_Check - y[1];
		z[3] = total_Check + y[1];
		z[4] = total_Check - y[2];
		z[5] = total_Check + y[2];
		z[6] = total_Check - y[3];
		z[7] = total_Check + y[3];

		// The four pairs cancel, so Check is 8 × total_Check and Rem is what those eight base
		// parts leave of Remote_Score.
		Check = z[0] + z[1] + z[2] + z[3] + z[4] + z[5] + z[6] + z[7];

		Rem = Remote_Score-Check;
		// Example: 85 and DivideNumber 8 give total_Check 10; offsets 1, 2, 3, 4 give 9, 11, 8,
		// 12, 7, 13, 6, 14; Check is 80, Rem is 5 and Balance is 19, shown in place of z[7];
		// 9+11+8+12+7+13+6+19 = 85.
		Balance = Rem + z[7];

		#endregion

		#region Display score
		Display[0].text = z[0].ToString();
		Display[1].text = z[1].ToString();
		Display[2].text = z[2].ToString();
		Display[3].text = z[3].ToString();
		Display[4].text = z[4].ToString();
		Display[5].text = z[5].ToString();
		Display[6].text = z[6].ToString();
		Display[7].text = Balance.ToString();
	

		int y1 = z[0];
		int y2 = z[1];
		int y3 = z[2];
		int y4 = z[3];
		int y5 = z[4];
		int y6 = z[5];
		int y7 = z[6];
		int y8 = Balance;

		ScoreCalculate1 = y1 * 3;
		ScoreCalculate2 = y2 * 3;
		ScoreCalculate3 = y3 * 3;
		ScoreCalculate4 = y4 * 3;
		ScoreCalculate5 = y5 * 3;
		ScoreCalculate6 = y6 * 3;
		ScoreCalculate7 = y7 * 3;
		ScoreCalculate8 = y8 * 3;
		#endregion

		#region LBDisplay
		LBDisplay[0].text = ScoreCalculate1.ToString();
		LBDisplay[1].text = ScoreCalculate2.ToString();
		LBDisplay[2].text = ScoreCalculate3.ToString();
		LBDisplay[3].text = ScoreCalculate4.ToString();
		LBDisplay[4].text = ScoreCalculate5.ToString();
		LBDisplay[5].text = ScoreCalculate6.ToString();
		LBDisplay[6].text = ScoreCalculate7.ToString();
		LBDisplay[7].text = ScoreCalculate8.ToString();
		#endregion

		#region Remote Leaderboard score
		// This is 3 × Remote_Score, 255 in the example; LBScore then starts at 245.
		Remote_LeaderBoard_Score = ScoreCalculate1 + ScoreCalculate2 + ScoreCalculate3 + ScoreCalculate4 + ScoreCalculate5 + ScoreCalculate6 + ScoreCalculate7 + ScoreCalculate8; 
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
						// Remote_Score was shown.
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
						Invoke ("LB_Score_C1", 1.05f);
						// This runs after the coin counter has ended, so switching the sound off
						// here ends it for both.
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
		// The running LB_Score total, not this run's gain, is what gets posted.
		LeaderBoard.postScore(PlayerPrefs.GetInt("LB_Score"));
	}
}

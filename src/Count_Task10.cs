/*
 * Shows a job's reward. Start splits Remote_Score into ten random parts that still add up to it,
 * and shows three times each part as leaderboard points. Update then counts the coin display and
 * the leaderboard display up by one each frame, side by side. When each count ends, a delayed call
 * adds the coins to the "Diamond" pref, or adds the points to "LB_Score" and posts that running
 * total to the leaderboard.
 */
using UnityEngine;
using UnityEngine.UI;

public class Count_Task10 : MonoBehaviour {
	public LeaderboardManager LeaderBoard;
	int[] y = new int[5];
	int[] z = new int[10];
	public GameObject Ok;
	public Text[] Display;
	public int Remote_Score;
	int total_Check;
	int Check;
	int Rem;
	int Balance;
	int Remote_LeaderBoard_Score;
	int ScoreCalculate1;
	int ScoreCalculate2;
	int ScoreCalculate3;
	int ScoreCalculate4;
	int ScoreCalculate5;
	int ScoreCalculate6;
	int ScoreCalculate7;
	int ScoreCalculate8;
	int ScoreCalculate9;
	int ScoreCalculate10;
	public Text[] LBDisplay;
	int LBRemote_Score_Display;
	public Text LBScore_Display;
	public Text Show_Coins;
	int Remote_Score_Display;
	public int DivideNumber;
	public GameObject Show_Coins_Score;
	public GameObject LB_Score_C;
	public AudioClip Counter;
	/// <summary>
	/// Used once in Start as an offset, so the coin count starts 5 below Remote_Score.
	/// </summary>
	private int Score = 5;
	private bool win;
	private bool win1;

	//LEADERBOARD
	private int LBScore = 10;
	private bool LBwin;
	private bool LBwin1;
	public Text LBWinText;
	//LEADERBOARD/
	public Text WinText;
	public Text C_Score;
	// Use this for initialization
	void Start () {
		Score = Remote_Score - Score;
		win = true;
		win1 = true;
		LBwin = true;
		LBwin1 = true;
		// Integer division; a DivideNumber of 0 throws here.
		total_Check = Remote_Score / DivideNumber;
		// Random.Range with ints excludes the upper bound, so each offset is 0 to total_Check - 1,
		// and 0 when total_Check is 0.
		y [0] = Random.Range(0, total_Check);
		y [1] = Random.Range(0, total_Check);
		y [2] = Random.Range(0, total_Check);
		y [3] = Random.Range(0, total_Check);
		y [4] = Random.Range(0, total_Check);
		// Each pair is total_Check minus and plus the same offset. Every pair therefore sums to 2
		// * total_Check, and Check ends as 10 * total_Check.
		z [0] = total_Check - y[0];
		z [1] = total_Check + y[0];
		z [2] = total_Check - y [1];
		z [3] = total_Check + y [1];
		z [4] = total_Check - y [2];
		z [5] = total_Check + y [2];
		z [6] = total_Check - y [3];
		z [7] = total_Check + y [3];
		z [8] = total_Check - y [4];
		z [9] = total_Check + y [4];
		Check = z[0] + z[1] + z[2] + z[3] + z[4] + z[5] + z[6] + z[7] + z[8] + z[9];
		// Rem is the remainder that integer division dropped; folding it into the last part makes
		// the ten shown parts sum to Remote_Score. Example: Remote_Score 105 and DivideNumber 10
		// give total_Check 10, Check 100 and Rem 5, and the last slot shows z[9] + 5.
		Rem = Remote_Score - Check;
		Balance = Rem + z [9];
		Display [0].text = z [0].ToString ();
		Display [1].text = z [1].ToString ();
		Display [2].text = z [2].ToString ();
		Display [3].text = z [3].ToString ();
		Display [4].text = z [4].ToString ();
		Display [5].text = z [5].ToString ();
		Display [6].text = z [6].ToString ();
		Display [7].text = z [7].ToString ();
		Display [8].text = z [8].ToString ();
		Display [9].text = Balance.ToString ();
		int a = z [0];
		int b = z [1];
		int c = z [2];
		int d = z [3];
		int e = z [4];
		int f = z [5];
		int g = z [6];
		int h = z [7];
		int i = z [8];
		int l = Balance;
		ScoreCalculate1 = a * 3;
		ScoreCalculate2 = b * 3;
		ScoreCalculate3 = c * 3;
		ScoreCalculate4 = d * 3;
		ScoreCalculate5 = e * 3;
		ScoreCalculate6 = f * 3;
		ScoreCalculate7 = g * 3;
		ScoreCalculate8 = h * 3;
		ScoreCalculate9 = i * 3;
		ScoreCalculate10 = l * 3;
		LBDisplay [0].text = ScoreCalculate1.ToString ();
		LBDisplay [1].text = ScoreCalculate2.ToString ();
		LBDisplay [2].text = ScoreCalculate3.ToString ();
		LBDisplay [3].text = ScoreCalculate4.ToString ();
		LBDisplay [4].text = ScoreCalculate5.ToString ();
		LBDisplay [5].text = ScoreCalculate6.ToString ();
		LBDisplay [6].text = ScoreCalculate7.ToString ();
		LBDisplay [7].text = ScoreCalculate8.ToString ();
		LBDisplay [8].text = ScoreCalculate9.ToString ();
		LBDisplay [9].text = ScoreCalculate10.ToString ();
		// Each part is tripled, so this total is always 3 * Remote_Score.
		Remote_LeaderBoard_Score = ScoreCalculate1 + ScoreCalculate2 + ScoreCalculate3 + ScoreCalculate4 + ScoreCalculate5 + ScoreCalculate6 + ScoreCalculate7 + ScoreCalculate8 + ScoreCalculate9 + ScoreCalculate10;
		// LBScore starts at 10, so the leaderboard count begins 10 below its total. For
		// Remote_Score 105 it runs from 305 to 315.
		LBScore = Remote_LeaderBoard_Score - LBScore;
	}
	
	// Update is called once per frame
	void Update () {
		if (win1) {
			// Runs until Score passes Remote_Score, so the last value shown equals Remote_Score.
			// For 105 it shows 100 through 105 over six frames.
			if (win && Score != Remote_Score + 1) {
				// The audio source is turned on only when the "S" pref is not 1.
				if (PlayerPrefs.GetInt ("S") != 1) {
					GetComponent<AudioSource>().enabled = true;
				}
				WinText.text = Score.ToString ();
				Score++;
			}	 else {
				Remote_Score_Display = Remote_Score;
				Show_Coins.text = "+" + Remote_Score_Display.ToString ();
				Show_Coins_Score.SetActive (true);
				// The coin reward is written 1.05 seconds after the count ends. Clearing win1
				// stops this branch, so it is scheduled once.
				Invoke ("Score_C1", 1.05f);
				win1 = false;
			}
		}
		//LEADERBOARD
		if (LBwin1) {
			if (LBwin && LBScore != Remote_LeaderBoard_Score + 1) {
				if (PlayerPrefs.GetInt ("S") != 1) {
					GetComponent<AudioSource>().enabled = true;
				}
				LBWinText.text = LBScore.ToString ();
				LBScore++;
			} else {
				LBRemote_Score_Display = Remote_LeaderBoard_Score;
				LBScore_Display.text = "+" + LBRemote_Score_Display.ToString ();
				LB_Score_C.SetActive (true);
				Invoke ("LB_Score_C1", 1.05f);
				// This is the only place the audio source is turned off, at the end of the
				// leaderboard count.
				if (PlayerPrefs.GetInt ("S") != 1) {
					GetComponent<AudioSource>().enabled = false;
				}
				LBwin1 = false;
			}
		}
		//LEADERBOARD/
	}

	void Score_C1()
	{
		PlayerPrefs.SetInt ("Diamond", PlayerPrefs.GetInt ("Diamond") + Remote_Score);
	}

	void LB_Score_C1()
	{
		Ok.SetActive (true);
		PlayerPrefs.SetInt ("LB_Score", PlayerPrefs.GetInt ("LB_Score") + Remote_LeaderBoard_Score);
		// Posts the accumulated LB_Score, not just this job's points.
		LeaderBoard.postScore (PlayerPrefs.GetInt ("LB_Score"));
	}
}

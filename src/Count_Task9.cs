/*
 * Splits Remote_Score into nine parts that always add back to Remote_Score, and shows them along
 * with three times each part for the leaderboard. Start builds both sets of figures. Update then
 * runs two counters side by side, one per frame, ending at Remote_Score and at its tripled total.
 * When each counter finishes, it shows a "+total" panel and schedules a delayed method. That
 * method adds the amount to PlayerPrefs, and the leaderboard one also posts the stored total.
 */
using UnityEngine;
using UnityEngine.UI;

public class Count_Task9 : MonoBehaviour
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
    int ScoreCalculate4;
    int ScoreCalculate5;
    int ScoreCalculate6;
    int ScoreCalculate7;
    int ScoreCalculate8;
    int ScoreCalculate9;
    public Text[] LBDisplay;
    int LBRemote_Score_Display;
    public Text LBScore_Display;
    public Text Show_Coins;
    int Remote_Score_Display;
    public GameObject Show_Coins_Score;
    public GameObject LB_Score_C;
    public AudioClip Counter;
    bool win;
    bool win1;
    bool LBwin;
    bool LBwin1;
    public Text WinText;
    public Text C_Score;
    public Text LBWinText;
    int[] y = new int[5];
    int[] z = new int[9];
    /// <summary>
    /// Start subtracts this from Remote_Score, so the coin counter animates only the last 5 steps
    /// before Remote_Score.
    /// </summary>
    int Score = 5;
    int LBScore = 10;

    void Start()
    {
        Score = Remote_Score - Score;
        win = true;
        win1 = true;
        LBwin = true;
        LBwin1 = true;

        // Integer division drops the remainder, which is recovered through Balance, and a
        // DivideNumber of zero throws here. The offsets below are drawn from 0 up to one less than
        // this base.
        total_Check = Remote_Score / DivideNumber;

        y[0] = Random.Range(0, total_Check);
        y[1] = Random.Range(0, total_Check);
        y[2] = Random.Range(0, total_Check);
        y[3] = Random.Range(0, total_Check);
        y[4] = Random.Range(0, total_Check);

        z[0] = total_Check - y[0];
        z[1] = total_Check + y[0];

        z[2] = total_Check - y[1];
        z[3] = total_Check + y[1];

        z[4] = total_Check - y[2];
        z[5] = total_Check + y[2];

        // z[6] and z[7] form a balanced pair, and z[8] repeats z[7]. As a result, Check equals 9 *
        // total_Check + y[3].
        z[6] = total_Check - y[3];
        z[7] = total_Check + y[3];
        z[8] = total_Check + y[3];

        Check = (z[0] + z[1] + z[2] + z[3] + z[4] + z[5] + z[6] + z[7] + z[8]);
        Rem = Remote_Score - Check;
        // Putting Balance in the last slot makes the nine displayed values sum to Remote_Score.
        // For example, with Remote_Score 90, DivideNumber 9 and y = 2, 5, 1, 3: z is 8, 12, 5, 15,
        // 9, 11, 7, 13, 13, Check is 93, Rem is -3 and Balance is 10.
        Balance = Rem + z[8];
        Display[0].text = z[0].ToString();
        Display[1].text = z[1].ToString();
        Display[2].text = z[2].ToString();
        Display[3].text = z[3].ToString();
        Display[4].text = z[4].ToString();
        Display[5].text = z[5].ToString();
        Display[6].text = z[6].ToString();
        Display[7].text = z[7].ToString();
        Display[8].text = Balance.ToString();
        
//*****************Leaderboard******************

        int aa = z[0];
        int bb = z[1];
        int cc = z[2];
        int dd = z[3];
        int ee = z[4];
        int ff = z[5];
        int gg = z[6];
        int hh = z[7];
        int BalanceLBScore = Balance;

        // Tripling each displayed part makes Remote_LeaderBoard_Score equal 3 * Remote_Score,
        // which is 270 in the example.
        ScoreCalculate1 = aa * 3;
        ScoreCalculate2 = bb * 3;
        ScoreCalculate3 = cc * 3;
        ScoreCalculate4 = dd * 3;
        ScoreCalculate5 = ee * 3;
        ScoreCalculate6 = ff * 3;
        ScoreCalculate7 = gg * 3;
        ScoreCalculate8 = hh * 3;
        ScoreCalculate9 = BalanceLBScore * 3;
        LBDisplay[0].text = ScoreCalculate1.ToString();
        LBDisplay[1].text = ScoreCalculate2.ToString();
        LBDisplay[2].text = ScoreCalculate3.ToString();
        LBDisplay[3].text = ScoreCalculate4.ToString();
        LBDisplay[4].text = ScoreCalculate5.ToString();
        LBDisplay[5].text = ScoreCalculate6.ToString();
        LBDisplay[6].text = ScoreCalculate7.ToString();
        LBDisplay[7].text = ScoreCalculate8.ToString();
        LBDisplay[8].text = ScoreCalculate9.ToString();
        Remote_LeaderBoard_Score = ScoreCalculate1 + ScoreCalculate2 + ScoreCalculate3 + ScoreCalculate4 + ScoreCalculate5 + ScoreCalculate6 + ScoreCalculate7 + ScoreCalculate8 + ScoreCalculate9;
        // The leaderboard counter starts 10 below its total, running from 260 to 270 in the
        // example.
        LBScore = Remote_LeaderBoard_Score - LBScore;
    }

    void Update()
    {
        if (win1)
        {
            // Text is written before the increment, so stopping one past Remote_Score leaves
            // Remote_Score as the last value shown.
            if (win && Score != Remote_Score+1)
            {
                // A stored "S" of 1 keeps the counting sound off.
                if (PlayerPrefs.GetInt("S") != 1)
                {
                    GetComponent<AudioSource>().enabled = true;
                }
                WinText.text = Score.ToString();
                Score ++;
            }
            else
            {
                Remote_Score_Display = Remote_Score;
                Show_Coins.text = "+" + Remote_Score_Display.ToString();
                Show_Coins_Score.SetActive(true);
                Invoke("Score_C1", 1.05f);
                // Clearing win1 ensures the panel and the delayed Diamond reward are triggered
                // only once.
                win1 = false;
            }
        }

        if (LBwin1)
        {
            if (LBwin && LBScore != Remote_LeaderBoard_Score+1)
            {
                if (PlayerPrefs.GetInt("S") != 1)
                {
                    GetComponent<AudioSource>().enabled = true;
                }
                LBWinText.text = LBScore.ToString();
                LBScore += 1;
            }
            else
            {
                LBRemote_Score_Display = Remote_LeaderBoard_Score;
                LBScore_Display.text = "+"+LBRemote_Score_Display.ToString();
                LB_Score_C.SetActive(true);
                Invoke("LB_Score_C1", 1.05f);
                // Audio is switched off only when the leaderboard counter ends, so it keeps
                // playing until both counters have stopped only if this one finishes last.
                if (PlayerPrefs.GetInt("S") != 1)
                {
                    GetComponent<AudioSource>().enabled = false;
                }
                LBwin1 = false;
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
        // Posts the accumulated PlayerPrefs total, which includes earlier rounds.
        LeaderBoard.postScore(PlayerPrefs.GetInt("LB_Score"));
    }

}

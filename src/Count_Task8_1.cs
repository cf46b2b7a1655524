/*
 * Splits Remote_Score into eight random-looking parts that always add back to Remote_Score, and
 * shows them along with three times each part for the leaderboard. Start builds both sets of
 * figures. Update then runs two counters side by side, one per frame, ending at Remote_Score and
 * at its tripled total. When each counter finishes, it shows a "+total" panel and schedules a
 * delayed method. That method adds the amount to PlayerPrefs, and the leaderboard one also posts
 * the running total.
 */
using UnityEngine;
using UnityEngine.UI;

public class Count_Task8_1 : MonoBehaviour
{
    public LeaderboardManager LeaderBoard;
    public GameObject Ok;
    public Text[]  Display;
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

    int[] y = new int[4];
    int[] z = new int[8];
    /// <summary>
    /// Start turns this into Remote_Score - 50, so the coin counter only animates the last 50
    /// steps, for example 50 to 100 when Remote_Score is 100.
    /// </summary>
    int Score = 50;
    int LBScore = 100;
   
    void Start()
    {
        Score = Remote_Score - Score;
        win = true;
        win1 = true;
        LBwin = true;
        LBwin1 = true;

        // Random.Range with ints excludes the maximum, so each offset lies in 0 to DivideNumber -
        // 5.
        int Rangecheck = DivideNumber - 4 ;

        // Integer division drops the remainder, and a DivideNumber of zero throws here. The
        // dropped remainder is added back through Balance.
        total_Check = Remote_Score / DivideNumber;

        y[0] = Random.Range(0,Rangecheck);
        y[1] = Random.Range(0,Rangecheck);
        y[2] = Random.Range(0,Rangecheck);
        y[3] = Random.Range(0,Rangecheck);

        // Each pair is base minus and plus the same offset, so every pair sums to 2 * total_Check
        // and Check is always 8 * total_Check.
        z[0] = total_Check - y[0];
        z[1] = total_Check + y[0];

        z[2] = total_Check - y[1];
        z[3] = total_Check + y[1];

        z[4] = total_Check - y[2];
        z[5] = total_Check + y[2];

        z[6] = total_Check - y[3];
        z[7] = total_Check + y[3];
        Check = (z[0] + z[1] + z[2] + z[3] + z[4] + z[5] + z[6] + z[7]);
        Rem = Remote_Score - Check;
        // The last slot shows Balance instead of z[7], which makes the eight displayed values sum
        // to Remote_Score. For example, with Remote_Score 100, DivideNumber 8 and y = 1, 3, 0, 2:
        // z is 11, 13, 9, 15, 12, 12, 10, 14, Check is 96, Rem is 4 and Balance is 18.
        Balance = Rem + z[7];
        Display[0].text = z[0].ToString();
        Display[1].text = z[1].ToString();
        Display[2].text = z[2].ToString();
        Display[3].text = z[3].ToString();
        Display[4].text = z[4].ToString();
        Display[5].text = z[5].ToString();
        Display[6].text = z[6].ToString();
        Display[7].text = Balance.ToString();

//*****************Leaderboard******************

        int eee= z[0];
        int fff=z[1];
        int ggg=z[2];
        int hhh=z[3];
        int iii=z[4];
        int jjj=z[5];
        int kkk=z[6];
        int BalanceLBScore = Balance;

        // Each displayed part is tripled, so Remote_LeaderBoard_Score equals 3 * Remote_Score,
        // which is 300 in the example.
        ScoreCalculate1 = eee * 3;
        ScoreCalculate2 = fff * 3;
        ScoreCalculate3 = ggg * 3;
        ScoreCalculate4 = hhh * 3;
        ScoreCalculate5 = iii * 3;
        ScoreCalculate6 = jjj * 3;
        ScoreCalculate7 = kkk * 3;
        ScoreCalculate8= BalanceLBScore * 3;
        LBDisplay[0].text = ScoreCalculate1.ToString();
        LBDisplay[1].text = ScoreCalculate2.ToString();
        LBDisplay[2].text = ScoreCalculate3.ToString();
        LBDisplay[3].text = ScoreCalculate4.ToString();
        LBDisplay[4].text = ScoreCalculate5.ToString();
        LBDisplay[5].text = ScoreCalculate6.ToString();
        LBDisplay[6].text = ScoreCalculate7.ToString();
        LBDisplay[7].text = ScoreCalculate8.ToString();
        Remote_LeaderBoard_Score = ScoreCalculate1+ScoreCalculate2+ScoreCalculate3+ScoreCalculate4+ScoreCalculate5+ScoreCalculate6+ScoreCalculate7+ScoreCalculate8;
        // LBScore starts 100 below the tripled total, so the leaderboard counter animates from 200
        // to 300 in the example.
        LBScore = Remote_LeaderBoard_Score-LBScore;

    }

    void Update()
    {
        if (win1)
        {
            // The stop value is one past Remote_Score because the text is written before the
            // increment, so the final value shown is Remote_Score itself.
            if (win && Score != Remote_Score+1)
            {
                // A stored "S" of 1 keeps the sound from being switched on.
                if (PlayerPrefs.GetInt("S") != 1)
                {
                    GetComponent<AudioSource>().enabled = true;
                }
                WinText.text = Score.ToString();
                Score += 1;
            }
            else
            {
                Remote_Score_Display = Remote_Score;
                Show_Coins.text = "+" + Remote_Score_Display.ToString();
                Show_Coins_Score.SetActive(true);
                Invoke("Score_C1", 1.05f);
                // Clearing win1 makes this finish branch run only once, so Score_C1 is scheduled a
                // single time.
                win1 = false;
            }
        }

        if (LBwin1)
        {
            if (LBwin && LBScore !=Remote_LeaderBoard_Score+1)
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
                // Only the leaderboard counter switches the audio off, so sound continues until
                // that counter ends, even if the coin counter ended first.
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
        // The cumulative stored total is posted, not just this round's amount.
        LeaderBoard.postScore(PlayerPrefs.GetInt("LB_Score"));
    }
}

/*
 * Counts a score display up by one each frame from fifty below Remote_Score, with the attached
 * audio on while counting. When the count is done it adds Remote_Score to the saved Diamond total.
 */
using UnityEngine;
using UnityEngine.UI;

public class BonusScoreCounter : MonoBehaviour {

    bool bonus;

    public int Remote_Score;
    int Remote_Score2;
    public Text ScoreText;

    void Start()
    {
        // Starting 50 below makes the count last 50 frames; for example, Remote_Score 120 counts
        // up from 70.
        Remote_Score2 = Remote_Score - 50;
        bonus = true;
    }

    void Update()
    {
        if (bonus) {
            if (bonus && Remote_Score2 != Remote_Score)
            {
                GetComponent<AudioSource>().enabled = true;
                ScoreText.text = Remote_Score2.ToString();
                Remote_Score2++;
            }

            else
            {
                Score_C1();
                GetComponent<AudioSource>().enabled = false;
                // Clearing bonus stops Update from doing anything more, so the Diamond credit
                // happens once per Start.
                bonus = false;
            }
        }
        
    }

    void Score_C1()
    {
        PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") + Remote_Score);
    }
}

/*
 * Applies the saved paint choice to six paint objects while the public static Paint_Check flag is
 * set. On each such frame, Update finds the first of keys Paint1 to Paint6 holding 1, shows the
 * matching element of Paint and hides the rest. It also sets one of two static flags on
 * CarPaintResetCode and queues t1, which turns Paint_Check off two seconds later.
 */
using UnityEngine;

public class Paint_PlayerPrefs : MonoBehaviour {
    /// <summary>
    /// Must hold at least six objects, because every branch touches all six. Key PaintN maps to
    /// index N-1.
    /// </summary>
    public GameObject[] Paint;
    public static bool Paint_Check = false;
	
	// Update is called once per frame
	void Update () {
        if (Paint_Check)
        {
            // Earlier keys take priority: with Paint3 and Paint6 both 1, only Paint[2] is shown,
            // and the later keys are not read.
            if (PlayerPrefs.GetInt("Paint1") == 1)
            {
                CarPaintResetCode.Check_Not_Paint = true;
                Paint[0].SetActive(true);
                Paint[1].SetActive(false);
                Paint[2].SetActive(false);
                Paint[3].SetActive(false);
                Paint[4].SetActive(false);
                Paint[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Paint2") == 1)
            {
                CarPaintResetCode.Check_Not_Paint = true;
                Paint[0].SetActive(false);
                Paint[1].SetActive(true);
                Paint[2].SetActive(false);
                Paint[3].SetActive(false);
                Paint[4].SetActive(false);
                Paint[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Paint3") == 1)
            {
                CarPaintResetCode.Check_Not_Paint = true;
                Paint[0].SetActive(false);
                Paint[1].SetActive(false);
                Paint[2].SetActive(true);
                Paint[3].SetActive(false);
                Paint[4].SetActive(false);
                Paint[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Paint4") == 1)
            {
                CarPaintResetCode.Check_Not_Paint = true;
                Paint[0].SetActive(false);
                Paint[1].SetActive(false);
                Paint[2].SetActive(false);
                Paint[3].SetActive(true);
                Paint[4].SetActive(false);
                Paint[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Paint5") == 1)
            {
                CarPaintResetCode.Check_Not_Paint = true;
                Paint[0].SetActive(false);
                Paint[1].SetActive(false);
                Paint[2].SetActive(false);
                Paint[3].SetActive(false);
                Paint[4].SetActive(true);
                Paint[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Paint6") == 1)
            {
                CarPaintResetCode.Check_Not_Paint = true;
                Paint[0].SetActive(false);
                Paint[1].SetActive(false);
                Paint[2].SetActive(false);
                Paint[3].SetActive(false);
                Paint[4].SetActive(false);
                Paint[5].SetActive(true);
            }
            else
            {
                // Reached when none of the six keys is 1, including when they were never saved and
                // read as 0. All paint objects are hidden, and Check_Select_Paint is set instead
                // of Check_Not_Paint.
                CarPaintResetCode.Check_Select_Paint = true;
                Paint[0].SetActive(false);
                Paint[1].SetActive(false);
                Paint[2].SetActive(false);
                Paint[3].SetActive(false);
                Paint[4].SetActive(false);
                Paint[5].SetActive(false);
            }

            // Queued once per flagged frame. After the first call clears the flag, any calls still
            // pending just set it false again.
            Invoke("t1", 2f);
        }
    }

    void t1()
    {
        Paint_Check = false;
        
    }
}

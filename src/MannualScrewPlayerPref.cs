/*
 * Shows one of six screw objects picked by saved PlayerPrefs flags, but only while the shared
 * static MannualScrewCheck flag is set. On each frame with the flag on, Update tests keys S_Screw1
 * to S_Screw6 in order, activates the matching element of Screw and hides the other five. It also
 * queues t1, which turns the flag off two seconds later.
 */
using UnityEngine;

public class MannualScrewPlayerPref : MonoBehaviour {
    /// <summary>
    /// Needs at least six elements, because every branch touches all six indices. Key S_ScrewN maps
    /// to index N-1.
    /// </summary>
    public GameObject[] Screw;
    public static bool MannualScrewCheck = false;
    // Use this for initialization
    void Start () {
	}
	
	// Update is called once per frame
	void Update () {
        if (MannualScrewCheck)
        {
            // The first key holding 1 wins: with S_Screw2 and S_Screw5 both 1, only Screw[1] is
            // shown. A key that was never saved reads as 0. If no key is 1, the objects keep their
            // current states.
            if (PlayerPrefs.GetInt("S_Screw1") == 1)
            {
                Screw[0].SetActive(true);
                Screw[1].SetActive(false);
                Screw[2].SetActive(false);
                Screw[3].SetActive(false);
                Screw[4].SetActive(false);
                Screw[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("S_Screw2") == 1)
            {
                Screw[0].SetActive(false);
                Screw[1].SetActive(true);
                Screw[2].SetActive(false);
                Screw[3].SetActive(false);
                Screw[4].SetActive(false);
                Screw[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("S_Screw3") == 1)
            {
                Screw[0].SetActive(false);
                Screw[1].SetActive(false);
                Screw[2].SetActive(true);
                Screw[3].SetActive(false);
                Screw[4].SetActive(false);
                Screw[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("S_Screw4") == 1)
            {
                Screw[0].SetActive(false);
                Screw[1].SetActive(false);
                Screw[2].SetActive(false);
                Screw[3].SetActive(true);
                Screw[4].SetActive(false);
                Screw[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("S_Screw5") == 1)
            {
                Screw[0].SetActive(false);
                Screw[1].SetActive(false);
                Screw[2].SetActive(false);
                Screw[3].SetActive(false);
                Screw[4].SetActive(true);
                Screw[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("S_Screw6") == 1)
            {
                Screw[0].SetActive(false);
                Screw[1].SetActive(false);
                Screw[2].SetActive(false);
                Screw[3].SetActive(false);
                Screw[4].SetActive(false);
                Screw[5].SetActive(true);
            }

            // This is queued on every frame the flag is on, so several t1 calls pile up. The first
            // one clears the flag two seconds after the check began, and any still pending set it
            // false again when they run.
            Invoke("t1", 2f);
        }
    }

    void t1()
    {
        MannualScrewCheck = false;
    }
}

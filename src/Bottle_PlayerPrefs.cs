/*
 * Shows one of six bottle objects, chosen by saved PlayerPrefs flags, but only while the static
 * Bottle_Check flag is raised. Any script can raise the flag to ask for a refresh. On each frame
 * the flag stays true, the first of Bottle1 to Bottle6 stored as 1 is shown and the rest are
 * hidden. A two-second timer then lowers the flag.
 */
using UnityEngine;

public class Bottle_PlayerPrefs : MonoBehaviour {

    public GameObject[] Bottle;
    /// <summary>
    /// Static, so every instance shares it; it starts false, so nothing changes until some code
    /// sets it.
    /// </summary>
    public static bool Bottle_Check = false;

    void Start () {

    }


    void Update()
    {
        if (Bottle_Check)
        {
            // The checks run in order, so if several flags equal 1 the lowest-numbered bottle
            // wins; if none equals 1, no bottle is touched. The array needs at least six entries.
            if (PlayerPrefs.GetInt("Bottle1") == 1)
            {
                Bottle[0].SetActive(true);
                Bottle[1].SetActive(false);
                Bottle[2].SetActive(false);
                Bottle[3].SetActive(false);
                Bottle[4].SetActive(false);
                Bottle[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Bottle2") == 1)
            {
                Bottle[0].SetActive(false);
                Bottle[1].SetActive(true);
                Bottle[2].SetActive(false);
                Bottle[3].SetActive(false);
                Bottle[4].SetActive(false);
                Bottle[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Bottle3") == 1)
            {
                Bottle[0].SetActive(false);
                Bottle[1].SetActive(false);
                Bottle[2].SetActive(true);
                Bottle[3].SetActive(false);
                Bottle[4].SetActive(false);
                Bottle[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Bottle4") == 1)
            {
                Bottle[0].SetActive(false);
                Bottle[1].SetActive(false);
                Bottle[2].SetActive(false);
                Bottle[3].SetActive(true);
                Bottle[4].SetActive(false);
                Bottle[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Bottle5") == 1)
            {
                Bottle[0].SetActive(false);
                Bottle[1].SetActive(false);
                Bottle[2].SetActive(false);
                Bottle[3].SetActive(false);
                Bottle[4].SetActive(true);
                Bottle[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("Bottle6") == 1)
            {
                Bottle[0].SetActive(false);
                Bottle[1].SetActive(false);
                Bottle[2].SetActive(false);
                Bottle[3].SetActive(false);
                Bottle[4].SetActive(false);
                Bottle[5].SetActive(true);
            }
            // This runs on every frame while the flag is true, so several two-second timers can
            // queue up; the first one to fire lowers the flag.
            Invoke("t1", 2f);
        }
    }

    void t1() { 
    Bottle_Check = false;

    }

   
}

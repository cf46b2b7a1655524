/*
 * Shows one of six weld objects, chosen from saved preferences, whenever the public static
 * WeldCheck flag is true. On each frame while the flag holds, Update tests the keys S_Weld1 to
 * S_Weld6 in order. It activates the Weld entry for the first key equal to 1 and hides the rest,
 * and t1 lowers the flag after two seconds.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using UnityEngine.Purchasing;
using Random = UnityEngine.Random;


using UnityEngine.Advertisements;

public class S_WeldPlayerPrefs : MonoBehaviour
{
    public static bool WeldCheck = false;

    /// <summary>
    /// Must hold at least six entries, because indices 0 to 5 are used directly.
    /// </summary>
    public GameObject[] Weld;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (WeldCheck)
        {
            // A missing key reads as 0. With S_Weld3 = 1 and S_Weld6 = 1, only Weld[2] shows; with
            // no key at 1, nothing changes.
            if (PlayerPrefs.GetInt("S_Weld1") == 1)
            {
                Weld[0].SetActive(true);
                Weld[1].SetActive(false);
                Weld[2].SetActive(false);
                Weld[3].SetActive(false);
                Weld[4].SetActive(false);
                Weld[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("S_Weld2") == 1)
            {
                Weld[0].SetActive(false);
                Weld[1].SetActive(true);
                Weld[2].SetActive(false);
                Weld[3].SetActive(false);
                Weld[4].SetActive(false);
                Weld[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("S_Weld3") == 1)
            {
                Weld[0].SetActive(false);
                Weld[1].SetActive(false);
                Weld[2].SetActive(true);
                Weld[3].SetActive(false);
                Weld[4].SetActive(false);
                Weld[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("S_Weld4") == 1)
            {
                Weld[0].SetActive(false);
                Weld[1].SetActive(false);
                Weld[2].SetActive(false);
                Weld[3].SetActive(true);
                Weld[4].SetActive(false);
                Weld[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("S_Weld5") == 1)
            {
                Weld[0].SetActive(false);
                Weld[1].SetActive(false);
                Weld[2].SetActive(false);
                Weld[3].SetActive(false);
                Weld[4].SetActive(true);
                Weld[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("S_Weld6") == 1)
            {
                Weld[0].SetActive(false);
                Weld[1].SetActive(false);
                Weld[2].SetActive(false);
                Weld[3].SetActive(false);
                Weld[4].SetActive(false);
                Weld[5].SetActive(true);
            }
            // This runs on every frame the flag is set, so t1 calls queue up. The first one clears
            // the flag after two seconds, and the later ones clear it again if it is raised in the
            // meantime.
            Invoke("t1", 2f);
        }
    }
    void t1()
    {
        WeldCheck = false;
    }
}

/*
 * Shows one of six towel objects, chosen from saved preferences, whenever the public static
 * TowelCheck flag is true. On each frame while the flag holds, Update tests the keys S_Towel1 to
 * S_Towel6 in that order. It activates the Towel entry for the first key equal to 1 and hides the
 * other five, and t1 lowers the flag after two seconds.
 */
using System;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using UnityEngine.Purchasing;
using Random = UnityEngine.Random;


using UnityEngine.Advertisements;

public class S_TowerPlayerPrefs : MonoBehaviour
{
    public static bool TowelCheck = false;

    /// <summary>
    /// Must hold at least six entries, because indices 0 to 5 are used directly.
    /// </summary>
    public GameObject[] Towel;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (TowelCheck)
        {
            // GetInt returns 0 for a missing key, so an unsaved towel never matches. With S_Towel2
            // = 1 and S_Towel5 = 1, only Towel[1] shows; with no key at 1, nothing changes.
            if (PlayerPrefs.GetInt("S_Towel1") == 1)
            {
                Towel[0].SetActive(true);
                Towel[1].SetActive(false);
                Towel[2].SetActive(false);
                Towel[3].SetActive(false);
                Towel[4].SetActive(false);
                Towel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("S_Towel2") == 1)
            {
                Towel[0].SetActive(false);
                Towel[1].SetActive(true);
                Towel[2].SetActive(false);
                Towel[3].SetActive(false);
                Towel[4].SetActive(false);
                Towel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("S_Towel3") == 1)
            {
                Towel[0].SetActive(false);
                Towel[1].SetActive(false);
                Towel[2].SetActive(true);
                Towel[3].SetActive(false);
                Towel[4].SetActive(false);
                Towel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("S_Towel4") == 1)
            {
                Towel[0].SetActive(false);
                Towel[1].SetActive(false);
                Towel[2].SetActive(false);
                Towel[3].SetActive(true);
                Towel[4].SetActive(false);
                Towel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("S_Towel5") == 1)
            {
                Towel[0].SetActive(false);
                Towel[1].SetActive(false);
                Towel[2].SetActive(false);
                Towel[3].SetActive(false);
                Towel[4].SetActive(true);
                Towel[5].SetActive(false);
            }
            else if (PlayerPrefs.GetInt("S_Towel6") == 1)
            {
                Towel[0].SetActive(false);
                Towel[1].SetActive(false);
                Towel[2].SetActive(false);
                Towel[3].SetActive(false);
                Towel[4].SetActive(false);
                Towel[5].SetActive(true);
            }
            // This runs on every frame the flag is set, so t1 calls queue up. The first one clears
            // the flag after two seconds, and the later ones clear it again if it is raised in the
            // meantime.
            Invoke("t1", 2f);
        }
    }
    void t1()
    {
        TowelCheck = false;
    }
}

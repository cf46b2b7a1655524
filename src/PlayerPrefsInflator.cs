/*
 * Shows one of six inflator objects, chosen from saved PlayerPrefs flags, while the static
 * InflatorCheck flag is raised. Any code can set InflatorCheck to true. Update then reapplies the
 * choice on every frame and schedules t1, which lowers the flag 0.5 s later, so the refresh runs
 * for about half a second and then stops.
 */
using UnityEngine;
using UnityEngine.Analytics;

  

public class PlayerPrefsInflator : MonoBehaviour
{

    /// <summary>
    /// Static, so one flag is shared by every instance of this component and can be raised from
    /// other scripts without a reference.
    /// </summary>
    public static bool InflatorCheck = false;

    /// <summary>
    /// Needs at least six entries: index 0 matches key Inflator1, and so on up to index 5 for
    /// Inflator6.
    /// </summary>
    public GameObject[] Inflator;


    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if(InflatorCheck == true)
        {
            // Keys are tested in order from Inflator1 to Inflator6, and the first one equal to 1
            // wins; a missing key reads as 0. Example: Inflator2 = 1 and Inflator4 = 1 makes index
            // 1 active and hides all the others. If no key is 1, no object is touched.
            if (PlayerPrefs.GetInt("Inflator1") == 1)
            {
                Inflator[0].SetActive(true);
                Inflator[1].SetActive(false);
                Inflator[2].SetActive(false);
                Inflator[3].SetActive(false);
                Inflator[4].SetActive(false);
                Inflator[5].SetActive(false);

             
            }
            else if (PlayerPrefs.GetInt("Inflator2") == 1)
            {
                Inflator[0].SetActive(false);
                Inflator[1].SetActive(true);
                Inflator[2].SetActive(false);
                Inflator[3].SetActive(false);
                Inflator[4].SetActive(false);
                Inflator[5].SetActive(false);

              
            }
            else if (PlayerPrefs.GetInt("Inflator3") == 1)
            {
                Inflator[0].SetActive(false);
                Inflator[1].SetActive(false);
                Inflator[2].SetActive(true);
                Inflator[3].SetActive(false);
                Inflator[4].SetActive(false);
                Inflator[5].SetActive(false);

               
            }
            else if (PlayerPrefs.GetInt("Inflator4") == 1)
            {
                Inflator[0].SetActive(false);
                Inflator[1].SetActive(false);
                Inflator[2].SetActive(false);
                Inflator[3].SetActive(true);
                Inflator[4].SetActive(false);
                Inflator[5].SetActive(false);

              
            }
            else if (PlayerPrefs.GetInt("Inflator5") == 1)
            {
                Inflator[0].SetActive(false);
                Inflator[1].SetActive(false);
                Inflator[2].SetActive(false);
                Inflator[3].SetActive(false);
                Inflator[4].SetActive(true);
                Inflator[5].SetActive(false);

             
            }
            else if (PlayerPrefs.GetInt("Inflator6") == 1)
            {
                Inflator[0].SetActive(false);
                Inflator[1].SetActive(false);
                Inflator[2].SetActive(false);
                Inflator[3].SetActive(false);
                Inflator[4].SetActive(false);
                Inflator[5].SetActive(true);

              
            }

            // Queued on each frame while the flag is true; the first t1 to run clears it, which
            // ends the refresh.
            Invoke("t1", 0.5f);

        }


    }

    void t1()
    {
        InflatorCheck = false;
    }
}

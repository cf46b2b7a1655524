/*
 * Same spray behaviour as Paint_TriggerEnter: while a Paint-tagged collider stays inside, the
 * Animator and all six Spray objects are on, and on exit they go off. PaintCounter in PlayerPrefs
 * rises by one only on the first stay after Start.
 */
using UnityEngine;

public class Paint_TriggerEnter2 : MonoBehaviour {
    public GameObject[] Spray;
    /// <summary>
    /// This class has its own static flag, separate from the one in Paint_TriggerEnter, so each
    /// class adds at most one to PaintCounter per arming.
    /// </summary>
    public static bool Check_Paint = false;
    // Use this for initialization
    void Start()
    {
        Check_Paint = true;
    }

    void OnTriggerStay2D(Collider2D col)
    {
        if (col.gameObject.tag == "Paint")
        {
            GetComponent<Animator>().enabled = true;
            Spray[0].SetActive(true);
            Spray[1].SetActive(true);
            Spray[2].SetActive(true);
            Spray[3].SetActive(true);
            Spray[4].SetActive(true);
            Spray[5].SetActive(true);

            if (Check_Paint)
            {
                PlayerPrefs.SetInt("PaintCounter", PlayerPrefs.GetInt("PaintCounter") + 1);
                Check_Paint = false;
            }
        }
    }

    void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "Paint")
        {
            GetComponent<Animator>().enabled = false;
            Spray[0].SetActive(false);
            Spray[1].SetActive(false);
            Spray[2].SetActive(false);
            Spray[3].SetActive(false);
            Spray[4].SetActive(false);
            Spray[5].SetActive(false);
        }
    }
}

/*
 * Enables the Animator and six spray objects while a collider tagged Paint remains in the trigger,
 * and disables them on exit. It counts one PaintCounter increment in PlayerPrefs the first time
 * contact is seen after Start.
 */
using UnityEngine;

public class Paint_TriggerEnter3 : MonoBehaviour {
    public GameObject[] Spray;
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
                // An unsaved PaintCounter reads as 0, so the first increment stores 1. Check_Paint
                // is cleared right away, so later OnTriggerStay2D calls, which come every physics
                // step, add nothing.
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

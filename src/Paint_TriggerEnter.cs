/*
 * Turns on the Animator and six spray objects while a collider tagged Paint stays in this trigger,
 * and turns them off when it leaves. The first stay after Start adds one to the saved PaintCounter
 * value, and the static Check_Paint flag then blocks further increments.
 */
using UnityEngine;

public class Paint_TriggerEnter : MonoBehaviour {
    public GameObject[] Spray;
    /// <summary>
    /// Static, so every instance of this class shares it, and any instance's Start re-arms it for
    /// all of them.
    /// </summary>
    public static bool Check_Paint = false;
    // Use this for initialization
    void Start () {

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

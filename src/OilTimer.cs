using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;
using UnityEngine.Events;

/// <summary>
/// Counts down like MeterTimer, then shows the oil cap and hides the press-and-hold prompt.
/// </summary>
public class OilTimer : MonoBehaviour {

    public GameObject Press_Hold;
    public GameObject PointCap;
    public GameObject PressOilChecker;
    public GameObject CapTransform;

    public static bool timestop;
    public float at = 0.0f;         //caculates the time in seconds
    private float differences;
    public int Seconds = 5;		    //Gets the time of the input in seconds


    // Use this for initialization
    void Start () {
        Time.timeScale = 1;         //Timer starts
        timestop = true;
    }
	
	// Update is called once per frame
	void Update () {
        at += Time.deltaTime;       //Count time

        //Timer starts
        if (at >= 1 && timestop == true)
        {
            Seconds--;
            at = 0.0f;
        }


        //Timer ran out, show the cap
        if (Seconds == -1)
        {
            PointCap.SetActive(true);
            CapTransform.SetActive(true);
            Press_Hold.SetActive(false);
            PressOilChecker.SetActive(false);
        }
    }

    private string formateTime()
    {
        //Caculate the at formate into minites and secs
        int minites = Seconds / 60;
        int secs = Seconds % 60;

        //Display the formate
        return minites.ToString("D2") + ":" + secs.ToString("D2");
    }
}

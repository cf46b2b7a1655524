using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;
using UnityEngine.Events;

/// <summary>
/// Counts Seconds down once per whole second of play time, then swaps the repair scene for the end
/// scene with stars.
/// </summary>
public class MeterTimer : MonoBehaviour {
    public GameObject Sound;                    //Car sound audio source that contain the car audio clip
    public GameObject ShowObjects;
    public GameObject MainButton;
    public GameObject Score;
    public GameObject Characters;
    public GameObject End_Characters;
    public GameObject Meter;
    public GameObject FuelTransform;
    public GameObject Stars;

    public static bool timestop;
    public GameObject L;
    public GameObject F;

    public float at = 0.0f;         //caculates the time in seconds
    private float differences;
    public int Seconds = 5;		    //Gets the time of the input in seconds


    // Use this for initialization
    void Start () {
        // Resets timeScale to 1 in case an earlier scene left the game paused, since deltaTime
        // would otherwise stay at zero and the countdown would never move.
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


        //Timer ran out, show the end scene
        if (Seconds == -1)
        {
            Sound.SetActive(false);
            Stars.SetActive(true);
            ShowObjects.SetActive(false);
            MainButton.SetActive(false);
            Score.SetActive(false);
            Characters.SetActive(true);
            End_Characters.SetActive(true);
            L.SetActive(false);
            F.SetActive(true);
            Meter.SetActive(false);
            FuelTransform.SetActive(false);
        }
    }

    private string formateTime()
    {
        //Caculate the at formate into minites and secs
        int minites = Seconds / 60;
        // Example: Seconds = 75 gives 01:15; at -1 both parts are negative.
        int secs = Seconds % 60;

        //Display the formate
        return minites.ToString("D2") + ":" + secs.ToString("D2");
    }
}

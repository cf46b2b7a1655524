/*
 * Counts the right tyre's inflation in steps of about a tenth of a second of scaled time. On every
 * frame it sets the scene objects and CarInflatorTransform.TyreR_Air_Check from the band the count
 * is in. Past the last band the tyre blows out, the count restarts at 0, and the tyre panel opens
 * half a second later.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Right tyre pressure counter, the twin of CarTyreTimerL. It advances only while enabled, which
/// CarTyreCheckR toggles, and sets CarInflatorTransform.TyreR_Air_Check while the tyre is full.
/// </summary>
public class CarTyreTimerR : MonoBehaviour {
    public GameObject Exploision;
    public GameObject AirSound;
    public GameObject Air_Pressure_Pannel;
    public GameObject Inflator;
    public GameObject TyrePannel1;
    public GameObject Arrow;
    public GameObject Warning;
    public GameObject Fog;
    public GameObject Blast;
    public GameObject TyreR1;

    public GameObject Green;
	public GameObject Red;
	public Text TimeR;

    /// <summary>
    /// Static, so it is shared by every instance and kept across scene loads; in this class it goes
    /// back to 0 only at the blow-out.
    /// </summary>
    public static int Seconds = 0;
    /// <summary>
    /// Step accumulator, rising by 10 per second of scaled time, so with 0.02 s frames it reaches 1
    /// after about five frames.
    /// </summary>
    public float at;

    public static bool timestop = false;
    public static bool TyreR_Air = false;
    // Use this for initialization
    void Start () {
        Time.timeScale = 1;
        timestop = true;
    }
	
	// Update is called once per frame
	void Update () {
        // As on the left tyre: green from 33, warning from 37, blow-out at 45.
        at += 10f * Time.deltaTime;
        
            if (at >= 1f && timestop == true)
            {
                // The text shows the count before this step: it reads 32 as Seconds becomes 33.
                TimeR.text = formateTime();

				Seconds++;
                at = 0f;
            }
        if (Seconds >= 0 && Seconds <=32)
        {
            Exploision.SetActive(false);
            Blast.SetActive(false);
            TimeR.color = Color.black;
            Green.SetActive(false);
            Red.SetActive(false);
	
            TyreR_Air = true;
            Arrow.SetActive(true);
            if (TyreR_Air == true)
            {
                CarInflatorTransform.TyreR_Air_Check = false;
            }

        }
        else if (Seconds >= 32 && Seconds <= 36)
        {
            Warning.SetActive(false);
            Blast.SetActive(false);
            Arrow.SetActive(false);
            TimeR.color = Color.green;
            TyreR1.GetComponent<SpriteRenderer>().enabled = false;
            Green.SetActive(true);
            Red.SetActive(false);

            TyreR_Air = true;
            if (TyreR_Air == true)
            {
                CarInflatorTransform.TyreR_Air_Check = true;
            }

        }
        else if (Seconds > 36 && Seconds <=44)
        {
            if (TyreR_Air == true)
            {
                CarInflatorTransform.TyreR_Air_Check = true;
            }
            Warning.SetActive(true);
        }

        else if (Seconds >= 44)
        {
            TyreR_Air = true;
            Arrow.SetActive(true);
            if (TyreR_Air == true)
            {
                CarInflatorTransform.TyreR_Air_Check = false;
            }
            TimeR.color = Color.red;
            TyreR1.GetComponent<SpriteRenderer>().enabled = true;
            Inflator.SetActive(false);
            Air_Pressure_Pannel.SetActive(false);
            AirSound.SetActive(false);
	
            Green.SetActive(false);
            Red.SetActive(true);
            Warning.SetActive(false);
            Fog.SetActive(true);
			Exploision.SetActive(true);
            // Invoke runs on scaled time, so a pause with timeScale 0 holds back the panel.
            Invoke("TyrePannel", 0.5f);
            // Restarting here puts the next frame in the first band, which sets the check to false
            // again.
            Seconds = 0;

        
        }

    }
    string formateTime()
    {
		return (Seconds % 60).ToString("D2");
    }

    void TyrePannel()
    {
        TyrePannel1.SetActive(true);
    }
}

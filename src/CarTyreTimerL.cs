/*
 * Counts inflation of the left tyre in ticks and maps the count to four states: under-inflated,
 * correct, warning and burst. CarTyreCheckL enables the component only while the inflator touches
 * the tyre, and CarInflatorTransform.t2 disables it, so the count advances only during contact.
 * Each state sets CarInflatorTransform.TyreL_Air_Check, which the inflator reads to decide when
 * both tyres are done.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarTyreTimerL : MonoBehaviour {
    public GameObject Exploision;
    public GameObject AirSound;
    public GameObject Air_Pressure_Pannel;
    public GameObject Inflator;
    public GameObject TyrePannel1;
    public GameObject Arrow;
    public GameObject Warning;
    public GameObject Fog;
    public GameObject Blast;
    public GameObject TyreL1;
    public GameObject CarInfilator;

    public GameObject Green;
	public GameObject Red;
	public Text TimeL;


    public Color newColor1;
    public Color newColor2;

    /// <summary>
    /// Static tick count. It keeps its value while the component is disabled, so inflation resumes
    /// where it stopped, and it is reset to 0 only after a burst.
    /// </summary>
    public static int Seconds = 0;
    public float at;
    float differences;

    public static bool timestop = false;
    public static bool TyreL_Air = false;
    // Use this for initialization
    void Start () {
        Time.timeScale = 1;
        timestop = true;
    }
	
	// Update is called once per frame
	void Update () {
        // at grows by 10 per second at timeScale 1, so a tick fires about every 0.1 s; at 60 fps
        // it gains about 0.167 a frame, or 6 frames per tick, and resetting it to 0 drops any
        // overshoot.
        at += 10f * Time.deltaTime;
        
            if (at >= 1f && timestop == true)
            {
                // The label shows the count from before this increment.
                TimeL.text = formateTime();

				Seconds++;
                at = 0f;
            }
        // The ranges overlap at 32 and 44, but else-if order gives each overlap to the earlier
        // branch: 0–32 is under-inflated, 33–36 correct, 37–44 warning, and 45 or more bursts,
        // which is about 4.5 s of contact.
        if (Seconds >= 0 && Seconds <=32)
        {
            Exploision.SetActive(false);
            Blast.SetActive(false);
            TimeL.color = Color.black;
            Green.SetActive(false);
            Red.SetActive(false);
	
            TyreL_Air = true;
            Arrow.SetActive(true);
            if (TyreL_Air == true)
            {
                CarInflatorTransform.TyreL_Air_Check = false;
            }

        }
        else if (Seconds >= 32 && Seconds <= 36)
        {
            Warning.SetActive(false);
            Blast.SetActive(false);
            Arrow.SetActive(false);
            TimeL.color = Color.green;
            TyreL1.GetComponent<SpriteRenderer>().enabled = false;
            Green.SetActive(true);
            Red.SetActive(false);

            TyreL_Air = true;
            if (TyreL_Air == true)
            {
                CarInflatorTransform.TyreL_Air_Check = true;
            }

        }
        else if (Seconds > 36 && Seconds <=44)
        {
            if (TyreL_Air == true)
            {
                CarInflatorTransform.TyreL_Air_Check = true;
            }
            Warning.SetActive(true);
        }

        else if (Seconds >= 44)
        {
            TyreL_Air = true;
            Arrow.SetActive(true);
            if (TyreL_Air == true)
            {
                CarInflatorTransform.TyreL_Air_Check = false;
            }
            TimeL.color = Color.red;
            TyreL1.GetComponent<SpriteRenderer>().enabled = true;
            Inflator.SetActive(false);
            Air_Pressure_Pannel.SetActive(false);
            AirSound.SetActive(false);
	
            Green.SetActive(false);
            Red.SetActive(true);
            Warning.SetActive(false);
            Fog.SetActive(true);
			Exploision.SetActive(true);
            Invoke("TyrePannel", 0.5f);
            // Resetting to 0 sends the next frame back into the first branch.
            Seconds = 0;

        
        }



        

    }
    string formateTime()
    {
        int minutes = Seconds / 60;
		// Only seconds modulo 60 are shown, as two digits; for example, 75 gives "15".
		return (Seconds % 60).ToString("D2");
        
        
    }

    void TyrePannel()
    {
        TyrePannel1.SetActive(true);
    }
}

/*
 * Starts and stops left-tyre inflation while an object tagged "Inflator" overlaps this trigger.
 * OnTriggerStay2D enables the sound, the air object and CarTyreTimerL on every physics step of
 * contact. OnTriggerExit2D disables the timer, plays "AirOUT" and hides the air object one second
 * later through t1.
 */
using UnityEngine;

public class CarTyreCheckL : MonoBehaviour {
    public GameObject Sound;
    public GameObject CarInflatorAir;

    public GameObject CarInflatorAirL;

    bool Check;
    // Use this for initialization
    void Start () {

        Check = true;
	}
	
     void OnTriggerStay2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator")
        {
            Sound.SetActive(true);
            CarInflatorAirL.SetActive(true);
            CarInflatorAir.GetComponent<CarTyreTimerL>().enabled = true;
            // Check is never set back to true, so "AirIN" plays only on the first contact.
            if (Check == true)
            {
                CarInflatorAir.GetComponent<Animation>().Play("AirIN");
                Check = false;
            }

        }
    }
    void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator")
        {
            Sound.SetActive(false);
            CarInflatorAir.GetComponent<CarTyreTimerL>().enabled = false;
            CarInflatorAir.GetComponent<Animation>().Play("AirOUT");
            Invoke("t1", 1f);

        }
    }
    void t1()
    {
        CarInflatorAirL.SetActive(false);
    }
}

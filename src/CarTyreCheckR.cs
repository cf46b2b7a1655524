/*
 * Mirrors the left-tyre check for the right tyre: it runs CarTyreTimerR while an "Inflator"-tagged
 * object stays in this trigger and stops it on exit.
 */
using UnityEngine;

public class CarTyreCheckR : MonoBehaviour {
    public GameObject Sound;
    public GameObject CarInflatorAir;
    public GameObject CarInflatorAirR;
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
            CarInflatorAir.GetComponent<CarTyreTimerR>().enabled = true;
            if (Check == true)
            {
                CarInflatorAir.GetComponent<Animation>().Play("AirIN");
                Check = false;
            }
            CarInflatorAirR.SetActive(true);
           

        }
    }
    void OnTriggerExit2D(Collider2D col)
    {
        if (col.gameObject.tag == "Inflator")
        {
            Sound.SetActive(false);
            CarInflatorAir.GetComponent<CarTyreTimerR>().enabled = false;
            CarInflatorAir.GetComponent<Animation>().Play("AirOUT");
            // The pending t1 is not cancelled, so a new contact within that second can briefly
            // hide CarInflatorAirR until the next stay call reactivates it.
            Invoke("t1", 1f);

        }
    }
    void t1()
    {
        CarInflatorAirR.SetActive(false);
    }
}

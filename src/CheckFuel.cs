/*
 * Runs the fuelling effect while a collider tagged "Fuel" is inside the trigger. Entering turns on
 * the sound, the petrol, the needle Animator and MeterTimer, shows L, hides F and plays Meter_IN.
 * Leaving undoes each of these and plays Meter_OUT, so fuelling can stop and resume any number of
 * times.
 */
using UnityEngine;

public class CheckFuel : MonoBehaviour {

	public GameObject Sound;
	public GameObject Petrol;

	public GameObject L;
	public GameObject F;

	public GameObject Meter_Pannel;
	public GameObject Meter_Pin;

	void OnTriggerEnter2D(Collider2D col)
	{
        if (col.gameObject.tag == "Fuel") {
            Sound.SetActive (true);
            Petrol.SetActive (true);
            Meter_Pin.GetComponent<Animator> ().enabled = true;
            L.SetActive (true);
            F.SetActive (false);
            GetComponent <MeterTimer> ().enabled = true;
            Meter_Pannel.GetComponent<Animation> ().Play ("Meter_IN");
        }
	}
	void OnTriggerExit2D(Collider2D col)
	{
        if (col.gameObject.tag == "Fuel") {
            Sound.SetActive (false);
            Petrol.SetActive (false);
            Meter_Pin.GetComponent<Animator> ().enabled = false;
            GetComponent <MeterTimer> ().enabled = false;
            Meter_Pannel.GetComponent<Animation> ().Play ("Meter_OUT");
            L.SetActive (false);
            F.SetActive (true);
        }
	}
}

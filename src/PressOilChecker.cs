/*
 * PressIN and PressOUT mirror each other: pressing hides the hold prompt and turns on the oil
 * sound, the OilTimer on this object and the oil animator, and releasing reverses all four.
 */
using UnityEngine;

public class PressOilChecker : MonoBehaviour
{

	public GameObject Press_Hold;
	public GameObject OilAnim;
	public GameObject OilSound;




	public void PressIN()
	{
		Press_Hold.SetActive (false);
		OilSound.SetActive (true);
		GetComponent<OilTimer>().enabled=true;
		OilAnim.GetComponent<Animator> ().enabled = true;
	}

	public void PressOUT()
	{
		Press_Hold.SetActive (true);
		OilSound.SetActive (false);
		GetComponent<OilTimer>().enabled=false;
		OilAnim.GetComponent<Animator> ().enabled = false;

	}
}

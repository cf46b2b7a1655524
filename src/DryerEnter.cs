/*
 * While a collider tagged "Dryer" overlaps this object's trigger, it turns on the dryer sound, the
 * particles, this object's Animator and the DryTimer on Dryer_Timer, and plays "TimerEnter". When
 * the collider leaves, it turns them all off and plays "TimerOut".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DryerEnter : MonoBehaviour {

	public GameObject Display_Timer,DryerSound,Dryer_Timer,Dryer_Particle;

	// Use this for initialization
	void Start () {
		
	}
	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "Dryer")
		{
			
			DryerSound.SetActive (true);
			Display_Timer.GetComponent<Animation> ().Play("TimerEnter");
			// Needs an Animator on this object and a DryTimer on Dryer_Timer.
			GetComponent<Animator>().enabled = true;
			Dryer_Timer.GetComponent<DryTimer>().enabled = true;
			Dryer_Particle.SetActive(true);
		}
	}
	void OnTriggerExit2D(Collider2D col)
	{
		if (col.gameObject.tag == "Dryer")
		{
			DryerSound.SetActive (false);
			Display_Timer.GetComponent<Animation> ().Play ("TimerOut");
			GetComponent<Animator>().enabled = false;
			Dryer_Timer.GetComponent<DryTimer>().enabled = false;
			Dryer_Particle.SetActive(false);
		}
	}
	// Update is called once per frame
	void Update () {
	}
}

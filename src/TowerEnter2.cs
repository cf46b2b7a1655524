/*
 * Does the same job as TowerEnter but drives this object's own Animator, not three separate
 * layers. A tagged towel entering starts the timer display, particles, animation and Towel_Timer,
 * and leaving stops them.
 */
using UnityEngine;

public class TowerEnter2 : MonoBehaviour {

	public GameObject Particle;

	public GameObject Towel_Timer;
	
	public GameObject Towel_Timer_Display;

	void OnTriggerEnter2D(Collider2D col){
		
		if(col.gameObject.tag == "Towel"){
			Towel_Timer_Display.GetComponent<Animation>().Play("TimerEnter");
			Particle.SetActive(true);
			// Needs an Animator on this same GameObject.
			GetComponent<Animator>().enabled = true;
			this.Towel_Timer.GetComponent<Towel_Timer>().enabled = true;
		}
		
	}
	
	void OnTriggerExit2D(Collider2D col){
		
		if(col.gameObject.tag == "Towel"){
			Towel_Timer_Display.GetComponent<Animation>().Play("TimerOut");
			Particle.SetActive(false);
			GetComponent<Animator>().enabled = false;
			this.Towel_Timer.GetComponent<Towel_Timer>().enabled = false;
		}
	}
}

/*
 * Turns a drying station's effects on and off as long as an object tagged "Towel" stays inside
 * this 2D trigger. On entry it plays the timer display's enter animation, shows the particle
 * object, enables the dust, water and dryer animators and enables the Towel_Timer component. Exit
 * reverses each of these steps.
 */
using UnityEngine;

public class TowerEnter : MonoBehaviour {

	public GameObject Particle;

	public GameObject DryerLayer;
	
	public GameObject  WaterLayer4;
	
	public GameObject  DustLayer;

	public GameObject Towel_Timer;
	
	public GameObject Towel_Timer_Display;

	void OnTriggerEnter2D(Collider2D col){

		// Only tagged towels count; any other collider entering or leaving is ignored. A second
		// towel entering replays the same steps.
		if(col.gameObject.tag == "Towel"){
			Towel_Timer_Display.GetComponent<Animation>().Play("TimerEnter");
			Particle.SetActive(true);
			DustLayer.GetComponent<Animator>().enabled = true;
			WaterLayer4.GetComponent<Animator>().enabled = true;
			DryerLayer.GetComponent<Animator>().enabled = true;
			this.Towel_Timer.GetComponent<Towel_Timer>().enabled = true;
		}
		
	}

	void OnTriggerExit2D(Collider2D col){
		
		if(col.gameObject.tag == "Towel"){
			Towel_Timer_Display.GetComponent<Animation>().Play("TimerOut");
			Particle.SetActive(false);
			DustLayer.GetComponent<Animator>().enabled = false;
			WaterLayer4.GetComponent<Animator>().enabled = false;
			DryerLayer.GetComponent<Animator>().enabled = false;
			this.Towel_Timer.GetComponent<Towel_Timer>().enabled = false;
		}
	}
}

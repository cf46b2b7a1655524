/*
 * Final rust spray stage: it plays the spray as the earlier stages do, but then closes the spray
 * tool instead of handing it back. A Spray1-tagged collider starts the level animation, shows
 * Spray4 and disables this trigger. After 0.5 s, t2 shows the particle. After 2 s, t1 hides the
 * spray level and turns on the G, GrayPannel_RustSpray and W objects. It also hides
 * GrayPannel_RustWrench and shows NONClickable and the wrench panel. SprayTransform1 stays
 * inactive because t1 never re-enables it.
 */
using UnityEngine;

public class Rust_RemoverSpray_4 : MonoBehaviour {

	public GameObject SprayLevel;
	public GameObject G; public GameObject GrayPannel_RustSpray; public GameObject W; public GameObject GrayPannel_RustWrench;
	public GameObject SprayTransform1;public GameObject Particle;
	public GameObject Spray4;
	public GameObject ArrowF;
	public GameObject Wrench_Pannel;
	public GameObject NONClickable;

	void Start () {
	
	}

	void OnTriggerEnter2D (Collider2D col) {
		if(col.gameObject.tag == "Spray1") {
			SprayLevel.GetComponent<Animator>().enabled = true;
			SprayTransform1.SetActive(false);  
			Spray4.SetActive(true);
			ArrowF.SetActive(false);
			// Disabled so this last stage runs once.
			GetComponent<BoxCollider2D>().enabled = false;
			GetComponent<Animator>().enabled = true;
			Invoke("t1",2f);
			Invoke("t2",0.5f);
		}
	}

	//Spray Object IN
	void t1 () {
		SprayLevel.SetActive(false);
		SprayLevel.GetComponent<Animator>().enabled = false;
		// Turns on the grey spray panel and turns off the grey wrench panel at the same time.
		G.SetActive(true); GrayPannel_RustSpray.SetActive(true); W.SetActive(true); GrayPannel_RustWrench.SetActive(false);
		NONClickable.SetActive(true); 
			Spray4.SetActive(false);
			GetComponent<Animator>().enabled = false;
			Wrench_Pannel.SetActive(true);
	}

	void t2 () {
		Particle.SetActive(true);
	}
}

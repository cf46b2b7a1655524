/*
 * Last hammer hole. A Hammer2-tagged collider hides the hammer, disables this trigger and starts
 * Hammer_Animator. After 0.5 s, t2 shows the particle. After 1 s, t1 opens the brush panel and
 * clears HammerTransform.dragging. It also shows G and the grey hammer panel, swaps
 * GrayPannel_Brush for W, and shows NoNClickable. The hammer is not re-enabled here.
 */
using UnityEngine;

public class S_Hole_F : MonoBehaviour {

	public GameObject Particle;
	public GameObject Hammer_Transform;
	public GameObject G; public GameObject GrayPannel_Hammer; public GameObject Hammer_Animator;
	public GameObject W; public GameObject GrayPannel_Brush;
	public GameObject ArrowF;
	public GameObject Brush_Pannel;
	public GameObject NoNClickable;

	void Start () {
	
	}

	void OnTriggerEnter2D (Collider2D col) {
		if(col.gameObject.tag == "Hammer2") {
			Hammer_Transform.SetActive(false);
			ArrowF.SetActive(false);
			// Disabled so this final hole fires only once.
			GetComponent<BoxCollider2D>().enabled = false;
			Hammer_Animator.GetComponent<Animator>().enabled = true;
			Invoke("t1",1f);
			Invoke("t2",0.5f);
		}
	}

	//Hammer OUT
	void t1 () {
		Brush_Pannel.SetActive(true);
		HammerTransform.dragging = false;
		G.SetActive(true); GrayPannel_Hammer.SetActive(true); 
		W.SetActive(true); GrayPannel_Brush.SetActive(false);
		NoNClickable.SetActive(true);
	}

	void t2 () {
		Particle.SetActive(true);
	}
}

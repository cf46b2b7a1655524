/*
 * Final brush stage. When a Brush2-tagged collider enters, it hides the brush, starts this
 * Animator and disables its trigger. After 0.5 s, t2 shows the particle. After 2.5 s, t1 opens the
 * weld panel, shows G and the grey brush panel, stops the animation, and swaps WeldPannel_Grey for
 * Weld_W. The brush is not re-enabled.
 */
using UnityEngine;

public class S_Brush_F : MonoBehaviour {

	public GameObject G; public GameObject GrayPannel_BrushSpray; public GameObject Weld_W; public GameObject WeldPannel_Grey;
	public GameObject Particle;
	public GameObject ArrowF;
	public GameObject Brush_Transform;
	public GameObject Weld_Pannel;

	void Start () {
	
	}

	void OnTriggerEnter2D (Collider2D col) {
		if(col.gameObject.tag == "Brush2") {
			Brush_Transform.SetActive(false);
			ArrowF.SetActive(false);
			// Disabled so this stage fires once.
			GetComponent<BoxCollider2D>().enabled = false;
			GetComponent<Animator>().enabled = true;
			Invoke("t1",2.5f);
			Invoke("t2",0.5f);
		}
	}

	void t1 () {
		Weld_Pannel.SetActive(true);
		G.SetActive(true); GrayPannel_BrushSpray.SetActive(true); 
		GetComponent<Animator>().enabled = false;
		Weld_W.SetActive(true); WeldPannel_Grey.SetActive(false);
	}

	void t2 () {
		Particle.SetActive(true);
	}
}

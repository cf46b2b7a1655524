/*
 * When a collider tagged Spray1 enters this trigger, this shows and animates the spray level and
 * swaps the draggable spray for Spray1. It also disables its own box collider so the trigger fires
 * only once. After 0.5 s, t2 turns the particle on. After 2 s, t1 stops both animators, enables
 * the next rust collider and shows ArrowS. It then leaves only CheckPos_Spray1 true in
 * SprayTransform, raises checkPos, moves ST and re-enables the spray object.
 */
using UnityEngine;

public class Rust_RemoverSpray : MonoBehaviour {

	public GameObject SprayLevel;
	public GameObject Particle;
	public GameObject SprayTransform1;
	public Transform ST;
	public GameObject Spray1;
	public GameObject RustCollider;
	public GameObject ArrowF; public GameObject ArrowS;

	void Start () {
	
	}

	void OnTriggerEnter2D (Collider2D col) {
		if(col.gameObject.tag == "Spray1") {
			SprayLevel.SetActive(true);
			SprayLevel.GetComponent<Animator>().enabled = true;
			SprayTransform1.SetActive(false);
			Spray1.SetActive(true);
			ArrowF.SetActive(false);
			// Without this, the spray overlapping again would restart the sequence and queue more
			// t1 and t2 calls.
			GetComponent<BoxCollider2D>().enabled = false;
			GetComponent<Animator>().enabled = true;
			Invoke("t1",2f);
			Invoke("t2",0.5f);
		}
	}

	//Spray Object IN
	void t1 () {
		SprayLevel.GetComponent<Animator>().enabled = false;
		RustCollider.GetComponent<BoxCollider2D>().enabled = true;
		Spray1.SetActive(false);
		// Only CheckPos_Spray1 is true among the four flags, so one position is selected.
		SprayTransform.CheckPos_Spray0=false;  SprayTransform.CheckPos_Spray1=true; SprayTransform.CheckPos_Spray2=false; SprayTransform.CheckPos_Spray3=false;
		SprayTransform.dragging = false;
		SprayTransform.checkPos = true;
		ArrowS.SetActive(true);
		ST.transform.localPosition = new Vector3(-1.030029f, 1.109985f, 0);
		GetComponent<Animator>().enabled = false;
		// Re-enabled last, after its position and flags are set.
		SprayTransform1.SetActive(true);
	}

	void t2 () {
		Particle.SetActive(true);
	}
}

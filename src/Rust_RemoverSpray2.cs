/*
 * Works like the first rust spray stage, but SprayLevel is not activated here, only its Animator
 * is enabled. When a Spray1-tagged collider enters, it hides the draggable spray, shows Spray1 and
 * disables its own trigger. After 0.5 s, t2 shows the particle. After 2 s, t1 enables the next
 * rust collider and hands control back to SprayTransform with only CheckPos_Spray2 true. It also
 * places ST at (6, 1.11, 0) before re-enabling the spray object.
 */
using UnityEngine;

public class Rust_RemoverSpray2 : MonoBehaviour {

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
			SprayLevel.GetComponent<Animator>().enabled = true;
			SprayTransform1.SetActive(false); 
			Spray1.SetActive(true);
			ArrowF.SetActive(false);
			// Disabled so this stage triggers only once.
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
		SprayTransform.dragging = false;
		// dragging is cleared before checkPos is raised, which marks the spray as released rather
		// than still held.
		SprayTransform.checkPos = true;
		ArrowS.SetActive(true);
		SprayTransform.CheckPos_Spray0=false;  SprayTransform.CheckPos_Spray1=false; SprayTransform.CheckPos_Spray2=true; SprayTransform.CheckPos_Spray3=false;
		ST.transform.localPosition = new Vector3(6f, 1.109985f, 0);
		GetComponent<Animator>().enabled = false;
		// Shown again only after the flags and position are set.
		SprayTransform1.SetActive(true);
	}

	void t2 () {
		Particle.SetActive(true);
	}
}

/*
 * First hammer hole. A Hammer2-tagged collider hides the hammer tool, disables this trigger and
 * starts the separate Hammer_Animator. After 0.5 s, t2 shows the particle. After 1.5 s, t1
 * restores the hammer and shows ArrowS, leaving only CheckPos_Hammer1 true. It then enables the
 * next hole's collider, moves the hammer and raises checkPos with dragging cleared.
 */
using UnityEngine;

public class S_Hole1 : MonoBehaviour {

	public GameObject Particle;
	public GameObject Hammer_Transform; 
	public Transform Hammer_Object;
	public GameObject Hammer_Animator;
	public GameObject Hammer_Collider_Next;
	public GameObject ArrowF; public GameObject ArrowS;

	void Start () {
	
	}

	void OnTriggerEnter2D (Collider2D col) {
		if(col.gameObject.tag == "Hammer2") {
			Hammer_Transform.SetActive(false);
			ArrowF.SetActive(false);
			// Disabled so the same hole cannot trigger again.
			GetComponent<BoxCollider2D>().enabled = false;
			// The animation lives on a separate object, not on this hole.
			Hammer_Animator.GetComponent<Animator>().enabled = true;
			Invoke("t1",1.5f);
			Invoke("t2",0.5f);
		}
	}

	//Hammer OUT
	void t1 () {
		Hammer_Transform.SetActive(true);
		ArrowS.SetActive(true);
		HammerTransform.CheckPos_Hammer0 = false;  HammerTransform.CheckPos_Hammer1 = true; HammerTransform.CheckPos_Hammer2 = false;
		// Enabling the next collider only here means the next hole can react only after this one
		// is finished.
		Hammer_Collider_Next.GetComponent<BoxCollider2D>().enabled = true;
		Hammer_Object.transform.localPosition = new Vector3(1.469971f, -0.8399963f, 0);
		HammerTransform.dragging = false;
		HammerTransform.checkPos = true;
	}

	void t2 () {
		Particle.SetActive(true);
	}
}

/*
 * When a collider tagged Brush2 enters, this hides the brush tool, plays its own Animator and
 * disables its trigger. After 0.5 s, t2 shows the particle. After 2.5 s, t1 enables the next brush
 * collider and shows ArrowS. It sets only CheckPos_Brush1 true in BrushTransform2 with checkPos
 * raised, moves BT and re-enables the brush.
 */
using UnityEngine;

public class S_Brush : MonoBehaviour {

	public GameObject Particle;
	public GameObject BrushTransform;  public Transform BT;
	public GameObject BrushCollider;
	public GameObject ArrowF; public GameObject ArrowS;

	void Start () {

	}

	void OnTriggerEnter2D (Collider2D col) {
		if(col.gameObject.tag == "Brush2") {
			BrushTransform.SetActive(false);
			ArrowF.SetActive(false);
			// Disabled so the animation and timers start only once.
			GetComponent<BoxCollider2D>().enabled = false;
			GetComponent<Animator>().enabled = true;
			Invoke("t1",2.5f);
			Invoke("t2",0.5f);
		}
	}

	void t1 () {
		BrushCollider.GetComponent<BoxCollider2D>().enabled = true;
		BrushTransform2.checkPos = true; BrushTransform2.dragging = false; BrushTransform2.CheckPos_Brush0 = false; BrushTransform2.CheckPos_Brush1 = true; BrushTransform2.CheckPos_Brush2 = false;
		ArrowS.SetActive(true);
		BT.transform.localPosition = new Vector3(0.5100098f, -1.044006f, 0);
		GetComponent<Animator>().enabled = false;
		// The brush is shown again only after its flags and position are set.
		BrushTransform.SetActive(true);
	}

	void t2 () {
		Particle.SetActive(true);
	}
}

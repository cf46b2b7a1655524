/*
 * Runs one brush station. When a Brush-tagged object enters, the car and station animations play
 * and the particle shows after 0.5 s. At 2.5 s t1 stops both animations, enables the next
 * station's collider and sets BrushTransform's shared flags to stage 1.
 */
using UnityEngine;

public class Brush : MonoBehaviour {
	public GameObject CarAnim;
	public GameObject Particle;
	public GameObject BrushTransform1;
	public Transform BT;
	public GameObject BrushCollider;
	public GameObject ArrowF;
	public GameObject ArrowS;
	// Use this for initialization
	void Start () {
	
	}

	void OnTriggerEnter2D (Collider2D col)
	{
		
		if (col.gameObject.tag == "Brush") {

			
			CarAnim.GetComponent<Animator> ().enabled = true;
			BrushTransform1.SetActive (false);
			ArrowF.SetActive (false);
			// Disabling this collider makes the station react only once.
			GetComponent<BoxCollider2D> ().enabled = false;
			GetComponent<Animator> ().enabled = true;
			Invoke ("t1", 2.5f);
			Invoke ("t2", 0.5f);
			
		}

	}
	void t1()
	{
		CarAnim.GetComponent<Animator> ().enabled = false;
		BrushCollider.GetComponent<BoxCollider2D> ().enabled = true;
		BrushTransform.checkPos = true;
		BrushTransform.dragging = false;
		BrushTransform.CheckPos_Brush0 = false;
		BrushTransform.CheckPos_Brush1 = true;
		BrushTransform.CheckPos_Brush2 = false;
		ArrowS.SetActive (true);
		// This is the same spot BrushTransform snaps to while CheckPos_Brush1 is set. Setting
		// checkPos above makes its next Update also play IN there.
		BT.transform.localPosition = new Vector3 (-0.7000122f,-0.8500061f, 0.0000000f);
		GetComponent<Animator> ().enabled = false;
		BrushTransform1.SetActive (true);
	}
	void t2()
	{
		Particle.SetActive (true);
	}
}

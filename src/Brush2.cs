/*
 * Runs the second brush station, the same way as Brush. When a Brush-tagged object enters, the
 * animations play and the particle shows after 0.5 s. At 2.5 s BrushTransform's shared flags move
 * to stage 2 and the brush is parked at that stage's spot.
 */
using UnityEngine;

public class Brush2 : MonoBehaviour {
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
		BrushTransform.CheckPos_Brush1 = false;
		BrushTransform.CheckPos_Brush2 = true;
		ArrowS.SetActive (true);
		// This matches the position BrushTransform uses while CheckPos_Brush2 is set.
		BT.transform.localPosition = new Vector3 (2.799988f,1.25f, 0.0000000f);
		GetComponent<Animator> ().enabled = false;
		BrushTransform1.SetActive (true);
	}
	void t2()
	{
		Particle.SetActive (true);
	}

}

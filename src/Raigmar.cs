/*
 * An object tagged "Rust" entering this 2D trigger plays the sound and this object's animator and
 * disables this collider. At 0.5 s t2 shows the particles. At 1 s t1 stops sound and animation,
 * enables RaigmarCollider's collider for the next spot, sets rust check position 1 and returns RT
 * to a fixed local position.
 */
using UnityEngine;
	

public class Raigmar : MonoBehaviour {

	public GameObject RaigmarSound;
	public GameObject Particle;

	public GameObject RaigmarTransform1;
	public Transform RT;

	public GameObject RaigmarCollider;
	public GameObject ArrowF;
	public GameObject ArrowS;

	// Use this for initialization
	void Start () {
		
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		if(col.gameObject.tag == "Rust")
		{

			RaigmarSound.SetActive(true);
			ArrowF.SetActive (false);


			GetComponent<BoxCollider2D>().enabled = false;
			GetComponent<Animator> ().enabled = true;
			Invoke ("t1", 1);
			Invoke ("t2", 0.5f);
		}
	}

	void t1()
	{
		RaigmarSound.SetActive (false);
		RaigmarCollider.GetComponent<BoxCollider2D> ().enabled = true;
		RustTransform.dragging = false;

		RustTransform.CheckPos_Rust0 = false;
		RustTransform.CheckPos_Rust1 = true;
		RustTransform.CheckPos_Rust2 = false;

		ArrowS.SetActive (true);
		RT.transform.localPosition = new Vector3 (0.4099731f, 0.6099854f, 0);
		GetComponent<Animator> ().enabled = false;

	}

	void t2()
	{
		Particle.SetActive (true);

	}
}

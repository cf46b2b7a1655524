/*
 * A "Rust"-tagged object entering this 2D trigger starts the sound and animator and disables this
 * collider. After 0.5 s t2 plays the C3_5Anim clip and shows NonClickable and the particles. After
 * 2 s t1 hides the rust, stops sound and animation, and swaps the grey hammer panel for the hammer
 * panel while showing G, W and the grey panel over this tool.
 */
using UnityEngine;

public class RaigmarFinal : MonoBehaviour {

	public GameObject ShowObjectAnim;

	public GameObject RaigmarSound;
	public GameObject Particle;

	public GameObject Rust_Ragmar;
	public GameObject G;
	public GameObject GrayPannel_Raigmar;
	public GameObject W;
	public GameObject GrayPannel_Hammer;
	public GameObject ArrowF;
	public GameObject Hammer_Pannel;

	public GameObject NonClickable;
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
			Invoke ("t1", 2);
			Invoke ("t2", 0.5f);
		}
	}

	void t1()
	{
		Rust_Ragmar.SetActive (false);
		RaigmarSound.SetActive (false);
		Hammer_Pannel.SetActive (true);
		RustTransform.dragging = false;
		G.SetActive (true);
		GrayPannel_Raigmar.SetActive (true);
		W.SetActive (true);
		GrayPannel_Hammer.SetActive (false);
		GetComponent<Animator> ().enabled = false;

	}

	void t2()
	{
		ShowObjectAnim.GetComponent<Animation>().Play("C3_5Anim");
		NonClickable.SetActive (true);
		Particle.SetActive (true);
	}
}

/*
 * Final brush station. On contact with a Brush-tagged object it hides the brush, shows
 * EndCharacters and runs the car and station animations. The Invoke delays give the order t2 at
 * 0.5 s, t3 at 1.5 s, then t1 at 2.5 s. So BW is visible for one second before t3 brings in the
 * end-screen objects, and the animations stop last.
 */
using UnityEngine;

public class BrushFinal : MonoBehaviour {
	public GameObject Stars;
	public GameObject Car;
	public GameObject ShowObject;
	public GameObject Characters;
	public GameObject Score;
	public GameObject Mainmenu;
	public GameObject BW;
	public GameObject CarActive;
	public GameObject CarAnim;
	public GameObject G;
	public GameObject GrayPannel_BrushSpray;
	public GameObject Particle;
	public GameObject NONClickable;
	public GameObject ArrowF;
	public GameObject Brush_Transform;
	public GameObject EndCharacters;
	// Use this for initialization
	void Start () {
	
	}

	void OnTriggerEnter2D (Collider2D col)
	{
		
		if (col.gameObject.tag == "Brush") {

			Brush_Transform.SetActive (false);
			EndCharacters.SetActive (true);
			CarAnim.GetComponent<Animator> ().enabled = true;
			ArrowF.SetActive (false);
			// With the collider off, later brush contacts do nothing.
			GetComponent<BoxCollider2D> ().enabled = false;
			GetComponent<Animator> ().enabled = true;
			Invoke ("t1", 2.5f);
			Invoke ("t2", 0.5f);
			
		}

	}
	void t1()
	{
		CarAnim.GetComponent<Animator> ().enabled = false;
		G.SetActive (true);
		GrayPannel_BrushSpray.SetActive (true);
		NONClickable.SetActive (true);
		GetComponent<Animator> ().enabled = false;
	}
	void t2()
	{
		Particle.SetActive (true);
		BW.SetActive (true);
		Invoke ("t3", 1f);
	}
	void t3()
	{
		Stars.SetActive (true);
		Car.SetActive (true);
		Characters.SetActive (true);
		ShowObject.SetActive (false);
		Score.SetActive (false);
		Mainmenu.SetActive (false);
		CarActive.SetActive (false);
		BW.SetActive (false);
		EndCharacters.SetActive (true);
	}
}

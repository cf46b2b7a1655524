/*
 * When a collider tagged "Lifter" enters this trigger, switches to the screw stage. It shows the
 * jack, screw and arrow objects, sets both covers to a 122.959° rotation, stops the jack Animator
 * and hides the press and screw panels.
 */
using UnityEngine;

public class Stop_Jack : MonoBehaviour {

	public GameObject DisplayPannel;
	public GameObject NotClickable;
	public GameObject ScrewPannel;
	public GameObject ScrewArrow;
	public GameObject Car_Jack_Anim;
	public GameObject Press_Button;
	public GameObject Screw_Pannel;
	public GameObject Jack_Pannel;
	public Transform CoverL;
	public Transform CoverR;
	public GameObject G_Jack;
	public GameObject W_Screw;

	void OnTriggerEnter2D(Collider2D col){
		if (col.gameObject.tag == "Lifter") {
			DisplayPannel.SetActive (false);
			G_Jack.SetActive (true);
			W_Screw.SetActive (true);
			CoverL.localEulerAngles = new Vector3 (0, 0, 122.959f);
			CoverR.localEulerAngles = new Vector3 (0, 0, 122.959f);
			ScrewArrow.SetActive (true);
			NotClickable.SetActive (true);
			ScrewPannel.SetActive (true);
			Car_Jack_Anim.GetComponent<Animator> ().enabled = false;
			Screw_Pannel.SetActive (false);
			Press_Button.SetActive (false);
			Jack_Pannel.SetActive (true);
			// Turning off its own collider means the switch happens only once.
			GetComponent<BoxCollider2D> ().enabled = false;
		}
	}
}

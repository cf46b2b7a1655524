/*
 * When an object tagged "Screw" enters this 2D trigger, the screw is hidden, its animation and the
 * right cover's animator start, and ElectricalScrewTransform's dragging stops. Four seconds later
 * t1 selects check position 2, clears DragTransform.dragging, shows Hand2, G, the tyre button and
 * Hand1, and moves Object to a fixed local position.
 */
using UnityEngine;

public class PointR1 : MonoBehaviour
{
	public GameObject Hand2;
	public GameObject Hand3;
	public GameObject TyreButton;
	public GameObject Hand1;
	public GameObject ArrowR1;

	public GameObject ScrewTransform;

	public GameObject ScrewAnim1;
	public GameObject S_G;
	public GameObject G;


	public GameObject CoverR;
	public Transform Object;

	void OnTriggerEnter2D(Collider2D col)
	{
		if(col.gameObject.tag == "Screw")
		{
			Hand3.SetActive (false);

			// Turning off this collider lets the step fire only once.
			GetComponent<BoxCollider2D>().enabled = false;
			ScrewTransform.SetActive(false);
			ArrowR1.SetActive(false);
			ScrewAnim1.SetActive(true);
			S_G.SetActive(true);
			ElectricalScrewTransform.dragging = false;
			ElectricalScrewTransform.checkPos =true;
			CoverR.GetComponent<Animator>().enabled = true;



			Invoke("t1",4);

		}
	}

	void t1()
	{
		Hand2.SetActive (true);
		Object.transform.localPosition = new Vector3 (7.391f,-3.74f,0f);
		Object.localEulerAngles = new Vector3 (0f, 0f, 0);
		G.SetActive (true);
		ElectricalScrewTransform.CheckPos_ElectricalScrew0 = false;
		ElectricalScrewTransform.CheckPos_ElectricalScrew1 = false;
		ElectricalScrewTransform.CheckPos_ElectricalScrew2 = true;
		ElectricalScrewTransform.CheckPos_ElectricalScrew3 = false;
		DragTransform.dragging = false;
		CoverR.GetComponent<Animator>().enabled = false;
		ScrewAnim1.SetActive(false);

		TyreButton.SetActive (true);
		Hand1.SetActive (true);

	}
}

/*
 * An object tagged "Screw" entering this 2D trigger hides the screw and its arrow, shows the screw
 * animation and a grey panel, and starts the right cover's animator. Four seconds later t1 stops
 * the cover animation, starts the panel animation, swaps the grey inflator panel for the live one
 * and shows G, W, ArrowR and NotClickable, without touching the check position flags.
 */
using UnityEngine;

public class PointR2 : MonoBehaviour
{
	public GameObject Hand2;
	public GameObject Hand3;
	public GameObject ShowPannelAnim;
	public GameObject ArrowR;

	public GameObject InflatorPannel;
	public GameObject NotClickable;

	public GameObject ArrowR1;

	public GameObject ScrewTransform;

	public GameObject ScrewAnim1;
	public GameObject ScrewGreyPannel;
	public GameObject G;
	public GameObject W;


	public GameObject CoverR;
	public Transform Object;

	public GameObject InflatorGray_Pannel;

	void OnTriggerEnter2D(Collider2D col)
	{
		if(col.gameObject.tag == "Screw")
		{
			Hand3.SetActive (false);

			// Disabled so that a second screw entry is ignored.
			GetComponent<BoxCollider2D>().enabled = false;
			ScrewTransform.SetActive(false);
			ArrowR1.SetActive(false);
			ScrewAnim1.SetActive(true);
			ScrewGreyPannel.SetActive (true);

			CoverR.GetComponent<Animator>().enabled = true;



			Invoke("t1",4);

		}
	}

	void t1()
	{
		Hand2.SetActive (true);
		Object.transform.localPosition = new Vector3 (7.391f,-3.74f,0f);
		Object.localEulerAngles = new Vector3 (0f, 0f, 0);
		ShowPannelAnim.GetComponent<Animator> ().enabled = true;
		InflatorGray_Pannel.SetActive (false);
		G.SetActive (true);
		W.SetActive (true);
		ArrowR.SetActive (true);

		ElectricalScrewTransform.dragging = false;
		CoverR.GetComponent<Animator>().enabled = false;
		ScrewGreyPannel.SetActive(true);
		ScrewAnim1.SetActive(false);

		InflatorPannel.SetActive (true);
		NotClickable.SetActive (true);

	}
}

/*
 * An object tagged "Screw" entering this 2D trigger ends one screw step: the screw object is
 * hidden, the screw and cover animations play and ElectricalScrewTransform's static dragging flag
 * is cleared. Four seconds later t1 selects check position 3, puts the screw back at a fixed local
 * position, stops the animations and shows the right arrow and PointR1.
 */
using UnityEngine;

public class PointL2 : MonoBehaviour
{
	public GameObject Hand2;
	public GameObject Hand3;
	public GameObject ArrowL1;
	public GameObject ArrowR1;
	public GameObject PointR1;

	public GameObject ScrewTransform;

	public GameObject ScrewAnim1;
	public GameObject S_G;

	public GameObject CoverL;
	public Transform Object;

	void OnTriggerEnter2D(Collider2D col)
	{
		if(col.gameObject.tag == "Screw")
		{
			Hand2.SetActive (false);

			GetComponent<BoxCollider2D>().enabled = false;
			ScrewTransform.SetActive(false);
			ArrowL1.SetActive(false);
			ScrewAnim1.SetActive(true);
			S_G.SetActive(true);
			CoverL.GetComponent<Animator>().enabled = true;
			ElectricalScrewTransform.dragging = false;
			ElectricalScrewTransform.checkPos =true;
			Invoke("t1",4);

		}
	}

	void t1()
	{

		Hand3.SetActive (true);
		// Exactly one of the four shared check flags is left true, here the fourth.
		ElectricalScrewTransform.CheckPos_ElectricalScrew0 = false;
		ElectricalScrewTransform.CheckPos_ElectricalScrew1 = false;
		ElectricalScrewTransform.CheckPos_ElectricalScrew2 = false;
		ElectricalScrewTransform.CheckPos_ElectricalScrew3 = true;
		Object.transform.localPosition = new Vector3 (1.385986f, -3.007996f, 0f);
		Object.localEulerAngles = new Vector3 (0f, 0f, 0);
		ScrewTransform.SetActive(true);
		CoverL.GetComponent<Animator>().enabled = false;
		ArrowR1.SetActive(true);
		S_G.SetActive(false);
		PointR1.SetActive(true);
		ScrewAnim1.SetActive(false);



	}
}

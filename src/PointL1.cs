/*
 * Runs one step of the screw task when an object tagged "Screw" enters this 2D trigger. The
 * handler hides the draggable screw, starts the screw animation and the cover animator, and stops
 * dragging through static fields of ElectricalScrewTransform. Four seconds later t1 undoes this,
 * selects check position 1 and shows PointR1 for the next step.
 */
using UnityEngine;

public class PointL1 : MonoBehaviour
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

			// Disabling this collider keeps the step from firing a second time.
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
		ElectricalScrewTransform.CheckPos_ElectricalScrew0 = false;
		ElectricalScrewTransform.CheckPos_ElectricalScrew1 = true;
		ElectricalScrewTransform.CheckPos_ElectricalScrew2 = false;
		ElectricalScrewTransform.CheckPos_ElectricalScrew3 = false;
		Object.transform.localPosition = new Vector3 (1.289978f, -3.039001f, 0f);
		Object.localEulerAngles = new Vector3 (0f, 0f, 0);
		ScrewTransform.SetActive(true);
		CoverL.GetComponent<Animator>().enabled = false;
		ArrowR1.SetActive(true);
		S_G.SetActive(false);
		PointR1.SetActive(true);
		ScrewAnim1.SetActive(false);



	}
}

/*
 * Handles an object tagged Weld entering this trigger. It hides WeldTransform1 and ArrowF, blocks
 * further entries, and plays its Animator. After 1.8 seconds, t1 moves the tool to weld slot 1 and
 * shows ArrowS.
 */
using UnityEngine;

public class Weld : MonoBehaviour {

	public GameObject WeldTransform1;
	public Transform WT;
	public GameObject WeldCollider, ArrowF, ArrowS;

	void Start ()
		{
	
		}

	void OnTriggerEnter2D(Collider2D col)
		{
		if(col.gameObject.tag =="Weld")
		{
			WeldTransform1.SetActive(false);
			ArrowF.SetActive (false); 
			
			// Turning off this collider stops later trigger entries from restarting the sequence
			// while t1 is still pending.
			GetComponent<BoxCollider2D> ().enabled = false;
			GetComponent<Animator> ().enabled = true;
			
			Invoke("t1",1.8f);

		}
	}

	void t1()
		{
			
		WeldCollider.GetComponent<BoxCollider2D> ().enabled = true;
		// Once dragging is cleared, WeldTransform.Update sees checkPos with only CheckPos_Weld1
		// set, snaps Object to (1.25, -0.1), and clears checkPos.
		WeldTransform.checkPos = true;
		WeldTransform.dragging = false;
		WeldTransform.CheckPos_Weld0 = false;
		WeldTransform.CheckPos_Weld1 = true;
		WeldTransform.CheckPos_Weld2 = false;
		ArrowS.SetActive (true); 
 
		WT.transform.localPosition = new Vector3(1.969971f,-0.1000061f,0f);
		GetComponent<Animator> ().enabled = false;
		WeldTransform1.SetActive (true);

		}
}

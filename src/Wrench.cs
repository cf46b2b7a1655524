/*
 * Handles an object tagged Wrench entering this trigger. It starts CarAnim and its own Animator,
 * hides WrenchTransform1 and ArrowF, and disables its collider. t2 shows Particle after 0.5
 * seconds. At 2 seconds, t1 stops CarAnim and this Animator, enables WrenchCollider, sends the
 * tool to wrench slot 1, and reshows it with ArrowS.
 */
using UnityEngine;

public class Wrench : MonoBehaviour {

	public GameObject CarAnim, Particle, WrenchTransform1;
	public Transform WT;
	public GameObject WrenchCollider, ArrowF, ArrowS;

	void Start ()
		{
	
		}

	void OnTriggerEnter2D(Collider2D col)
		{
			if(col.gameObject.tag =="Wrench")
			{
			CarAnim.GetComponent<Animator> ().enabled = true;
			WrenchTransform1.SetActive(false);
			ArrowF.SetActive (false); 
			GetComponent<BoxCollider2D> ().enabled = false;
			GetComponent<Animator> ().enabled = true;
				
			// t2 fires well before t1, so the particles appear while the animations are still
			// running.
			Invoke("t1",2f);
			Invoke("t2",0.5f);

		}
	}

	void t1()
	{
		CarAnim.GetComponent<Animator> ().enabled = false;
			
		WrenchCollider.GetComponent<BoxCollider2D> ().enabled = true;
		WrenchTransform.checkPos = true;
		WrenchTransform.dragging = false;
		ArrowS.SetActive (true); 

		WrenchTransform.CheckPos_Wrench0 = false;
		WrenchTransform.CheckPos_Wrench1 = true;
		WrenchTransform.CheckPos_Wrench2 = false;
		WrenchTransform.CheckPos_Wrench3 = false;
 
		// WT is given the same local position, (-0.576, 1.04), that WrenchTransform.Update gives
		// Object for slot 1.
		WT.transform.localPosition = new Vector3(-0.5759888f,1.040009f,0f);
		GetComponent<Animator> ().enabled = false;
		WrenchTransform1.SetActive (true);

	}
	void t2()
	{
		Particle.SetActive (true);
	}
}

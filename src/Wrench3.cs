/*
 * Handles an object tagged Wrench entering this trigger. It starts CarAnim and its own Animator,
 * hides WrenchTransform1 and ArrowF, and disables its collider. t2 shows Particle after 0.5
 * seconds. At 2 seconds, t1 stops CarAnim and this Animator, enables WrenchCollider, sends the
 * tool to wrench slot 3, and reshows it with ArrowS.
 */
using UnityEngine;

public class Wrench3 : MonoBehaviour {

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
		WrenchTransform.CheckPos_Wrench1 = false;
		WrenchTransform.CheckPos_Wrench2 = false;
		WrenchTransform.CheckPos_Wrench3 = true;
 
		// WT is given the same local position, (-0.6, -2.44), that WrenchTransform.Update gives
		// Object for slot 3.
		WT.transform.localPosition = new Vector3(-0.5999756f,-2.440002f,0f);
		GetComponent<Animator> ().enabled = false;
		WrenchTransform1.SetActive (true);

	}
	void t2()
	{
		Particle.SetActive (true);
	}
}

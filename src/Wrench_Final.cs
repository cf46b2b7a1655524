/*
 * Handles the last wrench step, triggered by an object tagged Wrench. It hides the WrenchTransform
 * object and ArrowF, starts CarAnim and its own Animator, and disables its collider. Particle
 * appears at 0.5 seconds. At 2 seconds, t1 stops both Animators, swaps the gray panels, and shows
 * NONClickable and Weld_Pannel.
 */
using UnityEngine;

public class Wrench_Final : MonoBehaviour {

	public GameObject CarAnim, G, GrayPannel_WrenchSpray, W, GrayPannel_WeldWrench, WrenchTransform, Particle, 
	NONClickable,ArrowF, Weld_Pannel;

	void Start ()
		{
	
		}

	void OnTriggerEnter2D(Collider2D col)
		{
			if(col.gameObject.tag =="Wrench")
			{
			WrenchTransform.SetActive(false);
			CarAnim.GetComponent<Animator> ().enabled = true;
			ArrowF.SetActive (false); 
			GetComponent<BoxCollider2D> ().enabled = false;
			GetComponent<Animator> ().enabled = true;
				
			// t2 runs 1.5 seconds before t1, so the particles show during the animations.
			Invoke("t1",2f);
			Invoke("t2",0.5f);

		}
	}

	void t1()
	{
		CarAnim.GetComponent<Animator> ().enabled = false;
		G.SetActive (true); 
		GrayPannel_WrenchSpray.SetActive (true); 
		W.SetActive (true); 
		GrayPannel_WeldWrench.SetActive (false);
		NONClickable.SetActive (true);  
		GetComponent<Animator> ().enabled = false;
		Weld_Pannel.SetActive (true);

	}
	void t2()
	{
		Particle.SetActive (true);
	}
}

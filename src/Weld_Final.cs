/*
 * Handles the last weld step, triggered by an object tagged Weld. It hides the WeldTransform
 * object and ArrowF, disables its own collider, and plays its Animator. Two seconds later, t1
 * opens the rust stage: it shows the rust objects and RustArrowF and hides GrayPannel_Ragmar.
 */
using UnityEngine;

public class Weld_Final : MonoBehaviour {

	public GameObject Rust_Ragmar, Rust_Ragmar_Weld1, G, GrayPannel_WeldSpray, W, GrayPannel_Ragmar, WeldTransform, ArrowF,RustArrowF;
 
	void Start ()
		{
	
		}

	void OnTriggerEnter2D(Collider2D col)
		{
		if(col.gameObject.tag =="Weld")
		{
			WeldTransform.SetActive(false);
			ArrowF.SetActive (false); 
			
			GetComponent<BoxCollider2D> ().enabled = false;
			GetComponent<Animator> ().enabled = true;
			
			Invoke("t1",2f);

		}
	}

	void t1()
		{
		Rust_Ragmar_Weld1.GetComponent<BoxCollider2D> ().enabled = true;
		Rust_Ragmar.SetActive (true); 
		DragTransform.dragging = false;
		G.SetActive (true); 
		GrayPannel_WeldSpray.SetActive (true); 
		W.SetActive (true); 
		GrayPannel_Ragmar.SetActive (false); 
		RustArrowF.SetActive (true); 
		// The Animator stays on for the 2-second wait so its animation plays before it is stopped
		// here.
		GetComponent<Animator> ().enabled = false;
		}
}

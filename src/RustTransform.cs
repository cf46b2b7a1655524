/*
 * Lets the player drag this object with the mouse and, on release, snaps the Object transform to
 * one of three fixed local positions. OnMouseDown records the distance to the camera and raises
 * dragging. Update then moves this object to the point on the mouse ray at that distance, with z
 * forced to 0, and hides the glow and particle effects. OnMouseUp raises checkPos; the next Update
 * restores the effects, plays the IN animation, picks the position from the CheckPos_Rust flags
 * and resets the rotation.
 */
using UnityEngine;

public class RustTransform : MonoBehaviour {

	public GameObject Glow;
	public static bool CheckPos_Rust0;  public static bool CheckPos_Rust1; public static bool CheckPos_Rust2;
	public static bool dragging = false;
	private float distance;
	public GameObject Particle; public GameObject ObjectAnim; public Transform Object;
	public static bool checkPos;
	public Transform mainCam;
	public Camera mainObject;


	void Start () {
		Particle.SetActive(true);
		Glow.SetActive(true);
		dragging = false;
		CheckPos_Rust0 = true; CheckPos_Rust1 = false; CheckPos_Rust2 = false;
		Invoke("t1",1f);
	}

	void t1 () {

	}

	//Mouse
	void OnMouseEnter () {

	}
	void OnMouseExit () {
		
	}
	public void OnMouseDown () {
		// Measured once at press, so the drag keeps the same depth along the ray for the whole
		// drag.
		distance = Vector3.Distance(transform.position, mainCam.position);
		dragging = true;
		ClickSound.ObjectSound_Out=true;
	}
	public void OnMouseUp () {
		checkPos = true;
		dragging = false;
	}

	//Update
	void Update () {
		if(dragging) {
			Glow.SetActive(false);
			Particle.SetActive(false);
			Ray ray = mainObject.ScreenPointToRay(Input.mousePosition);
			Vector3 rayPoint = ray.GetPoint(distance);

			// Z is pinned to 0 so the object stays on the 2D plane whatever the ray depth.
			transform.position = new Vector3(rayPoint.x,rayPoint.y,0);
			
		} else if (checkPos == true){
			Particle.SetActive(true);
			Glow.SetActive(true);
			ClickSound.ObjectSound=true;
			ObjectAnim.GetComponent<Animation>().Play("IN");

			// These are separate ifs, not else-ifs, so if several flags are true the last one
			// applies: Rust2 over Rust1 over Rust0.
			if(CheckPos_Rust0 == true) {
				Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0);
			}

			if(CheckPos_Rust1 == true) {
				Object.transform.localPosition = new Vector3(0.4099731f, 0.6099854f, 0);
			}

			if(CheckPos_Rust2 == true) {
				Object.transform.localPosition = new Vector3(5.559998f, 0.5799866f, 0);
			}

			Object.localEulerAngles = new Vector3(0,0,0);
			// Cleared so the snap back runs only once per release.
			checkPos = false; 
		}
	}
	
}

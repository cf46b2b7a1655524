/*
 * Lets the player drag this object with the mouse and snaps it back on release. On release it
 * restores the glow and particle objects, plays "IN" and moves Object to a fixed local position
 * chosen by the static CheckPos_Spray flags. OnMouseDown and OnMouseUp only set the static
 * dragging and checkPos flags, and Update acts on them.
 */
using UnityEngine;

public class SprayTransform : MonoBehaviour
{
	public static bool CheckPos_Spray0 = false;
	public static bool CheckPos_Spray1; 
	public static bool CheckPos_Spray2; 
	public static bool CheckPos_Spray3;

	public GameObject Glow;

	public static bool dragging = false;       // Are we dragging?
	float distance;                   // Distance dragging occured
	public GameObject Particle;
	public GameObject ObjectAnim;
	public Transform Object;
	public static bool checkPos;
	public Transform mainCam;
	public Camera mainObject;

	// Use this for initialization
	void Start () {
		Particle.SetActive(true);
		Glow.SetActive (true);
		dragging = false;
		CheckPos_Spray0 = true;
		CheckPos_Spray1 = false; 
		CheckPos_Spray2 = false; 
		CheckPos_Spray3 = false;

		Invoke ("t1",1f);

	}

	void t1(){
	}

	void OnMouseEnter ()
	{
	}
	void OnMouseExit ()
	{
	}

	/*Check Click*/
	public void OnMouseDown(){
		// The distance from the camera is kept so the mouse ray in Update can be sampled at the
		// object's depth.
		distance=Vector3.Distance(transform.position, mainCam.position);
		dragging = true;
		ClickSound.ObjectSound_Out = true;
	}

	public void OnMouseUp(){
		checkPos = true;
		dragging = false;
	}
	/* End Click Check */

	// Update is called once per frame
	void Update () {
		if (dragging)
		{
			Glow.SetActive (false);
			Particle.SetActive(false);
			var ray = mainObject.ScreenPointToRay(Input.mousePosition);
			var pos = ray.GetPoint(distance);
			// z is forced to 0 to keep the object on the 2D plane, whatever depth the ray point
			// has.
			transform.position = new Vector3 (pos.x, pos.y, 0);
		} else if (checkPos) {
			Particle.SetActive(true);
			Glow.SetActive (true);
			ClickSound.ObjectSound = true;
			ObjectAnim.GetComponent<Animation> ().Play ("IN");
			// These checks are not exclusive: if several flags are true, the last matching one
			// sets the position.
			if (CheckPos_Spray0) {
				Object.localPosition = new Vector3 (7.391f, -3.74f, 0f);
			}	

			if (CheckPos_Spray1) {
				Object.localPosition = new Vector3 (-1.030029f, 1.109985f, 0f);
			}	

			if (CheckPos_Spray2) {
				Object.localPosition = new Vector3 (6f, 1.109985f, 0f);
			}	

			if (CheckPos_Spray3) {
				Object.localPosition = new Vector3(-0.5f, -1.820007f, 0f);
			}

			Object.localEulerAngles = new Vector3 (0f, 0f, 0);
			checkPos = false;
		}
	}
}

/*
 * Lets the player drag this object with the mouse and snaps Object back to a fixed spot when it is
 * released. OnMouseDown records the distance to the camera and starts dragging. Update then
 * follows the mouse on the z = 0 plane, hides the glow and particles, and after OnMouseUp plays
 * the "IN" animation and places Object at the position of whichever CheckPos flag is set.
 */
using UnityEngine;

public class HammerTransform : MonoBehaviour {

	/// <summary>
	/// Start sets only CheckPos_Hammer0. If several flags are true at release, the later checks in
	/// Update overwrite the earlier ones, so Hammer2 wins over Hammer1 and Hammer1 wins over
	/// Hammer0.
	/// </summary>
	public static bool CheckPos_Hammer0=false,CheckPos_Hammer1,CheckPos_Hammer2;
	public GameObject Glow;
	public static bool dragging;
	private float distance;

	public GameObject Particle;
	public GameObject ObjectAnim;
	public Transform Object;
	public static bool checkPos;
	public Transform mainCam;
	public Camera mainObject;

	void Start()
	{
		Particle.SetActive (true);
		Glow.SetActive (true);
		dragging = false;
		CheckPos_Hammer0 = true;
		CheckPos_Hammer1 = false;
		CheckPos_Hammer2 = false;
		Invoke ("t1", 1f);
	}

	void t1()
	{
	}

	void OnMouseEnter()
	{
		

	}
	void OnMouseExit()
	{
		

	}

	public void OnMouseDown()
	{
		// The press-time distance from the camera fixes how far along the mouse ray the object
		// follows while dragging.
		distance = Vector3.Distance(transform.position, mainCam.position);
		dragging = true;
		ClickSound.ObjectSound_Out = true;
	}
	public void OnMouseUp()
	{
		checkPos = true;
		dragging = false;
	}
	void Update()
	{
		
		if (dragging) {
			Glow.SetActive (false);
			Particle.SetActive (false);
			Ray rayy = mainObject.ScreenPointToRay (Input.mousePosition);
			Vector3 rayPoint = rayy.GetPoint (distance);
			// Z is forced to 0, so the object stays on one plane whatever depth the ray point has.
			transform.position = new Vector3 (rayPoint.x, rayPoint.y, 0);
		} 
		else if (checkPos) {
			Particle.SetActive (true);
			Glow.SetActive (true);
			ClickSound.ObjectSound = true;
			ObjectAnim.GetComponent<Animation> ().Play ("IN");


			if (CheckPos_Hammer0) {
				Object.transform.localPosition = new Vector3 (7.391f, -3.74f, 0);
			}
			if (CheckPos_Hammer1) {
				Object.transform.localPosition = new Vector3 (1.469971f, -0.8399963f, 0);
			}
			if (CheckPos_Hammer2) {
				Object.transform.localPosition = new Vector3 (4.340027f, -2.480011f, 0);
			}

			checkPos = false;
		}
	}



		
}

/*
 * Lets the player drag a brush with the mouse. On release it snaps the Object transform back to
 * the rest point of the current stage. The stage comes from the static CheckPos_Brush flags, which
 * Brush and Brush2 set. The static dragging and checkPos flags carry state from mouse events into
 * Update.
 */
using UnityEngine;

public class BrushTransform : MonoBehaviour {
	
	public GameObject Glow;
	public static bool dragging = false;
	public static bool CheckPos_Brush0;
	public static bool CheckPos_Brush1;
	public static bool CheckPos_Brush2;
	float distance;
	public GameObject Particle;
	public GameObject ObjectAnim;
	public Transform Object;
	public static bool checkPos;
	public Transform mainCam;
	public Camera mainObject;
	void Start () {
		Particle.SetActive (true);
		Glow.SetActive (true);
		dragging = false;
		CheckPos_Brush0 = true;
		CheckPos_Brush1 = false;
		CheckPos_Brush2 = false;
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

   		// Keeping the camera distance from press time lets Update take the ray point at the same
   		// depth.
   		distance = Vector3.Distance (transform.position, mainCam.position);
		dragging = true;
		ClickSound.ObjectSound_Out = true;
		}
	public void OnMouseUp()
	{
		checkPos = true;
		dragging = false;
	}
	
	// Update is called once per frame
	void Update () {
		
		if (dragging) {
			Glow.SetActive(false);
			Particle.SetActive (false);
			Ray ray = mainObject.ScreenPointToRay (Input.mousePosition);
			Vector3 rayPoint = ray.GetPoint (distance);
			// z is forced to 0 so the brush stays in the 2D plane.
			transform.position = new Vector3 (rayPoint.x, rayPoint.y, 0);
		}
		else if (checkPos)
		{
			Particle.SetActive (true);
			Glow.SetActive(true);
			ClickSound.ObjectSound = true;
			// These checks are not exclusive. If more than one flag is set, the later assignment
			// decides the position.
			if(CheckPos_Brush0)
			{
				Object.transform.localPosition = new Vector3 (7.3910000f,-3.7400000f, 0.0000000f);
			}
			if(CheckPos_Brush1)
			{
				Object.transform.localPosition = new Vector3 (-0.7000122f,-0.8500061f, 0.0000000f);
			}
			if(CheckPos_Brush2)
			{
				Object.transform.localPosition = new Vector3 (2.799988f,1.25f, 0.0000000f);
			}
			ObjectAnim.GetComponent<Animation>().Play("IN");
			Object.localEulerAngles = new Vector3(0,0,0);
			// Clearing the flag makes the snap and the IN clip happen once per release.
			checkPos = false;
		}

	}
}

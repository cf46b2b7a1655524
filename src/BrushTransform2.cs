/*
 * A drag-and-snap brush with its own static flags, separate from BrushTransform's. Pressing the
 * mouse starts following the cursor at the press-time camera distance. Releasing sets checkPos,
 * and the next Update then plays IN and moves Object to the rest point chosen by the
 * CheckPos_Brush flags. Code that sets BrushTransform's flags leaves these unchanged.
 */
using UnityEngine;

public class BrushTransform2 : MonoBehaviour {
	public static bool CheckPos_Brush0 = false;
	public static bool CheckPos_Brush1;
	public static bool CheckPos_Brush2;
	public GameObject Glow;
	public static bool dragging;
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
		
		// The press-time distance is kept so that ray.GetPoint in Update returns a point at that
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
			// z is fixed at 0 to keep the brush on the 2D plane.
			transform.position = new Vector3 (rayPoint.x, rayPoint.y, 0);
		}
		else if (checkPos)
		{
			Particle.SetActive (true);
			Glow.SetActive(true);
			ClickSound.ObjectSound = true;
			ObjectAnim.GetComponent<Animation>().Play("IN");
			// These checks are not exclusive. If more than one flag is set, the later assignment
			// wins.
			if(CheckPos_Brush0)
			{
				Object.transform.localPosition = new Vector3 (7.3910000f,-3.7400000f, 0.0000000f);
			}
			if(CheckPos_Brush1)
			{
				Object.transform.localPosition = new Vector3 (0.5100098f,-1.044006f, 0.0000000f);
			}
			if(CheckPos_Brush2)
			{
				Object.transform.localPosition = new Vector3 (2.715027f,-1.424011f, 0.0000000f);
			}
			checkPos = false;
		}
		
	}
}

/*
 * Lets the user drag this object on the z = 0 plane. On release, a separate Object snaps to one of
 * four local positions chosen by the static CheckPos_Wrench flags. OnMouseDown stores the camera
 * distance and sets dragging, and Update then follows the mouse with Glow and Particle hidden.
 * OnMouseUp sets checkPos, so the next Update restores them, snaps, plays IN, and zeroes the
 * rotation. Wrench, Wrench2 and Wrench3 write these statics to choose slots 1 to 3.
 */
using UnityEngine;
using System;

public class WrenchTransform : MonoBehaviour {

	public static bool CheckPos_Wrench0 = false;
	public static bool CheckPos_Wrench1;
	public static bool CheckPos_Wrench2;
	public static bool CheckPos_Wrench3;

	public GameObject Glow;

	public static bool dragging;
	private float distance;

	public GameObject Particle;
	public GameObject ObjectAnim; 
	public Transform Object;
	public static bool checkPos;

	public Transform mainCam;
	public Camera mainObject;

	void Start () {

		Particle.SetActive (true);
		Glow.SetActive (true);

		// Start resets the shared statics so the first snap goes to slot 0, at (7.391, -3.74).
		dragging = false;
		CheckPos_Wrench0 = true;
		CheckPos_Wrench1 = false;
		CheckPos_Wrench2 = false;
		CheckPos_Wrench3 = false;

		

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
 
		// The distance is measured at grab time, so the dragged object stays at that range along
		// the mouse ray.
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
	 
		if(dragging)
		{
			Glow.SetActive (false);
			Particle.SetActive (false);
			Ray rayD = mainObject.ScreenPointToRay(Input.mousePosition);
			Vector3 v3 = rayD.GetPoint(distance); 
			// Z is dropped to 0 to keep the object on the 2D plane.
			transform.position = new Vector3(v3.x, v3.y, 0);
		}  
 
		else if(checkPos)
		{
			Particle.SetActive (true);
			Glow.SetActive (true);
			ClickSound.ObjectSound = true;
 
			// These are independent ifs, so if several flags were set the last true one decides
			// the position.
			if(CheckPos_Wrench0)
			{
				Object.transform.localPosition = new Vector3(7.391f,-3.74f,0f);
			}

			if(CheckPos_Wrench1)
			{
				Object.transform.localPosition = new Vector3(-0.5759888f,1.040009f,0f);
			}

			if(CheckPos_Wrench2)
			{
				Object.transform.localPosition = new Vector3(6.418030f,1.070007f,0f);
			}

			if(CheckPos_Wrench3)
			{
				Object.transform.localPosition = new Vector3(-0.5999756f,-2.440002f,0f);
			}
			ObjectAnim.GetComponent<Animation>().Play("IN"); 
			Object.localEulerAngles = new Vector3(0,0,0);
 
		// Clearing checkPos limits the snap, sound and animation to once per release.
		checkPos = false;

		}

		

	}
}

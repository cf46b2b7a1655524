/*
 * Lets the user drag this object on the z = 0 plane. On release, a separate Object is snapped to
 * one of three local positions, chosen by the static CheckPos_Weld flags. OnMouseDown starts the
 * drag, Update follows the mouse, and OnMouseUp sets checkPos so the next Update snaps once. Weld
 * and Weld2 write these statics to move the target slot.
 */
using UnityEngine;
using System;

public class WeldTransform : MonoBehaviour {

	public GameObject Glow;
	public static bool CheckPos_Weld0;
	public static bool CheckPos_Weld1;
	public static bool CheckPos_Weld2;


	public static bool dragging = false;
	private float distance;

	public GameObject Particle;
	public GameObject ObjectAnim; 
	public Transform Object;
	public static bool checkPos;

	public Transform mainCam;
	public Camera mainObject;

	/// <summary>
	/// Each Start resets the shared statics so the first snap goes to slot 0.
	/// </summary>
	void Start () {

		Particle.SetActive (true);
		Glow.SetActive (true);

		dragging = false;
		CheckPos_Weld0 = true;
		CheckPos_Weld1 = false;
		CheckPos_Weld2 = false;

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
 
		// The grab-time distance to the camera fixes how far along the mouse ray the object is
		// placed during the drag.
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
			// Z is forced to 0 so the object stays on the 2D plane wherever the ray point falls.
			transform.position = new Vector3(v3.x, v3.y, 0);
		}  
 
		else if(checkPos)
		{
			Particle.SetActive (true);
			Glow.SetActive (true);
			ClickSound.ObjectSound = true;
 
			// These are separate ifs, so if several flags were true the last match would set the
			// position.
			if(CheckPos_Weld0)
			{
				Object.transform.localPosition = new Vector3(7.391f,-3.74f,0f);
			}

			if(CheckPos_Weld1)
			{
				Object.transform.localPosition = new Vector3(1.25f,-0.1000061f,0f);
			}

			if(CheckPos_Weld2)
			{
				Object.transform.localPosition = new Vector3(6.690002f,-0.5400085f,0f);
			}
			 
			ObjectAnim.GetComponent<Animation>().Play("IN"); 
			Object.localEulerAngles = new Vector3(0,0,0);
			// Clearing checkPos makes the snap, the sound flag and the IN animation happen only
			// once per release.
			checkPos = false;

		}

		

	}
}

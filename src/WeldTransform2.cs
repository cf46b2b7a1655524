/*
 * Provides mouse dragging on the z = 0 plane, with its own set of static slot flags and state.
 * OnMouseDown stores the camera distance and starts dragging, Update tracks the mouse, and
 * OnMouseUp requests a snap. The next non-dragging Update restores Glow and Particle, plays IN,
 * and moves Object to the slot given by the flags. Slot 2 also starts the SelectComponent_Pannel
 * Animator.
 */
using UnityEngine;

public class WeldTransform2 : MonoBehaviour {

	public GameObject SelectComponent_Pannel;
	public static bool CheckPos_Weld0 = false;
	public static bool CheckPos_Weld1;
	public static bool CheckPos_Weld2;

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

		// Start resets the statics shared by every instance, so the first release snaps to slot 0.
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
			// Z is set to 0 to keep the dragged object on the 2D plane.
			transform.position = new Vector3(v3.x, v3.y, 0);
		}  
 
		else if(checkPos)
		{
			Particle.SetActive (true);
			Glow.SetActive (true);
			ClickSound.ObjectSound = true;
 
			// IN starts before the position is set, and unlike WeldTransform the rotation is left
			// as it is.
			ObjectAnim.GetComponent<Animation>().Play("IN"); 

			if(CheckPos_Weld0)
			{
				Object.transform.localPosition = new Vector3(7.391f,-3.74f,0f);
			}

			if(CheckPos_Weld1)
			{
				Object.transform.localPosition = new Vector3(1.330017f,-0.6600037f,0f);
			}

			if(CheckPos_Weld2)
			{
				SelectComponent_Pannel.GetComponent<Animator>().enabled = true;
				Object.transform.localPosition = new Vector3(6.469971f,-2.049988f,0f);
			}
			 
			// Reset so this block runs only once per mouse release.
			checkPos = false;

		}

		

	}
}

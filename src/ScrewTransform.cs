/*
 * Lets the player drag a screw with the mouse and snap it into place on release. OnMouseDown
 * records the camera distance and sets the static dragging flag, and Update then keeps the object
 * under the cursor at that distance. OnMouseUp sets checkPos, so the next Update plays "IN" and
 * places Object at the slot chosen by the static CheckPos_Screw flags. Screw4 and Screw4End also
 * write these statics.
 */
using UnityEngine;

public class ScrewTransform : MonoBehaviour {
	public static bool CheckPos_Screw0 = false;
	public static bool CheckPos_Screw1 ;
	public static bool CheckPos_Screw2;
	public static bool CheckPos_Screw3;
	public static bool CheckPos_Screw4;
	public static bool CheckPos_Screw5;
	public static bool CheckPos_Screw6;
	public GameObject Glow;
	public static bool dragging;
	private float distance;
	public GameObject Particle;
	public GameObject ObjectAnim;
	public Transform Object;
	public static bool checkPos;
	public Transform mainCam;
	public Camera mainObject;
	
	void Start(){
		Particle.SetActive(true);
		Glow.SetActive(true);
		dragging = false;
		CheckPos_Screw0 = true;
		CheckPos_Screw1 = false;
		CheckPos_Screw2 = false;
		CheckPos_Screw3 = false;
		CheckPos_Screw4 = false;
		CheckPos_Screw5 = false;
		CheckPos_Screw6 = false;
		Invoke ("t1",1f);
		}
	void t1()
	{
	
	}
	void OnMouseEnter () {
		
		}
	void OnMouseExit () {
	
		}
	public void OnMouseDown() {
		distance = Vector3.Distance(transform.position, mainCam.position);
		dragging = true;
		ClickSound.ObjectSound_Out = true;
		}
	 public void OnMouseUp() {
		checkPos = true;
		dragging = false;
		}
	void Update() {
		//We check the object is being dragged or not .
		//if the screw is being dragged the dragging variable will be true
		//else it will be false
		if(dragging)
		{
		
			Glow.SetActive(false);
			Particle.SetActive(false);
			Ray rayPoint = mainObject.ScreenPointToRay(Input.mousePosition);
			Vector3 rayPosition = rayPoint.GetPoint(distance);
			// Z is forced to 0 so the screw stays on the 2D plane, whatever depth the ray point
			// has.
			transform.position = new Vector3(rayPosition.x, rayPosition.y, 0);
		}
		else if(checkPos)
		{
		Particle.SetActive(true);
		Glow.SetActive(true);
		ClickSound.ObjectSound = true;
		ObjectAnim.GetComponent <Animation>().Play ("IN");
		// The flag checks are independent, so when several are true the last one wins. With Screw0
		// and Screw3 both true, Object ends at (0.32, -1.99). If none is true, the position is
		// left unchanged.
		if (CheckPos_Screw0 == true)
		Object.localPosition = new Vector3(7.391f, -3.74f,0);
		if (CheckPos_Screw1 == true)
		Object.localPosition = new Vector3(4.468994f, -1.972992f,0);
		if (CheckPos_Screw2 == true)
		Object.localPosition = new Vector3(5.534973f, -2.588013f,0);
		if (CheckPos_Screw3 == true)
		Object.localPosition = new Vector3(0.3200073f, -1.98999f,0);
		if (CheckPos_Screw4 == true)
		Object.localPosition = new Vector3(4.468994f, -2.170013f,0);
		if (CheckPos_Screw5 == true)
		Object.localPosition = new Vector3(5.534973f, -2.809998f,0);
		if (CheckPos_Screw6 == true)
		Object.localPosition = new Vector3(0.3200073f, -2.173004f,0);
		
		Object.localEulerAngles =new Vector3(0, 0, 0);
		checkPos = false;
		}
	}
	   
}

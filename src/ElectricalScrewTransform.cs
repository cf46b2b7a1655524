/*
 * Lets the player drag this object with the mouse across the XY plane and, on release, snaps
 * Object back to a fixed local position chosen by static stage flags. OnMouseDown records the
 * camera distance and sets the static dragging flag, and while that flag is set Update follows the
 * cursor and hides the hint objects. OnMouseUp sets checkPos. The next Update shows the hints
 * again, plays the "IN" clip, resets position and rotation, and clears checkPos, so this happens
 * once for each release.
 */
using UnityEngine;

public class ElectricalScrewTransform : MonoBehaviour
{
	public GameObject Hand2;
	public GameObject Hand3;
	public GameObject Glow;
	public static bool dragging = false;
	private float distance;
	public GameObject Particle;
	public GameObject ObjectAnim;
	/// <summary>
	/// These flags are static and shared by all instances, and Start resets them to stage 0.
	/// </summary>
	public static bool CheckPos_ElectricalScrew0 = false;
    public static bool CheckPos_ElectricalScrew1 = false;
	public static bool CheckPos_ElectricalScrew2 = false;
    public static bool CheckPos_ElectricalScrew3 = false;

	public Transform Object;
	public static bool checkPos = false;
	public Transform mainCam;
	public Camera mainObject;
	void Start ()
	{
		Hand2.SetActive (true);
		Hand3.SetActive (true);
		Particle.SetActive (true);
		Glow.SetActive (true);
		dragging = false;
		CheckPos_ElectricalScrew0 = true;
		CheckPos_ElectricalScrew1 = false;
		CheckPos_ElectricalScrew2 = false;
		CheckPos_ElectricalScrew3 = false;
		Invoke ("t1", 1f);
	}
	void t1 ()
	{

	}
	void OnMouseEnter ()
	{
	}

	void OnMouseExit ()
	{
	}

	public void OnMouseDown ()
	{
		// The ray in Update is cut at this distance, and then z is forced to 0.
		distance = Vector3.Distance (transform.position, mainCam.position);
		dragging = true;
		ClickSound.ObjectSound_Out = true;
	}

	public void OnMouseUp ()
	{
		checkPos = true;
		dragging = false;
	}

	void Update ()
	{
		if (dragging) {
			Glow.SetActive (false);
			Particle.SetActive (false);
			Hand2.SetActive (false);
			Hand3.SetActive (false);
			Ray ray = mainObject.ScreenPointToRay (Input.mousePosition);
			Vector3 rayPoint = ray.GetPoint (distance);
			transform.position = new Vector3 (rayPoint.x, rayPoint.y, 0);
		} else if (checkPos) {
			Particle.SetActive (true);
			Glow.SetActive (true);
			ClickSound.ObjectSound = true;
			Hand2.SetActive (true);
			Hand3.SetActive (true);
			ObjectAnim.GetComponent<Animation> ().Play ("IN");
			// The checks are independent ifs, so when several flags are true the last one wins;
			// stages 0 and 2 give the same position.
			if (CheckPos_ElectricalScrew0) {
				Object.transform.localPosition = new Vector3 (7.391F, -3.74F, 00.00F);
			}
			if (CheckPos_ElectricalScrew1) {
				Object.transform.localPosition = new Vector3 (1.289978f, -3.039001f, 00.00F);
			}
			if (CheckPos_ElectricalScrew2) {
				Object.transform.localPosition = new Vector3 (7.391F, -3.74F, 00.00F);
			}
			if (CheckPos_ElectricalScrew3) {
				Object.transform.localPosition = new Vector3 (1.385986f, -3.007996f, 00.00F);

			}


			Object.localEulerAngles = new Vector3 (0, 0, 00f);
			checkPos = false;
		}
	}
}

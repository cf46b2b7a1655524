/*
 * Lets the player drag this object with the mouse. When the player lets go, it snaps a target
 * transform back to a fixed spot and replays its "IN" animation. OnMouseDown starts the drag, and
 * Update moves the object under the cursor while the static dragging flag is set. OnMouseUp raises
 * checkPos, so the next Update runs the reset branch once.
 */
using System;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class DragTransform3 : MonoBehaviour
{
	public GameObject P3, P2, P1,SpongTransform,SpongBig_Pannel_S, Spong_G,Spong_G_Pannel, SpongBig_W, SpongBig_Pannel_G, Non_Clickable,Glow;
	/// <summary>
	/// These flags are static, so every instance shares them. The only write to CheckWaterSponge
	/// here is in Start, which always sets it to false.
	/// </summary>
	public static bool CheckWaterSponge = false,dragging = false;
	private float distance;
	public GameObject Particle, ObjectAnim;
	public Transform Object;
	public static bool checkPos;
	public Transform mainCam;
	public Camera mainObject;
	void Start()
	{
		CheckWaterSponge = false;
		Particle.SetActive(true);
		Glow.SetActive(true);

		dragging = false;
		Invoke("t1", 1f);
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
		// The camera distance taken at the press is the depth at which Update projects the mouse
		// ray.
		distance = Vector3.Distance(transform.position, mainCam.position);
		dragging = true;
		ClickSound.ObjectSound_Out = true;

	}

	public void OnMouseUp()
	{
		checkPos = true;
		dragging = false;
		if (CheckWaterSponge) 
		{
			// When the sponge flag is set, the panel switch in t2 waits one second after release.
			Invoke ("t2", 1f);
		}

	}


	void t2() 
	{
		SpongBig_Pannel_S.SetActive (true);
		Spong_G.SetActive (true);
		Spong_G_Pannel.SetActive (true);
		SpongBig_W.SetActive (true);
		SpongBig_Pannel_G.SetActive (false);
		Non_Clickable.SetActive (true);
		SpongTransform.SetActive (false);
		
	}

	void Update()
	{
		if (dragging)
		{
			Glow.SetActive(false);
			Particle.SetActive(false);
			// Colliders P1 to P3 are on only while dragging; the reset branch turns them off
			// again.
			P3.GetComponent<BoxCollider2D> ().enabled = true;
			P2.GetComponent<BoxCollider2D> ().enabled = true;
			P1.GetComponent<BoxCollider2D> ().enabled = true;

			Ray ray = mainObject.ScreenPointToRay (Input.mousePosition);
			Vector3 pos = ray.GetPoint(distance);
			// Z is pinned to 0 so the object stays on the 2D plane, whatever depth the ray point
			// has.
			transform.position = new Vector3(pos.x, pos.y,0);
		}
		else if (checkPos)
		{
			P3.GetComponent<BoxCollider2D> ().enabled = false;
			P2.GetComponent<BoxCollider2D> ().enabled = false;
			P1.GetComponent<BoxCollider2D> ().enabled = false;
			Particle.SetActive(true);
			Glow.SetActive(true);
			ClickSound.ObjectSound = true;
			ObjectAnim.GetComponent<Animation>().Play("IN");
			Object.localPosition = new Vector3 (8.16f,-4.3f,0f);
			// Clearing checkPos makes this reset run only once per release.
			checkPos = false;
			Object.localEulerAngles = new Vector3(0, 0, 0);



		}
	}
}

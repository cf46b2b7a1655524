/*
 * Uses the same drag-and-release pattern, with two six-element sprite sets swapped by drag state.
 * While dragging, the Tower_D sprites show and the Tower_U sprites hide. After release, the reset
 * branch shows Tower_U again, hides Tower_D, snaps Object to a fixed local position and replays
 * "IN". The static dragging and checkPos flags are shared by all instances, and OnMouseUp must run
 * before the reset branch can.
 */
using System;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class DragTransform4 : MonoBehaviour
{
	/// <summary>
	/// Indexes 0 to 5 are read directly, so each array needs at least six entries.
	/// </summary>
	public GameObject[] Tower_U;
	public GameObject[] Tower_D;		
	public GameObject Glow;
	public static bool dragging = false;
	private float distance;
	public GameObject Particle, ObjectAnim;
	public Transform Object;
	public static bool checkPos;
	public Transform mainCam;
	public Camera mainObject;
	void Start()
	{
		Particle.SetActive(true);
		Glow.SetActive(true);

		dragging = false;
		Invoke("t1", 1f);
	}

	void t1() {
	}
	void OnMouseEnter()
	{
	}

	void OnMouseExit()
	{
	}

	public void OnMouseDown()
	{
		// This depth is used for the ray projection in Update.
		distance = Vector3.Distance(transform.position, mainCam.position);
		dragging = true;
		ClickSound.ObjectSound_Out = true;

	}

	public void OnMouseUp()
	{
        // Update sees this on the next frame, because dragging is now false, and runs the reset
        // once.
        checkPos = true;
		dragging = false;
	}
	void Update()
	{
		if (dragging)
		{
            Glow.SetActive(false);
			Particle.SetActive(false);
            // These sprite writes repeat on every frame the drag lasts, not just once at its
            // start.
            Tower_U[0].GetComponent<SpriteRenderer>().enabled = false;
            Tower_U[1].GetComponent<SpriteRenderer>().enabled = false;
            Tower_U[2].GetComponent<SpriteRenderer>().enabled = false;
            Tower_U[3].GetComponent<SpriteRenderer>().enabled = false;
            Tower_U[4].GetComponent<SpriteRenderer>().enabled = false;
            Tower_U[5].GetComponent<SpriteRenderer>().enabled = false;
            Tower_D[0].GetComponent<SpriteRenderer>().enabled = true;
            Tower_D[1].GetComponent<SpriteRenderer>().enabled = true;
            Tower_D[2].GetComponent<SpriteRenderer>().enabled = true;
            Tower_D[3].GetComponent<SpriteRenderer>().enabled = true;
            Tower_D[4].GetComponent<SpriteRenderer>().enabled = true;
            Tower_D[5].GetComponent<SpriteRenderer>().enabled = true;
            Ray ray = mainObject.ScreenPointToRay (Input.mousePosition);
			Vector3 pos = ray.GetPoint(distance);
			 
			// Z is pinned to 0 to keep the object on the 2D plane.
			transform.position = new Vector3(pos.x, pos.y,0);
		}
		else if (checkPos)
		{
			Particle.SetActive(true);
			Glow.SetActive(true);
			ClickSound.ObjectSound = true;
            Tower_U[0].GetComponent<SpriteRenderer>().enabled = true;
            Tower_U[1].GetComponent<SpriteRenderer>().enabled = true;
            Tower_U[2].GetComponent<SpriteRenderer>().enabled = true;
            Tower_U[3].GetComponent<SpriteRenderer>().enabled = true;
            Tower_U[4].GetComponent<SpriteRenderer>().enabled = true;
            Tower_U[5].GetComponent<SpriteRenderer>().enabled = true;
            Tower_D[0].GetComponent<SpriteRenderer>().enabled = false;
            Tower_D[1].GetComponent<SpriteRenderer>().enabled = false;
            Tower_D[2].GetComponent<SpriteRenderer>().enabled = false;
            Tower_D[3].GetComponent<SpriteRenderer>().enabled = false;
            Tower_D[4].GetComponent<SpriteRenderer>().enabled = false;
            Tower_D[5].GetComponent<SpriteRenderer>().enabled = false;
            ObjectAnim.GetComponent<Animation>().Play("IN");
			// This rest position differs from the one in DragTransform3.
			Object.localPosition = new Vector3 (7.391f,-3.74f,0f);
			checkPos = false;
			Object.localEulerAngles = new Vector3(0, 0, 0);
		}
	}
}

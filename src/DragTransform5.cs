/*
 * Works like the other drag-and-release scripts, plus a paint gate. Once the stored PaintCounter
 * reaches 3, the next release opens the paint design panels one second later and hides ObjectAnim.
 */
using System;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class DragTransform5 : MonoBehaviour
{
	public GameObject NonClickable, PaintDesign_Pannel, PaintDesign_Pannel_W, PaintDesign_Pannel_Grey, Paint_Pannel_G,Paint_Pannel_Grey, Glow;
	/// <summary>
	/// Update arms this flag and OnMouseUp consumes it.
	/// </summary>
	bool Check_Paint;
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
		Check_Paint = false;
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
		distance = Vector3.Distance(transform.position, mainCam.position);
		dragging = true;
		ClickSound.ObjectSound_Out = true;
	}

	public void OnMouseUp()
	{
		checkPos = true;
		dragging = false;
		if (Check_Paint) {
			Invoke("t2", 1f);
			// The flag is cleared at once, so another release during the one-second delay
			// schedules no second t2.
			Check_Paint = false;
		}
	}

	void t2() {
		NonClickable.SetActive(true);
		PaintDesign_Pannel.SetActive(true);
		PaintDesign_Pannel_W.SetActive(true);
		PaintDesign_Pannel_Grey.SetActive(false);
		Paint_Pannel_G.SetActive(true);
		Paint_Pannel_Grey.SetActive(true);
		// t2 runs one second after the reset branch has played "IN" on this object, so it hides
		// the object after that animation has started.
		ObjectAnim.SetActive(false);
	}
	void Update()
	{
		// Deleting the key means a count of 3 or more arms the gate only once; the count has to
		// build up again to re-arm it.
		if (PlayerPrefs.GetInt ("PaintCounter") >= 3) {
			Check_Paint = true;
			PlayerPrefs.DeleteKey ("PaintCounter");
		}
		if (dragging)
		{
			Glow.SetActive(false);			
			Particle.SetActive(false);
			Ray ray = mainObject.ScreenPointToRay (Input.mousePosition);
			Vector3 pos = ray.GetPoint(distance);
			transform.position = new Vector3(pos.x, pos.y,0);
		}
		else if (checkPos)
		{
			Particle.SetActive(true);
			Glow.SetActive(true);
			ClickSound.ObjectSound = true;
			ObjectAnim.GetComponent<Animation>().Play("IN");
			Object.localPosition = new Vector3 (7.391f,-4.3f,0f);
			checkPos = false;
			Object.localEulerAngles = new Vector3(0, 0, 0);
		}
	}
}

/*
 * Counts one wire connection when a collider tagged "P1" enters the trigger, snaps the wire into
 * place, sparks, and after one second hides the wires and Sprite_Render's renderer and shows the
 * connected object. The count is the PlayerPrefs key "Wires", which is shared with any other
 * script using that key. Update watches for the count to equal WireValue and then, once, schedules
 * t2 after two seconds. t2 brings back the menu, score, scanners and screw panel, ends the scanner
 * drag, moves the scanner to its rest position and deletes the key.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ElectricalPoint3_2 : MonoBehaviour
{	
	public int WireValue;
	public GameObject Purple;
	public GameObject Sprite_Render;
	public GameObject MenuButton;
	public GameObject Score;
	public GameObject Show_Objects;
	public GameObject ScannerG;
	public GameObject ScannerG2;
	public GameObject Scanner1Grey;
	public GameObject Scanner2Grey;
	public GameObject SccrewPannel;
	public GameObject SccrewPannelGrey;
	public GameObject SccrewPannelW;
	public GameObject Electric_Wire_Connection1;
	public GameObject ScannerTransform;
	public GameObject Wire1;
	public GameObject Wire2;
	public GameObject PurpleTransform;
	public GameObject P_Connected;
	public GameObject P_Connected_Wire;
	public GameObject Spark;
	public GameObject Spark2;
	public Transform Object;
	public GameObject Hand3;
	public Transform ScannerObject;
	public GameObject Arrow2;
	public GameObject ScannerCollider1;
	public GameObject ScannerCollider2;

	private bool Check;
	void Start ()
	{
		Check = true;
	}
	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "P1") {
			Purple.SetActive (false);
			// A missing key reads as 0, so after a reset the first hit stores 1.
			PlayerPrefs.SetInt ("Wires", PlayerPrefs.GetInt ("Wires") + 1);
			Object.transform.localPosition = new Vector3 (0.4f, 0.007F, 0);
			GetComponent<CapsuleCollider2D> ().enabled = false; 
			PurpleTransform.SetActive (false);
			// Stops the wire drag owned by Drag_TransformElectricWires3_2 so that its Update no
			// longer moves the wire away from the snapped position.
			Drag_TransformElectricWires3_2.dragging = false;
			Spark.SetActive (true);
			Spark2.SetActive (false);
			Hand3.SetActive (false);
			P_Connected_Wire.SetActive (true);
			Invoke ("t1", 1f);

		}
	}

	void t1 ()
	{
		// Only the SpriteRenderer component is disabled, so Sprite_Render stays active and keeps
		// its other components running.
		Sprite_Render.GetComponent<SpriteRenderer> ().enabled = false;
		P_Connected_Wire.SetActive (false);
		Wire1.SetActive (false);
		Wire2.SetActive (false);
		Spark.SetActive (false);
		P_Connected.SetActive (true);
	}
	void Update ()
	{
		// Exact match: with WireValue 3, the third connection schedules t2; Check then blocks
		// rescheduling on later frames.
		if (PlayerPrefs.GetInt ("Wires") == WireValue)
		{
			if (Check)
			{
				Invoke ("t2", 2f);
				Check = false;
			}
		}
	}

	void t2 ()
	{
		MenuButton.SetActive (true);
		Score.SetActive (true);
		Show_Objects.SetActive (true);
		Scanner1Grey.SetActive (true);
		Scanner2Grey.SetActive (true);
		ScannerG.SetActive (true);
		ScannerG2.SetActive (true);
		SccrewPannel.SetActive (true);
		SccrewPannelGrey.SetActive (false);
		SccrewPannelW.SetActive (true);
		DragTransform.dragging =false;
		ScannerObject.transform.localPosition = new Vector3(7.391F, -3.74F, 0.00F);
		Arrow2.SetActive (false);
		ScannerCollider1.SetActive (false);
		ScannerCollider2.SetActive (true);
		Electric_Wire_Connection1.SetActive (false);
		// Deleting "Wires" returns the shared count to 0 for whatever reads it next.
		PlayerPrefs.DeleteKey ("Wires");
	}

}

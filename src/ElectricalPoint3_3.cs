/*
 * Handles the last wire of this set: a "P1"-tagged collider entering the trigger hides the purple
 * guides and the second spark, adds one to the PlayerPrefs key "Wires", snaps the wire and starts
 * a one-second spark. t1 then swaps the loose wires for the connected object. Update polls "Wires"
 * until it equals WireValue and schedules t2 once. t2 differs from the other connection points: it
 * shows ScannerTransform and Arrow2 and sets DragTransform.checkPos, leaving the screw panel
 * objects alone.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ElectricalPoint3_3 : MonoBehaviour
{	
	public GameObject Purple;
	public GameObject Sprite_Render;
	public GameObject MenuButton;
	public GameObject Score;
	public GameObject Show_Objects;
	public GameObject Electric_Wire_Connection1;
	public GameObject ScannerTransform;
	public GameObject Wire1;
	public GameObject Wire2;
	public GameObject PurpleTransform;
	public GameObject PurpleTransform2;
	public GameObject P_Connected;
	public GameObject P_Connected_Wire;
	public GameObject Spark_2;
	public GameObject Spark;
	public Transform Object;
	public GameObject Hand3;
	public Transform ScannerObject;
	public GameObject Arrow2;
	public GameObject ScannerCollider1;
	public GameObject ScannerCollider2;
	public int WireValue;
	private bool Check;
	void Start ()
	{
		Check = true;
	}
	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "P1") {
			Purple.SetActive (false);
			Spark_2.SetActive (false);
			PurpleTransform.SetActive (false);
			PurpleTransform2.SetActive (false);
			PlayerPrefs.SetInt ("Wires", PlayerPrefs.GetInt ("Wires") + 1);
			// The snap x is negative here, so the wire lands on the opposite side from the other
			// connection points.
			Object.transform.localPosition = new Vector3 (-0.416f, 0.007F, 0);
			GetComponent<CapsuleCollider2D> ().enabled = false; 
			PurpleTransform.SetActive (false);
			PurpleTransform2.SetActive (false);
			Drag_TransformElectricWires3_2.dragging = false;
			Spark.SetActive (true);
			Hand3.SetActive (false);
			P_Connected_Wire.SetActive (true);
			Invoke ("t1", 1f);

		}
	}

	void t1 ()
	{
		Sprite_Render.GetComponent<SpriteRenderer> ().enabled = false;
		P_Connected_Wire.SetActive (false);
		Wire1.SetActive (false);
		Wire2.SetActive (false);
		Spark.SetActive (false);
		P_Connected.SetActive (true);
	}
	void Update ()
	{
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
		print ("Complete");
		MenuButton.SetActive (true);
		Score.SetActive (true);
		Show_Objects.SetActive (true);
		ScannerTransform.SetActive (true);
		DragTransform.dragging =false;
		// With dragging cleared, DragTransform.checkPos makes the scanner's next Update take its
		// release branch.
		DragTransform.checkPos = true;
		ScannerObject.transform.localPosition = new Vector3(7.391F, -3.74F, 0.00F);

		Arrow2.SetActive (true);

		ScannerCollider1.SetActive (false);
		ScannerCollider2.SetActive (true);
		Electric_Wire_Connection1.SetActive (false);
		// Clears the shared wire count so that a later round starts again from 0.
		PlayerPrefs.DeleteKey ("Wires");
	}

}

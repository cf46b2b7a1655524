/*
 * Counts one wire connection when a collider tagged "P" enters this object's trigger, shows a
 * spark, and one second later swaps the loose wires for the connected-wire object. The running
 * count is kept in the PlayerPrefs key "Wires", so every connection point using that key adds to
 * one shared total. Update polls that key, and when it equals WireValue it schedules t2 two
 * seconds later. t2 restores the menu, score and scanner tools and deletes the key. Check keeps t2
 * from being scheduled more than once.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ElectricalPoint3_1 : MonoBehaviour
{	

	public GameObject Purple;

	public int WireValue;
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
		if (col.gameObject.tag == "P") {
			Purple.SetActive (false);
			// GetInt returns 0 for a missing key, so the first connection after the key is deleted
			// stores 1.
			PlayerPrefs.SetInt ("Wires", PlayerPrefs.GetInt ("Wires") + 1);
			Object.transform.localPosition = new Vector3 (0.4f, 0.007F, 0);
			GetComponent<CapsuleCollider2D> ().enabled = false; 
			PurpleTransform.SetActive (false);
			// Ends the static drag of the wire script so the wire stays at the snapped local
			// position set above instead of following the cursor.
			Drag_TransformElectricWires3.dragging = false;
			Spark.SetActive (true);
			Spark2.SetActive (false);
			Hand3.SetActive (false);
			P_Connected_Wire.SetActive (true);
			Invoke ("t1", 1f);

		}
	}

	void t1 ()
	{
		P_Connected_Wire.SetActive (false);
		Wire1.SetActive (false);
		Wire2.SetActive (false);
		Spark.SetActive (false);
		P_Connected.SetActive (true);
	}
	void Update ()
	{
		// The test is exact equality: with WireValue 2, counts 0 and 1 do nothing, and 2 schedules
		// t2.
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
		// Removing the key resets the shared count for later GetInt calls, while Check stays false
		// so this instance does not schedule t2 again.
		PlayerPrefs.DeleteKey ("Wires");
	}

}

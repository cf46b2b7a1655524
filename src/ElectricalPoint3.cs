/*
 * Purple-wire connection point that also ends the wiring round. Its trigger handler works like the
 * other ElectricalPoint scripts, for tag "P". Update polls the shared Wires count, and when it
 * equals WireValue, t2 runs two seconds later. t2 shows the menu, score and scanner, moves the
 * scanner to its rest spot, swaps the scanner colliders, closes the wire panel and clears the
 * count.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ElectricalPoint3 : MonoBehaviour {

	public GameObject Purple, Spark, MenuButton,Score, Show_Objects,Electric_Wire_Connection1,ScannerTransform, Wire1, Wire2, PurpleTransform, PurpleTransform2, P_Connected, P_Connected_Wire,Spark_2;
	public Transform Object;
	public GameObject Hand3;
	public Transform ScannerObject;
	public GameObject Arrow2;
	public GameObject ScannerCollider1, ScannerCollider2;
	/// <summary>
	/// With WireValue 3, the round completes when three connection points have each added one to
	/// Wires.
	/// </summary>
	public int WireValue;
	private bool Check;
	// Use this for initialization
	void Start () {
		
		Check = true;
		PlayerPrefs.DeleteKey ("Wires");
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "P") {
			Purple.SetActive (false);
			Spark_2.SetActive (false);
			PurpleTransform.SetActive (false);
			PurpleTransform2.SetActive (false);
			PlayerPrefs.SetInt ("Wires", PlayerPrefs.GetInt ("Wires") + 1);
			Object.localPosition = new Vector3 (0.400f, 0.007f, 0f);
			GetComponent<CapsuleCollider2D>().enabled = false;
			PurpleTransform.SetActive (false);
			PurpleTransform2.SetActive (false);
			Drag_TransformElectricWires3.dragging = false;
			Spark.SetActive (true);
			Hand3.SetActive (false);
			P_Connected_Wire.SetActive (true);
			Invoke ("t1", 1f);
		}
	}
	void t1()
	{
		P_Connected_Wire.SetActive (false);
		Wire1.SetActive (false);
		Wire2.SetActive (false);
		Spark.SetActive (false);
		P_Connected.SetActive (true);
	}
	void Update()
	{
		if (PlayerPrefs.GetInt ("Wires") == WireValue && Check) {
			Invoke ("t2", 2f);
			// Clearing Check stops Update from scheduling t2 again on every later frame while the
			// count still matches.
			Check = false;
		}
	}
	void t2()
	{
		
		print ("Complete");
		MenuButton.SetActive (true);
		Score.SetActive (true);
		Show_Objects.SetActive (true);
		ScannerTransform.SetActive (true);
		DragTransform.dragging = false;
		// This is the same rest position that DragTransform4 uses.
		ScannerObject.localPosition = new Vector3 (7.391f,-3.74f,0f);
		Arrow2.SetActive (true);
		ScannerCollider1.SetActive (false);
		ScannerCollider2.SetActive (true);
		Electric_Wire_Connection1.SetActive (false);
		// After the key is deleted the count reads 0 again, and Check stays false, so t2 is not
		// scheduled again.
		PlayerPrefs.DeleteKey ("Wires");
	}
}

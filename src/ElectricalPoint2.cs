/*
 * Connection point for the red wire, tag "R". On contact it locks the wire end's position,
 * disables its own collider, stops the Drag_TransformElectricWires2 drag and counts one into
 * Wires. After a second it shows the connected red wire and Hand3.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ElectricalPoint2 : MonoBehaviour {
	public GameObject Red,Wire1, Wire2,RedTransform,RedTransform2, R_Connected, R_Connected_Wire, Spark;
	public Transform Object;
	public GameObject Hand2, Hand3,Spark_2;
	void Start()
	{
		// Starts the wire count at zero for this scene. ElectricalPoint3's Start also deletes the
		// key, so the count starts empty whichever Start runs first.
		PlayerPrefs.DeleteKey ("Wires");
	}
	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "R") {
			Spark_2.SetActive (false);
			Red.SetActive (false);
			RedTransform.SetActive (false);
			RedTransform2.SetActive (false);
			PlayerPrefs.SetInt ("Wires", PlayerPrefs.GetInt ("Wires") + 1);
			Object.localPosition = new Vector3 (0.562f,-0.488f,0f);
			GetComponent<CapsuleCollider2D>().enabled = false;
			RedTransform.SetActive (false);
			RedTransform2.SetActive (false);
			Drag_TransformElectricWires2.dragging = false;
			Spark.SetActive (true);
			Hand2.SetActive (false);
			R_Connected_Wire.SetActive (true);
			Invoke ("t1", 1f);
		}
	}


	void t1() {
		Hand3.SetActive (true);
		R_Connected_Wire.SetActive(false);
		Wire1.SetActive (false);
		Wire2.SetActive (false);
		Spark.SetActive (false);
		R_Connected.SetActive(true);
	}
}

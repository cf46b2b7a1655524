/*
 * Connection point for the green wire. When a collider tagged "G" enters, it locks the wire end in
 * place, ends its drag and adds one to the stored Wires count. One second later, t1 swaps the
 * loose wire pieces for the connected sprite and shows the next hand hint.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ElectricalPoint1 : MonoBehaviour {
	public GameObject Green,
		RedTransform, RedTransform2, Wire1, Wire2, 
		GreenTransform, GreenTransform2, 
		G_Connected, G_Connected_Wire, Spark,Spark2;
	public Transform Object;
	public GameObject Hand1, Hand2;
	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "G") {
			Spark2.SetActive (false);
			Green.SetActive (false);
			PlayerPrefs.SetInt ("Wires", PlayerPrefs.GetInt ("Wires") + 1);
			Object.localPosition = new Vector3 (0.808f, -0.146f, 0f);
			// Disabling this collider means the connection is counted only once.
			GetComponent<CapsuleCollider2D>().enabled = false;
			GreenTransform.SetActive (false);
			GreenTransform2.SetActive (false);
			Drag_TransformElectricWires.dragging = false;
			Spark.SetActive (true);
			Hand1.SetActive (false);
			G_Connected_Wire.SetActive (true);
			Invoke ("t1", 1f);
		}
	}

	void t1() {
		Hand2.SetActive (true);
		G_Connected_Wire.SetActive (false);
		Wire1.SetActive (false);
		Wire2.SetActive (false);
		Spark.SetActive (false);
		G_Connected.SetActive (true);
	}

}

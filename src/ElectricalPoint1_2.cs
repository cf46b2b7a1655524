/*
 * Works like ElectricalPoint1, but for tag "G1" and Drag_TransformElectricWires_2. It also hides
 * Sprite_Renderer's sprite when the delayed swap runs.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ElectricalPoint1_2 : MonoBehaviour {
	public GameObject Green,Sprite_Renderer,
	RedTransform, RedTransform2, Wire1, Wire2, 
	GreenTransform, GreenTransform2, 
	G_Connected, G_Connected_Wire, Spark,Spark2;
	public Transform Object;
	public GameObject Hand1, Hand2;
	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "G1") {
			Spark2.SetActive (false);
			Green.SetActive (false);
			// A missing key reads as 0, so the first connection stores 1. ElectricalPoint3
			// compares this count with its WireValue.
			PlayerPrefs.SetInt ("Wires", PlayerPrefs.GetInt ("Wires") + 1);
			Object.localPosition = new Vector3 (0.808f, -0.146f, 0f);
			GetComponent<CapsuleCollider2D>().enabled = false;
			GreenTransform.SetActive (false);
			GreenTransform2.SetActive (false);
			Drag_TransformElectricWires_2.dragging = false;
			Spark.SetActive (true);
			Hand1.SetActive (false);
			G_Connected_Wire.SetActive (true);
			Invoke ("t1", 1f);
		}
	}

	void t1() {
		// Needs a SpriteRenderer on Sprite_Renderer.
		Sprite_Renderer.GetComponent<SpriteRenderer> ().enabled = false;
		Hand2.SetActive (true);
		G_Connected_Wire.SetActive (false);
		Wire1.SetActive (false);
		Wire2.SetActive (false);
		Spark.SetActive (false);
		G_Connected.SetActive (true);
	}

}

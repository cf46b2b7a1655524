/*
 * Red-wire point for tag "R1", working like ElectricalPoint2 but with
 * Drag_TransformElectricWires2_2 and its own rest position. It also hides Sprite_Render's sprite
 * in the delayed step.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ElectricalPoint2_2 : MonoBehaviour {
	public GameObject Red,Sprite_Render,Wire1, Wire2,RedTransform,RedTransform2, R_Connected, R_Connected_Wire, Spark;
	public Transform Object;
	public GameObject Hand2, Hand3,Spark_2;
	void Start()
	{
		// Resets the shared Wires count when the scene starts, as the other red and purple points
		// also do.
		PlayerPrefs.DeleteKey ("Wires");
	}
	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "R1") {
			Spark_2.SetActive (false);
			Red.SetActive (false);
			RedTransform.SetActive (false);
			RedTransform2.SetActive (false);
			PlayerPrefs.SetInt ("Wires", PlayerPrefs.GetInt ("Wires") + 1);
			Object.localPosition = new Vector3 (-0.864f,-0.016f,0f);
			GetComponent<CapsuleCollider2D>().enabled = false;
			RedTransform.SetActive (false);
			RedTransform2.SetActive (false);
			Drag_TransformElectricWires2_2.dragging = false;
			Spark.SetActive (true);
			Hand2.SetActive (false);
			R_Connected_Wire.SetActive (true);
			Invoke ("t1", 1f);
		}
	}


	void t1() {
		// Needs a SpriteRenderer on Sprite_Render.
		Sprite_Render.GetComponent<SpriteRenderer> ().enabled = false;
		Hand3.SetActive (true);
		R_Connected_Wire.SetActive(false);
		Wire1.SetActive (false);
		Wire2.SetActive (false);
		Spark.SetActive (false);
		R_Connected.SetActive(true);
	}
}

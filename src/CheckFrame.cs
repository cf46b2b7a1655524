/*
 * Shows this object's sprite while a collider tagged "Frame" overlaps it, and hides the sprite
 * when that collider leaves.
 */
using UnityEngine;

public class CheckFrame : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}

	void OnTriggerStay2D(Collider2D col)
	{
		if (col.gameObject.tag == "Frame") {
			GetComponent<SpriteRenderer> ().enabled = true;
		}
	}
	void OnTriggerExit2D(Collider2D col)
	{
		if (col.gameObject.tag == "Frame") {
			GetComponent<SpriteRenderer> ().enabled = false;
		}
	}
}

/*
 * While a collider tagged "Frame_Parts" overlaps, hides HideSprite's renderer and enables this
 * object's Animator.
 */
using UnityEngine;

public class CheckAnim : MonoBehaviour {
	public GameObject HideSprite;

	void OnTriggerStay2D(Collider2D col)
	{
		if (col.gameObject.tag == "Frame_Parts") {
			HideSprite.GetComponent<SpriteRenderer> ().enabled = false;
			GetComponent<Animator> ().enabled = true;
		}
	}
}

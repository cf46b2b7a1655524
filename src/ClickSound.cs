/*
 * Plays click sounds on request: other code sets ObjectSound or ObjectSound_Out, and the next
 * Update plays the matching clip unless the "B" pref is 1. The flag is cleared either way, so each
 * request sounds once.
 */
using UnityEngine;

public class ClickSound : MonoBehaviour {

	public AudioClip Click;
	public AudioClip Click_Out;
	public static bool ObjectSound;
	public static bool ObjectSound_Out;
	// Use this for initialization
	void Start () {
		ObjectSound = false;
		ObjectSound_Out = false;
	}

	// Update is called once per frame
	void Update () {
		if (ObjectSound) {
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (Click, transform.position);
			}
			ObjectSound = false;
		}
		if (ObjectSound_Out) {
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (Click_Out, transform.position);
			}
			ObjectSound_Out = false;
		}
	}
}

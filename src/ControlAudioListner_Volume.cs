using UnityEngine;

public class ControlAudioListner_Volume : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
		// This mutes all audio every frame, overriding any other volume setting.
		AudioListener.volume = 0f;
	}
}

/*
 * Sets a private flag in Start and clears it on the first Update.
 */
using UnityEngine;

public class GameSound_Off : MonoBehaviour {

	public GameObject[] SoundOff;
	private bool Check_GameSound;

	// Use this for initialization
	void Start () {
		
		Check_GameSound = true;
	}

	void Update()
	{
		if (Check_GameSound) {
			Check_GameSound = false;
		}
	}
}

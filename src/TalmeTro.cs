/*
 * Hides the splash and shows the title screen three seconds after start.
 */
using UnityEngine;

public class TalmeTro : MonoBehaviour {

	public GameObject Splash,TittleScreen;

	void Start(){
		
		Invoke ("t1", 3f);
	}

	void t1()
	{
		TittleScreen.SetActive (true);
		Splash.SetActive (false);
	}
}

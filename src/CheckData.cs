using UnityEngine;

public class CheckData : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// A new Invoke is queued every frame, so T1 keeps firing repeatedly once 10 seconds have
	// passed.
	Invoke ("T1", 10f);
	}
	void T1()
	{
		// All saved progress is erased before the scene reloads.
		PlayerPrefs.DeleteAll ();
		Application.LoadLevel (Application.loadedLevelName);
	}
}

using UnityEngine;

public class StarsDeactive : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Hides this object 3.5 s after it starts. Start runs once per component, so re-enabling
		// it later does not schedule another hide.
		Invoke ("t1", 3.5f);
	}

	void t1(){
		gameObject.SetActive (false);
	}
}

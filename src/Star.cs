using UnityEngine;

public class Star : MonoBehaviour {

	public GameObject S2;
	// Use this for initialization
	void Start () {
		// S2 appears 0.4 s after this object starts.
		Invoke ("t1",0.4f);
	}

	// Update is called once per frame
	void Update () {
	
	}

	void t1(){
		S2.SetActive (true);
	}
}

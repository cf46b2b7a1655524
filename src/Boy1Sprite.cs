using UnityEngine;

public class Boy1Sprite : MonoBehaviour {
	public GameObject T1;
	public GameObject T2;
	// Use this for initialization
	void Start () {
		T1.SetActive (true);

	}
	
	// Update is called once per frame
	void Update () {
		// Queued every frame, so from 0.1 s on, T2 replaces T1 every frame.
		Invoke ("t1", 0.1f);
	}
	void t1()
	{
		T1.SetActive (false);
		T2.SetActive (true);
	}
}

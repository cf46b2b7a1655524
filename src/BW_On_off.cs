using UnityEngine;

public class BW_On_off : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Start runs once per component, so enabling the object again will not hide it again.
		Invoke ("t1", 2f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void t1()
	{
		gameObject.SetActive (false);
	}
}

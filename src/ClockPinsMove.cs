using UnityEngine;

public class ClockPinsMove : MonoBehaviour {
	public GameObject[] Pins;

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
		// The three hands turn at ratios of 20 : 1 : 0.1 degrees per second.
		Pins [0].transform.Rotate (0f,0f , -20f * Time.deltaTime);
		Pins [1].transform.Rotate (0f,0f , -1f * Time.deltaTime);
		Pins [2].transform.Rotate (0f,0f , -0.1f * Time.deltaTime);
	}
}

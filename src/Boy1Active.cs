using UnityEngine;

public class Boy1Active : MonoBehaviour {
	public GameObject B1;
	public GameObject B2;
	public GameObject P1;
	public GameObject P2;
	public GameObject P3;
	public GameObject P4;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Update queues a new Invoke every frame, so from 5 s onward t1 runs every frame.
		Invoke ("t1", 5f);
	}
	void  t1()
	{
		P4.SetActive (true);
		P3.SetActive (false);
		P2.SetActive (true);
		P1.SetActive (false);
		B1.SetActive (false);
		B2.SetActive (true);
	}
}

using UnityEngine;

/// <summary>
/// Plays a short car sequence: Car1 first, then the engine sound, then a switch to Car2.
/// </summary>
public class CarActive2 : MonoBehaviour
{
	public GameObject Car, Car1, Car2;


	// Use this for initialization
	void Start ()
	{
		Car1.SetActive (true);
		// Queued once: the sound turns on about 1.3 s in and everything switches about 3.2 s in.
		Invoke ("t1", 3.2f);
		Invoke ("t2", 1.3f);
	}


	// Update is called once per frame
	void Update ()
	{
	}

	void t2(){
		Car.GetComponent<AudioSource> ().enabled = true;
	}

	void t1 ()
	{
		Car.GetComponent<AudioSource> ().enabled = false;
		Car1.SetActive (false);
		Car2.SetActive (true);
	}
}

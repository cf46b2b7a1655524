using UnityEngine;

/// <summary>
/// Plays a short car sequence: Car1 first, then the engine sound, then a switch to Car2.
/// </summary>
public class CarActive2 : MonoBehaviour
{
	public GameObject Car, Car1, Car2;
	private bool sequenceScheduled;


	// Use this for initialization
	void Start ()
	{
		Car1.SetActive (true);
	}


	// Update is called once per frame
	void Update ()
	{
		// The timers are scheduled only once; the sound turns on about
		// 1.3 s in and everything switches about 3.2 s in.
		if (sequenceScheduled)
			return;
		sequenceScheduled = true;
		Invoke ("t1", 3.2f);
		Invoke ("t2", 1.3f);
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

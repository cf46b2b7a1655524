/*
 * Activates car 0 on Start; from 3.3 s onward, t1 shows car 1 alone among the first nine cars.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class CarsActive : MonoBehaviour {

	public GameObject[] Car;

	// Use this for initialization
	void Start ()
	{
		Car [0].SetActive (true);
	}
	
	// Update is called once per frame
	void Update () 
	{

		// Schedules another t1 call every frame, so t1 runs once per frame from about 3.3 s on and
		// keeps re-applying the same state.
		Invoke ("t1", 3.3f);

	}

	private void t1()
	{
		Car [0].SetActive (false);
		Car [1].SetActive (true);
		Car [2].SetActive (false);
		Car [3].SetActive (false);
		Car [4].SetActive (false);
		Car [5].SetActive (false);
		Car [6].SetActive (false);
		Car [7].SetActive (false);
		Car [8].SetActive (false);
	}
}

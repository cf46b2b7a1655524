using UnityEngine;

public class CheckCharacter : MonoBehaviour {
public GameObject[] Characters;
	// Use this for initialization
	void Start () {
	
		// Only the first of seven characters starts active, so the array needs at least 7 entries.
		Characters [0].SetActive (true);
		Characters [1].SetActive (false);
		Characters [2].SetActive (false);
		Characters [3].SetActive (false);
		Characters [4].SetActive (false);
		Characters [5].SetActive (false);
		Characters [6].SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

/*
 * Activates one random level object from Levels at start and leaves the rest unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelSelectionRandomly : MonoBehaviour {

	public GameObject[] Levels;
	int index;

	// Use this for initialization
	void Start () {
		// The integer Random.Range excludes its upper bound, so index is 0 to 8 and Levels needs
		// at least nine entries.
		index = Random.Range (0, 9);
		Levels [index].SetActive (true);
	}

}

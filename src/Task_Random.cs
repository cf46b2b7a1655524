/*
 * At start, activates one of the first two Tasks entries, chosen at random.
 */
using UnityEngine;

public class Task_Random : MonoBehaviour {

	int index1;
	public GameObject[] Tasks;

	// Use this for initialization
	void Start () {
		index1 = Random.Range (0, 2);
		Tasks [index1].SetActive (true);
}
}

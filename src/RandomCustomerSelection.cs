/*
 * Activates one random entry of Levels at start.
 */
using UnityEngine;

public class RandomCustomerSelection : MonoBehaviour
{
	private int index;

	public GameObject[] Levels;

	// Use this for initialization
	void Start ()
	{
		// Integer Random.Range excludes 6, giving 0 to 5, so Levels needs six entries.
		index = Random.Range (0, 6);
		this.Levels [index].SetActive (true);
		
	}
	
}

using UnityEngine;

/// <summary>
/// Ground layer: 3 units per second, the fastest, reset to x 54.615 on a Position trigger.
/// </summary>
public class Position_Environment : MonoBehaviour {
	public static bool Env;
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Position")
		{
			// Returns the layer to the loop start so scrolling continues.
			transform.position = new Vector3(54.615f, -0.4443589f, 0.4509087f);
		}


	}

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
		// Fastest of the three layers, so it reads as nearest.
		transform.Translate(-3 * Time.deltaTime,0,0);
	}
}

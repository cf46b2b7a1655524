using UnityEngine;

/// <summary>
/// Cloud layer: 1 unit per second, the slowest layer, reset to x 54.615 on a Clouds trigger.
/// </summary>
public class Position_Clouds : MonoBehaviour {
	public static bool Env;

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Clouds")
		{
			// Jump back to the loop start once the layer reaches the Clouds trigger.
			transform.position = new Vector3(54.615f, -0.4443589f, 0.4509087f);
		}


	}

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
		// Slower than buildings and ground, which gives a parallax effect.
		transform.Translate(-1 * Time.deltaTime,0,0);
	}
}

using UnityEngine;

/// <summary>
/// Moves scenery left at 2 units per second and jumps it back to x 54.615 when it touches a
/// Buildings trigger, forming a loop.
/// </summary>
public class Position_Buildings2 : MonoBehaviour {
	public static bool Env;
void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Buildings")
		{
			// Resets only position; keep this start point beyond the visible area so the jump
			// isn't seen.
			transform.position = new Vector3(54.615f, -1.41f, 0.4509087f);
		}


	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Scaled by deltaTime so speed is independent of frame rate.
		transform.Translate(-2 * Time.deltaTime,0,0);
	}
}

using UnityEngine;

/// <summary>
/// After loading animation probably we want to display some logo image and after
/// few second then load some scene. This script do exactly this.
/// If next scene name is empty or null, then the component does nothing.
/// </summary>
[DisallowMultipleComponent]
public class Logo : MonoBehaviour {

	#region Public fields

	// Name of the scene to load after some time.
	public string nextSceneName;

	// Sleep time in seconds between scene load.
	public float sleepTime = 5f;

	#endregion

	#region Unity calls

	// Use this for initialization
	void Start () {
		// Invoke looks the method up by name, so renaming LoadScene silently stops the scene
		// change.
		Invoke("LoadScene", sleepTime);
	}

	#endregion

	#region My functions

	// Load next scene.
	void LoadScene() {
		// Null or empty leaves the logo showing indefinitely.
		if (string.IsNullOrEmpty(nextSceneName) == true) {
			return;
		}
		Application.LoadLevel(nextSceneName);
	}
	#endregion
}

/*
 * Enlarges the orthographic camera once at start when the screen is narrower than targetAspect.
 */
using UnityEngine;

public class PositionCamera : MonoBehaviour {
    public float targetAspect;

	void Start()
	{
        float windowAspect = (float)Screen.width / (float)Screen.height;
        float scaleHeight = windowAspect / targetAspect;

        Camera camera = GetComponent<Camera>();

            if (scaleHeight < 1.0f)
            {
                // Example: a 4:3 screen with a 16:9 target gives scale 0.75, so size 5 becomes
                // about 6.67.
                camera.orthographicSize = camera.orthographicSize / scaleHeight;

            }

	}




}

/*
 * Three public methods each play the Click sound unless PlayerPrefs key B equals 1. Each then
 * plays one named clip on this object's Animation component.
 */
using UnityEngine;

public class Zoom_In_Out : MonoBehaviour {
 
	public AudioClip Click;
 
	 
		public void Zoom_Out()
		{
		// A missing key reads as 0, so the click plays by default.
		if(PlayerPrefs.GetInt("B") != 1)
			{
			AudioSource.PlayClipAtPoint (Click, transform.position);
			}
		GetComponent<Animation>().Play("ZoomOut");
		}

		public void Zoom_Out2()
		{
		if(PlayerPrefs.GetInt("B") != 1)
			{
			AudioSource.PlayClipAtPoint (Click, transform.position);
			}
		GetComponent<Animation>().Play("ZoomOut2");
		}

		public void Zoom_In()
		{
		if(PlayerPrefs.GetInt("B") != 1)
			{
			AudioSource.PlayClipAtPoint (Click, transform.position);
			}
		GetComponent<Animation>().Play("ZoomIn");
		} 
}

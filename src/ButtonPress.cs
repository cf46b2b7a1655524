/*
 * Plays a press animation clip or a release clip on Press.
 */
using UnityEngine;

public class ButtonPress : MonoBehaviour {
	public GameObject Press;
	public void IN()
	{
	  Press.GetComponent<Animation>().Play ("ButtonAnim");
    }
	public void OUT()
	{
		Press.GetComponent<Animation>().Play ("ButtonAnim2");
	}
}

/*
 * Adds one to the PlayerPrefs key "FlushCounter" on the first "Flush"-tagged entry into this
 * trigger and runs the Animator for 1.5 s. Start deletes that key, so counting restarts at 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class FlushCheck : MonoBehaviour
{	
	private bool Check_Flush;
	void Start ()
	{
		PlayerPrefs.DeleteKey ("FlushCounter");
		Check_Flush = true;
	}
	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "Flush" && Check_Flush) {
			Check_Flush = false;
			GetComponent<Animator> ().enabled = true;
			PlayerPrefs.SetInt ("FlushCounter", PlayerPrefs.GetInt ("FlushCounter") + 1);
			Invoke ("t1", 1.5f);
		}
	}
	void t1 ()
	{
		GetComponent<Animator> ().enabled = false;
	}
}

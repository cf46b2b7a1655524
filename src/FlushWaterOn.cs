/*
 * Shows FlushPartice while a "Flush"-tagged collider stays in the trigger and hides it when the
 * collider leaves. Update polls "FlushCounter", and at 10 or more it sets
 * DragTransform2.CheckWaterFlush one time.
 */
using UnityEngine;
using UnityEngine.UI;

public class FlushWaterOn : MonoBehaviour
{	
	private bool Fluch_WaterCheck;
	public GameObject FlushPartice;
	void Start ()
	{
		Fluch_WaterCheck = true;
	}
	void OnTriggerStay2D (Collider2D col)
	{
		if (col.gameObject.tag == "Flush") {
			FlushPartice.SetActive (true);
		}
	}
	void OnTriggerExit2D (Collider2D col)
	{
		if (col.gameObject.tag == "Flush") {
			FlushPartice.SetActive (false);
		}
	}

		void Update ()
		{
			if (Fluch_WaterCheck) {
				if (PlayerPrefs.GetInt ("FlushCounter") >= 10)
				{
					Fluch_WaterCheck = false;
					DragTransform2.CheckWaterFlush = true;

				}
			}
		}
}

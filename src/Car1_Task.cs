using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

/// <summary>
/// Pause controller for the tyre shop (car 1): the pause menu from the on-screen buttons or the back
/// key.
/// </summary>
public class Car1_Task : MonoBehaviour
{
	/// <summary>
	/// Static, so it is shared by every instance and keeps its value across scene loads. Back-key
	/// pausing stays off until CustomerScript.Ok sets it.
	/// </summary>
	public static bool Back_Key_Functionality = false;
	public GameObject Canvas,BG_Particle;
	public AudioClip Click;
	public GameObject LifterTransform,ScrewTransform,InflatorTransform;
	public GameObject Menu_Pannel,Click_Sound;
	/// <summary>
	/// Back-key pause state: 0 means running and 1 means paused. The menu buttons reset it to 0.
	/// </summary>
	int count;

	void Start ()
	{
	}

	void Update ()
	{
		if(Back_Key_Functionality)
		{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			if (count == 0)
			{
				Analytics.CustomEvent ("TyreShop_BackKey_Pause", new Dictionary<string, object>
				{

				});
				Canvas.GetComponent<AudioListener>().enabled = false;
				Time.timeScale = 0;

				if (PlayerPrefs.GetInt("B") != 1)
					AudioSource.PlayClipAtPoint(Click, transform.position);

				Menu_Pannel.SetActive(true);
				BG_Particle.SetActive(true);

				// Input still arrives while timeScale is 0, so the drag scripts are turned off.
				LifterTransform.GetComponent<DragTransform>().enabled = false;
				ScrewTransform.GetComponent<ElectricalScrewTransform>().enabled = false;
				InflatorTransform.GetComponent<CarInflatorTransform>().enabled = false;
				Click_Sound.GetComponent<ClickSound>().enabled = false;

				count++;
			}
			else if (count == 1)
			{
				Analytics.CustomEvent ("TyreShop_BackKey_Resume", new Dictionary<string, object>
				{

				});
				Time.timeScale = 1;
				Canvas.GetComponent<AudioListener>().enabled = true;
				BG_Particle.SetActive(false);

				if (PlayerPrefs.GetInt("B") != 1)
					AudioSource.PlayClipAtPoint(Click, transform.position);

				LifterTransform.GetComponent<DragTransform>().enabled = true;
				ScrewTransform.GetComponent<ElectricalScrewTransform>().enabled = true;
				InflatorTransform.GetComponent<CarInflatorTransform>().enabled = true;
				Click_Sound.GetComponent<ClickSound>().enabled = true;

				Menu_Pannel.SetActive(false);
				count = 0;
			}

		}
		}

	}

	/// <summary>
	/// Pause from the on-screen button; the next Escape press pauses again rather than resuming.
	/// </summary>
	public void MenuButton()
	{
		Time.timeScale=0;
		Analytics.CustomEvent ("TyreShop_Pause", new Dictionary<string, object>
		{

		});
		count = 0;
		Canvas.GetComponent<AudioListener>().enabled = false;

		if (PlayerPrefs.GetInt("B") != 1)
			AudioSource.PlayClipAtPoint(Click, transform.position);

		Menu_Pannel.SetActive(true);
		BG_Particle.SetActive(true);

		LifterTransform.GetComponent<DragTransform>().enabled = false;
		ScrewTransform.GetComponent<ElectricalScrewTransform>().enabled = false;
		InflatorTransform.GetComponent<CarInflatorTransform>().enabled = false;
		Click_Sound.GetComponent<ClickSound>().enabled = false;
	}

	public void ResumeButton()
	{
		Time.timeScale=1;
		Analytics.CustomEvent ("TyreShop_Resume", new Dictionary<string, object>
		{

		});
		count = 0;
		Canvas.GetComponent<AudioListener>().enabled = true;
		BG_Particle.SetActive(false);

		if (PlayerPrefs.GetInt("B") != 1)
			AudioSource.PlayClipAtPoint(Click, transform.position);

		LifterTransform.GetComponent<DragTransform>().enabled = true;
		ScrewTransform.GetComponent<ElectricalScrewTransform>().enabled = true;
		InflatorTransform.GetComponent<CarInflatorTransform>().enabled = true;
		Click_Sound.GetComponent<ClickSound>().enabled = true;

		Menu_Pannel.SetActive(false);
	}
}

/*
 * Marks TittleScreen.CheckSceneLoad on start, then shows the main menu panel and environment on
 * the frame after Tab_2_Continue is set, clearing that flag.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;

public class CheckMainMenuLoad : MonoBehaviour 
{
	public static bool Tab_2_Continue;
	public GameObject MainMenu_Pannel;
	public GameObject MainMenu_Environment;
	void Start () 
	{
		TittleScreen.CheckSceneLoad = true;
	}


    void Update () 
	{		
		if (Tab_2_Continue) 
		{
			MainMenu_Pannel.SetActive(true);
			MainMenu_Environment.SetActive(true);
			Tab_2_Continue = false;
		}
	}	
}

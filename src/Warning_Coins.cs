/*
 * Shows Warning when saved Diamond is at most 100; the Warning pref blocks repeats until Diamond
 * reaches 100.
 */
using UnityEngine;

public class Warning_Coins : MonoBehaviour {
	
	public static bool Check_Coins = false;
	
	public GameObject Warning;
	
	
	void Start () 
	{
		Check_Coins = true;
	}
	
	void Update () 
	{
	
		
		
		
		

		if(PlayerPrefs.GetInt("Warning") != 1 && PlayerPrefs.GetInt("Diamond") <= 100 && Check_Coins)
		{
			Warning.SetActive(true);
			Check_Coins = false;
			PlayerPrefs.SetInt("Warning",1);
		}
	
		// Clearing the flag re-arms the warning.
		if(PlayerPrefs.GetInt("Diamond") >= 100)
		{
			PlayerPrefs.SetInt("Warning",0);
		}
	
	}
}

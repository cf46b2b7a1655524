/*
 * Does the same job as Tyre_LPLayerPref but reads the keys 2Wheel1 to 2Wheel6. It shows only the
 * matching wheel of six, every frame.
 */
using UnityEngine;

public class Tyre_RPLayerPref : MonoBehaviour 
{
	
	/// <summary>
	/// Needs six elements; index i shows the key 2Wheel(i+1).
	/// </summary>
	public GameObject[] Wheel ;
	
	
	void Start()
	{
	}
	
	void Update()
	{
		// The lowest matching key wins. When no key is 1, every wheel keeps its current active
		// state.
		if(PlayerPrefs.GetInt("2Wheel1") == 1)
		{
			Wheel[0].SetActive(true);
			Wheel[1].SetActive(false);
			Wheel[2].SetActive(false);
			Wheel[3].SetActive(false);
			Wheel[4].SetActive(false);
			Wheel[5].SetActive(false);
		}
		
		else if(PlayerPrefs.GetInt("2Wheel2") == 1)
		{
			Wheel[0].SetActive(false);
			Wheel[1].SetActive(true);
			Wheel[2].SetActive(false);
			Wheel[3].SetActive(false);
			Wheel[4].SetActive(false);
			Wheel[5].SetActive(false);
		}
		else if(PlayerPrefs.GetInt("2Wheel3") == 1)
		{
			Wheel[0].SetActive(false);
			Wheel[1].SetActive(false);
			Wheel[2].SetActive(true);
			Wheel[3].SetActive(false);
			Wheel[4].SetActive(false);
			Wheel[5].SetActive(false);
		}
		else if(PlayerPrefs.GetInt("2Wheel4") == 1)
		{
			Wheel[0].SetActive(false);
			Wheel[1].SetActive(false);
			Wheel[2].SetActive(false);
			Wheel[3].SetActive(true);
			Wheel[4].SetActive(false);
			Wheel[5].SetActive(false);
		}
		
		else if(PlayerPrefs.GetInt("2Wheel5") == 1)
		{
			Wheel[0].SetActive(false);
			Wheel[1].SetActive(false);
			Wheel[2].SetActive(false);
			Wheel[3].SetActive(false);
			Wheel[4].SetActive(true);
			Wheel[5].SetActive(false);
		}
		else if(PlayerPrefs.GetInt("2Wheel6") == 1)
		{
			Wheel[0].SetActive(false);
			Wheel[1].SetActive(false);
			Wheel[2].SetActive(false);
			Wheel[3].SetActive(false);
			Wheel[4].SetActive(false);
			Wheel[5].SetActive(true);
		}
		
	}
}

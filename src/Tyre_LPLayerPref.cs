/*
 * Shows the wheel whose key, from Wheel1 to Wheel6, is set to 1 and hides the other five, checking
 * every frame. TyreDamaged writes these keys.
 */
using UnityEngine;

public class Tyre_LPLayerPref : MonoBehaviour
{
	
	/// <summary>
	/// Needs six elements; index i shows the key Wheel(i+1).
	/// </summary>
	public GameObject[] Wheel ;
	
	
	void Start()
	{
	}
	
	void Update()
	{
		// If more than one key is 1, the lowest number wins. If none is 1, no object is changed,
		// so the scene's current state remains.
		if(PlayerPrefs.GetInt("Wheel1") == 1)
		{
			Wheel[0].SetActive(true);
			Wheel[1].SetActive(false);
			Wheel[2].SetActive(false);
			Wheel[3].SetActive(false);
			Wheel[4].SetActive(false);
			Wheel[5].SetActive(false);
		}
		
		else if(PlayerPrefs.GetInt("Wheel2") == 1)
		{
			Wheel[0].SetActive(false);
			Wheel[1].SetActive(true);
			Wheel[2].SetActive(false);
			Wheel[3].SetActive(false);
			Wheel[4].SetActive(false);
			Wheel[5].SetActive(false);
		}
		else if(PlayerPrefs.GetInt("Wheel3") == 1)
		{
			Wheel[0].SetActive(false);
			Wheel[1].SetActive(false);
			Wheel[2].SetActive(true);
			Wheel[3].SetActive(false);
			Wheel[4].SetActive(false);
			Wheel[5].SetActive(false);
		}
		else if(PlayerPrefs.GetInt("Wheel4") == 1)
		{
			Wheel[0].SetActive(false);
			Wheel[1].SetActive(false);
			Wheel[2].SetActive(false);
			Wheel[3].SetActive(true);
			Wheel[4].SetActive(false);
			Wheel[5].SetActive(false);
		}
		
		else if(PlayerPrefs.GetInt("Wheel5") == 1)
		{
			Wheel[0].SetActive(false);
			Wheel[1].SetActive(false);
			Wheel[2].SetActive(false);
			Wheel[3].SetActive(false);
			Wheel[4].SetActive(true);
			Wheel[5].SetActive(false);
		}
		else if(PlayerPrefs.GetInt("Wheel6") == 1)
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

/*
 * Handles an outfit screen. Back and Escape raise the Splash, CheckLevels and CheckMain static
 * flags, turn the selection screen objects back on and hide the outfit objects. R1, R2 and R3 each
 * pick one of three outfits.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Analytics;

public class Select_Character_LR : MonoBehaviour
{
	public GameObject Select_Character1;

	public GameObject Select_Character_Env;
	public GameObject Not_Enough_Cash;
	public GameObject Select_C_Off,Select_C_Env;
	/// <summary>
	/// R, N, T and C each need at least three elements. Each Rk call turns on all of R plus entry
	/// k-1 of N, T and C, and turns off the other N, T and C entries; after R2, only N[1], T[1] and
	/// C[1] stay active among those three arrays.
	/// </summary>
	public GameObject[] R,N,T,C;
	public void Ads()
	{
	Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
	Not_Enough_Cash.SetActive(true);
	}
	public void  Back()
	{
	Analytics.CustomEvent("Select_Mechanics_OutFit_Back_MainMenu", new Dictionary<string, object>());
	Splash.Check_Splash = true;
	CheckLevels.Check_Levels = true;
	CheckMain.Check_Main = true;
	Select_Character1.SetActive(true);
	Select_Character_Env.SetActive(true);
	Select_C_Off.SetActive(false);
	Select_C_Env.SetActive(false);
	}
	    /// <summary>
	    /// Escape repeats Back step for step and differs only in the Analytics event name.
	    /// </summary>
	    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
		Analytics.CustomEvent("Select_Mechanics_OutFit_BackKey", new Dictionary<string, object>());
		Splash.Check_Splash = true;
		CheckLevels.Check_Levels = true;
		CheckMain.Check_Main = true;
		Select_Character1.SetActive(true);
		Select_Character_Env.SetActive(true);
		Select_C_Off.SetActive(false);
		Select_C_Env.SetActive(false);
		}
	}
    public void R1()
    {
	R[1].SetActive(true);
	N[0].SetActive(true);
	T[0].SetActive(true);
	C[0].SetActive(true);
	C[1].SetActive(false);
	C[2].SetActive(false);
	R[0].SetActive(true);
	N[1].SetActive(false);
	T[1].SetActive(false);
	R[2].SetActive(true);
	N[2].SetActive(false);
	T[2].SetActive(false);
    }
    public void R2()
    {
	R[2].SetActive(true);
	N[1].SetActive(true);
	T[1].SetActive(true);
	R[1].SetActive(true);
	N[0].SetActive(false);
	T[0].SetActive(false);
	C[1].SetActive(true);
	C[0].SetActive(false);
	C[2].SetActive(false);
	R[0].SetActive(true);
		N[2].SetActive(false);
	T[2].SetActive(false);
    }
    public void R3()
    {
	R[0].SetActive(true);
	N[2].SetActive(true);
	T[2].SetActive(true);
	R[1].SetActive(true);
	N[1].SetActive(false);
	T[1].SetActive(false);
	C[2].SetActive(true);
	C[0].SetActive(false);
	C[1].SetActive(false);
	R[2].SetActive(true);
	N[0].SetActive(false);
	T[0].SetActive(false);
    }
}

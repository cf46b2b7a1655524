/*
 * Runs the reset flow for six car-customisation categories, in index order paint, paint design,
 * rims, stickers, glass and spoilers. An opener such as Rims_Reset shows only that category's
 * confirmation panel and hides the six Paint_Pannels. Its matching _Yes method rewrites that
 * category's PlayerPrefs keys and raises static flags on other classes. Both _Yes and _No play
 * PopupClose and, 0.6 s later, Pannel_Close hides every confirmation panel. Separately, Update
 * polls static Check_Select_/Check_Not_ flag pairs and shows or hides the matching Text entry.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public class CarPaintResetCode : MonoBehaviour
{

	/// <summary>
	/// Indicator objects indexed by category; Update activates or deactivates entry i from that
	/// category's flag pair, so the array needs at least six elements.
	/// </summary>
	public GameObject [] Text;

    /// <summary>
    /// Each opener deactivates entries 0–5 so that no customisation panel stays open behind a
    /// confirmation.
    /// </summary>
    public GameObject[] Paint_Pannels;
	/// <summary>
	/// Confirmation panels in category order; after an opener exactly one is active, and after
	/// Pannel_Close none are.
	/// </summary>
	public GameObject[] Reset_Pannels;
	/// <summary>
	/// Objects whose Animation component plays PopupClose; every _Yes and _No method uses the index
	/// of its own category.
	/// </summary>
	public GameObject[] Reset_Pannels_Anim;

	/// <summary>
	/// Only Paint_Reset_Yes uses these; it leaves index 0 as the single active design.
	/// </summary>
	public GameObject[] Paint_Pannel_Design;

	//-------------------------------------- Reset_Pannels ------------------------------------//
	public GameObject Paint_Reset_Pannel;
	//-------------------------------------------------------------------------------------------//

    public static bool Check_Select_Paint = false;
    /// <summary>
    /// The flag pairs below are one-shot requests: any script sets one to true, the next Update
    /// here applies it to Text and clears it, so a request acts once.
    /// </summary>
    public static bool Check_Not_Paint;

    public static bool Check_Select_PaintDesign = false;
    public static bool Check_Not_PaintDesign;


    public static bool Check_Select_Rims = false;
    public static bool Check_Not_Rims;



    public static bool Check_Select_Stickers = false;
    public static bool Check_Not_Stickers;


    public static bool Check_Select_Glass = false;
    public static bool Check_Not_Glass;


    public static bool Check_Select_Spoilers = false;
    public static bool Check_Not_Spoilers;


    public AudioClip Click;
    public AudioClip PannelOut;

    /// <summary>
    /// Opens confirmation 0, the paint category; the five other openers below follow the same
    /// pattern with their own index.
    /// </summary>
    public void Paint_Reset()
    {
		AudioSource.PlayClipAtPoint(Click, transform.position);

		Reset_Pannels[0].SetActive (true);
		Reset_Pannels[1].SetActive (false);
		Reset_Pannels[2].SetActive (false);
		Reset_Pannels[3].SetActive (false);
		Reset_Pannels[4].SetActive (false);
		Reset_Pannels[5].SetActive (false);

		Paint_Pannels [0].SetActive (false);
		Paint_Pannels [1].SetActive (false);
		Paint_Pannels [2].SetActive (false);
		Paint_Pannels [3].SetActive (false);
		Paint_Pannels [4].SetActive (false);
		Paint_Pannels [5].SetActive (false);

    }



	/// <summary>
	/// Opens confirmation 1, the paint design category.
	/// </summary>
	public void Paint_Design_Reset()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);

		Reset_Pannels[0].SetActive (false);
		Reset_Pannels[1].SetActive (true);
		Reset_Pannels[2].SetActive (false);
		Reset_Pannels[3].SetActive (false);
		Reset_Pannels[4].SetActive (false);
		Reset_Pannels[5].SetActive (false);

		Paint_Pannels[0].SetActive (false);
		Paint_Pannels[1].SetActive (false);
		Paint_Pannels[2].SetActive (false);
		Paint_Pannels[3].SetActive (false);
		Paint_Pannels[4].SetActive (false);
		Paint_Pannels[5].SetActive (false);

	}


	/// <summary>
	/// Opens confirmation 2, the rims category.
	/// </summary>
	public void Rims_Reset()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);

		Reset_Pannels[0].SetActive (false);
		Reset_Pannels[1].SetActive (false);
		Reset_Pannels[2].SetActive (true);
		Reset_Pannels[3].SetActive (false);
		Reset_Pannels[4].SetActive (false);
		Reset_Pannels[5].SetActive (false);

		Paint_Pannels[0].SetActive (false);
		Paint_Pannels[1].SetActive (false);
		Paint_Pannels[2].SetActive (false);
		Paint_Pannels[3].SetActive (false);
		Paint_Pannels[4].SetActive (false);
		Paint_Pannels[5].SetActive (false);

	}



	/// <summary>
	/// Opens confirmation 3, the stickers category.
	/// </summary>
	public void Stickers_Reset()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);

		Reset_Pannels[0].SetActive (false);
		Reset_Pannels[1].SetActive (false);
		Reset_Pannels[2].SetActive (false);
		Reset_Pannels[3].SetActive (true);
		Reset_Pannels[4].SetActive (false);
		Reset_Pannels[5].SetActive (false);

		Paint_Pannels[0].SetActive (false);
		Paint_Pannels[1].SetActive (false);
		Paint_Pannels[2].SetActive (false);
		Paint_Pannels[3].SetActive (false);
		Paint_Pannels[4].SetActive (false);
		Paint_Pannels[5].SetActive (false);

	}

	/// <summary>
	/// Opens confirmation 4, the glass category.
	/// </summary>
	public void Glass_Reset()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);

		Reset_Pannels[0].SetActive (false);
		Reset_Pannels[1].SetActive (false);
		Reset_Pannels[2].SetActive (false);
		Reset_Pannels[3].SetActive (false);
		Reset_Pannels[4].SetActive (true);
		Reset_Pannels[5].SetActive (false);

		Paint_Pannels[0].SetActive (false);
		Paint_Pannels[1].SetActive (false);
		Paint_Pannels[2].SetActive (false);
		Paint_Pannels[3].SetActive (false);
		Paint_Pannels[4].SetActive (false);
		Paint_Pannels[5].SetActive (false);

	}


	/// <summary>
	/// Opens confirmation 5, the spoilers category.
	/// </summary>
	public void Spoilers_Reset()
	{
		AudioSource.PlayClipAtPoint(Click, transform.position);

		Reset_Pannels[0].SetActive (false);
		Reset_Pannels[1].SetActive (false);
		Reset_Pannels[2].SetActive (false);
		Reset_Pannels[3].SetActive (false);
		Reset_Pannels[4].SetActive (false);
		Reset_Pannels[5].SetActive (true);

		Paint_Pannels[0].SetActive (false);
		Paint_Pannels[1].SetActive (false);
		Paint_Pannels[2].SetActive (false);
		Paint_Pannels[3].SetActive (false);
		Paint_Pannels[4].SetActive (false);
		Paint_Pannels[5].SetActive (false);

	}


	/// <summary>
	/// Confirms the paint reset: afterwards Paint1 is 1, Paint2–Paint6 are 0 and F_Paint1–F_Paint6
	/// are all 0, so slot 1 is the only one left set.
	/// </summary>
	public void Paint_Reset_Yes()
	{
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);

		PlayerPrefs.SetInt ("Paint1", 1);
		PlayerPrefs.SetInt ("Paint2", 0);
		PlayerPrefs.SetInt ("Paint3", 0);
		PlayerPrefs.SetInt ("Paint4", 0);
		PlayerPrefs.SetInt ("Paint5", 0);
		PlayerPrefs.SetInt ("Paint6", 0);

		// Raised before the F_Paint keys are written, but all of these writes finish within the
		// same call, before any other script's Update runs.
		Fueling_Paint_PPF.Paint_Check = true;

		PlayerPrefs.SetInt ("F_Paint1", 0);
		PlayerPrefs.SetInt ("F_Paint2", 0);
		PlayerPrefs.SetInt ("F_Paint3", 0);
		PlayerPrefs.SetInt ("F_Paint4", 0);
		PlayerPrefs.SetInt ("F_Paint5", 0);
		PlayerPrefs.SetInt ("F_Paint6", 0);

		// Among the six design objects, only index 0 stays active.
		Paint_Pannel_Design [0].SetActive (true);
		Paint_Pannel_Design [1].SetActive (false);
		Paint_Pannel_Design [2].SetActive (false);
		Paint_Pannel_Design [3].SetActive (false);
		Paint_Pannel_Design [4].SetActive (false);
		Paint_Pannel_Design [5].SetActive (false);


		// Static flags on other classes, presumably polled by those classes to reload from the
		// keys just written.
		Unlocked_Items.CheckUnLocked = true;

		Paint_PlayerPrefs.Paint_Check = true;

		Reset_Pannels_Anim[0].GetComponent<Animation>().Play ("PopupClose");

		// Paint is the only category that also plays ResetColor, on the separate
		// Paint_Reset_Pannel.
		Paint_Reset_Pannel.GetComponent<Animation>().Play ("ResetColor");

        // The 0.6 s delay lets PopupClose play before Pannel_Close deactivates the panel, since
        // deactivating it would cut the animation off.
        Invoke ("Pannel_Close", 0.6f);

    }



	/// <summary>
	/// Declining changes no stored data; it only closes panel 0 the same way the confirm path does.
	/// </summary>
	public void Paint_Reset_No()
	{
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);

		Reset_Pannels_Anim[0].GetComponent<Animation>().Play ("PopupClose");

		Invoke ("Pannel_Close", 0.6f);

	}


	/// <summary>
	/// Writes only the six Paint_Design keys, Paint_Design1 = 1 and the rest 0; unlike the paint
	/// reset, it touches no F_ keys and no design objects.
	/// </summary>
	public void PaintDesign_Reset_Yes()
	{
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);

		PlayerPrefs.SetInt ("Paint_Design1", 1);
		PlayerPrefs.SetInt ("Paint_Design2", 0);
		PlayerPrefs.SetInt ("Paint_Design3", 0);
		PlayerPrefs.SetInt ("Paint_Design4", 0);
		PlayerPrefs.SetInt ("Paint_Design5", 0);
		PlayerPrefs.SetInt ("Paint_Design6", 0);

		Car_Paint_Design_PlayerPref.Paint_Designs = true;

		Unlocked_Items.CheckUnLocked = true;

		Reset_Pannels_Anim[1].GetComponent<Animation>().Play ("PopupClose");

		Invoke ("Pannel_Close", 0.6f);

	}



	public void PaintDesign_Reset_No()
	{
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);

		Reset_Pannels_Anim[1].GetComponent<Animation>().Play ("PopupClose");
		Invoke ("Pannel_Close", 0.6f);

	}


	/// <summary>
	/// Rims clears two key sets: Rims1 = 1 with Rims2–Rims6 = 0, and P_Rims_1–P_Rims_6 = 0.
	/// </summary>
	public void Rims_Reset_Yes()
	{
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);

		PlayerPrefs.SetInt ("Rims1", 1);
		PlayerPrefs.SetInt ("Rims2", 0);
		PlayerPrefs.SetInt ("Rims3", 0);
		PlayerPrefs.SetInt ("Rims4", 0);
		PlayerPrefs.SetInt ("Rims5", 0);
		PlayerPrefs.SetInt ("Rims6", 0);

		PlayerPrefs.SetInt ("P_Rims_1", 0);
		PlayerPrefs.SetInt ("P_Rims_2", 0);
		PlayerPrefs.SetInt ("P_Rims_3", 0);
		PlayerPrefs.SetInt ("P_Rims_4", 0);
		PlayerPrefs.SetInt ("P_Rims_5", 0);
		PlayerPrefs.SetInt ("P_Rims_6", 0);

		Unlocked_Items.CheckUnLocked = true;
		RimsPlayerPrefs.Rims_Check = true;

		Reset_Pannels_Anim[2].GetComponent<Animation>().Play ("PopupClose");

		Invoke ("Pannel_Close", 0.6f);
	}


	public void Rims_Reset_No()
	{
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);

		Reset_Pannels_Anim[2].GetComponent<Animation>().Play ("PopupClose");
		Invoke ("Pannel_Close", 0.6f);

	}

	/// <summary>
	/// Stickers1 = 1, Stickers2–Stickers6 = 0, F_Stickers1–F_Stickers6 = 0, then the
	/// sticker-related flags are raised.
	/// </summary>
	public void Stickers_Reset_Yes()
	{
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);

		PlayerPrefs.SetInt ("Stickers1", 1);
		PlayerPrefs.SetInt ("Stickers2", 0);
		PlayerPrefs.SetInt ("Stickers3", 0);
		PlayerPrefs.SetInt ("Stickers4", 0);
		PlayerPrefs.SetInt ("Stickers5", 0);
		PlayerPrefs.SetInt ("Stickers6", 0);

		Fueling_Stickers_PPF.Stickers_Check = true;

		PlayerPrefs.SetInt ("F_Stickers1", 0);
		PlayerPrefs.SetInt ("F_Stickers2", 0);
		PlayerPrefs.SetInt ("F_Stickers3", 0);
		PlayerPrefs.SetInt ("F_Stickers4", 0);
		PlayerPrefs.SetInt ("F_Stickers5", 0);
		PlayerPrefs.SetInt ("F_Stickers6", 0);

		Unlocked_Items.CheckUnLocked = true;
		StickersPlayerPrefs.Stickers_Check = true;

		Reset_Pannels_Anim[3].GetComponent<Animation>().Play ("PopupClose");

		Invoke ("Pannel_Close", 0.6f);

	}

	public void Stickers_Reset_No()
	{
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);

		Reset_Pannels_Anim[3].GetComponent<Animation>().Play ("PopupClose");
		Invoke ("Pannel_Close", 0.6f);

	}

	/// <summary>
	/// Glass1 = 1, Glass2–Glass6 = 0, F_Glass1–F_Glass6 = 0.
	/// </summary>
	public void Glass_Reset_Yes()
	{
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);

		PlayerPrefs.SetInt ("Glass1", 1);
		PlayerPrefs.SetInt ("Glass2", 0);
		PlayerPrefs.SetInt ("Glass3", 0);
		PlayerPrefs.SetInt ("Glass4", 0);
		PlayerPrefs.SetInt ("Glass5", 0);
		PlayerPrefs.SetInt ("Glass6", 0);

		Fueling_Glass_PPF.Glass_Check = true;

		PlayerPrefs.SetInt ("F_Glass1", 0);
		PlayerPrefs.SetInt ("F_Glass2", 0);
		PlayerPrefs.SetInt ("F_Glass3", 0);
		PlayerPrefs.SetInt ("F_Glass4", 0);
		PlayerPrefs.SetInt ("F_Glass5", 0);
		PlayerPrefs.SetInt ("F_Glass6", 0);

		Unlocked_Items.CheckUnLocked = true;
		GlassPlayerprefs.Glass_Check = true;

		Reset_Pannels_Anim[4].GetComponent<Animation>().Play ("PopupClose");

		Invoke ("Pannel_Close", 0.6f);
	}

	public void Glass_Reset_No()
	{
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);

		Reset_Pannels_Anim[4].GetComponent<Animation>().Play ("PopupClose");
		Invoke ("Pannel_Close", 0.6f);

	}

	/// <summary>
	/// The keys here use the singular Spoiler prefix, while the method and panel names use
	/// Spoilers; the PlayerPrefs keys must be spelled exactly as written.
	/// </summary>
	public void Spoilers_Reset_Yes()
	{
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);

		PlayerPrefs.SetInt ("Spoiler1", 1);
		PlayerPrefs.SetInt ("Spoiler2", 0);
		PlayerPrefs.SetInt ("Spoiler3", 0);
		PlayerPrefs.SetInt ("Spoiler4", 0);
		PlayerPrefs.SetInt ("Spoiler5", 0);
		PlayerPrefs.SetInt ("Spoiler6", 0);

		Fueling_Spoiler_PPF.Spoiler_Check = true;

		PlayerPrefs.SetInt ("F_Spoiler1", 0);
		PlayerPrefs.SetInt ("F_Spoiler2", 0);
		PlayerPrefs.SetInt ("F_Spoiler3", 0);
		PlayerPrefs.SetInt ("F_Spoiler4", 0);
		PlayerPrefs.SetInt ("F_Spoiler5", 0);
		PlayerPrefs.SetInt ("F_Spoiler6", 0);

		Unlocked_Items.CheckUnLocked = true;
		SpoilersPlayerprefs.Spoiler_Check = true;

		Reset_Pannels_Anim[5].GetComponent<Animation>().Play ("PopupClose");

		Invoke ("Pannel_Close", 0.6f);

	}

	public void Spoilers_Reset_No()
	{
		AudioSource.PlayClipAtPoint(PannelOut, transform.position);

		Reset_Pannels_Anim[5].GetComponent<Animation>().Play ("PopupClose");
		Invoke ("Pannel_Close", 0.6f);

	}


	/// <summary>
	/// Shared by all twelve _Yes and _No paths and hides every confirmation panel, so a panel
	/// opened within 0.6 s of a close is hidden as well.
	/// </summary>
	private void Pannel_Close()
	{
		Reset_Pannels[0].SetActive (false);
		Reset_Pannels[1].SetActive (false);
		Reset_Pannels[2].SetActive (false);
		Reset_Pannels[3].SetActive (false);
		Reset_Pannels[4].SetActive (false);
		Reset_Pannels[5].SetActive (false);
	}


	void Update () 
	{
		// Each select check runs before its not check, so if both flags of a pair are set in the
		// same frame, the Text entry ends up hidden and both flags are cleared.
		if (Check_Select_Paint == true) 
		{
			Text [0].SetActive (true);

			Check_Select_Paint = false;
		}

		if (Check_Not_Paint == true)
        {
            Text[0].SetActive(false);
            Check_Not_Paint = false;
        }

        if (Check_Select_PaintDesign == true)
        {
            Text[1].SetActive(true);

            Check_Select_PaintDesign = false;
        }

        if (Check_Not_PaintDesign == true)
        {
            Text[1].SetActive(false);
            Check_Not_PaintDesign = false;
        }

        if (Check_Select_Rims == true)
        {
            Text[2].SetActive(true);

            Check_Select_Rims = false;
        }

        if (Check_Not_Rims == true)
        {
            Text[2].SetActive(false);
            Check_Not_Rims = false;
        }

        if (Check_Select_Stickers == true)
        {
            Text[3].SetActive(true);

            Check_Select_Stickers = false;
        }

        if (Check_Not_Stickers == true)
        {
            Text[3].SetActive(false);
            Check_Not_Stickers = false;
        }

        if (Check_Select_Glass == true)
        {
            Text[4].SetActive(true);

            Check_Select_Glass = false;
        }

        if (Check_Not_Glass == true)
        {
            Text[4].SetActive(false);
            Check_Not_Glass = false;
        }

        if (Check_Select_Spoilers == true)
        {
            Text[5].SetActive(true);

            Check_Select_Spoilers = false;
        }

        if (Check_Not_Spoilers == true)
        {
            Text[5].SetActive(false);
            Check_Not_Spoilers = false;
        }

    }


}

/*
 * Runs the shop and selection screen for two paid outfits of one character, paid for with a
 * Diamond balance stored in PlayerPrefs. A Lock button checks the balance and opens a purchase
 * popup. The Buy button deducts the price and saves an ownership key, and Update polls those keys
 * each frame to swap locked icons for unlocked ones. The Next buttons save which of twelve
 * selection keys is active and load the mode selection scene after a one-second transition.
 */
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using UnityEngine.UI;

public class PlayerPrefs_Characters4 : MonoBehaviour
{
    public GameObject Color_Anim;
    public GameObject SelectMode;
    public GameObject Loading;
    /// <summary>
    /// Purchase popups: index 0 belongs to outfit 2 and index 1 to outfit 3.
    /// P_Character_MechanicsAnim uses the same indexes for the objects that carry the closing
    /// animation.
    /// </summary>
    public GameObject[] P_Character_Mechanics;
    public GameObject[] P_Character_MechanicsAnim;
    public GameObject NotEnoughCredit;
    public GameObject[] Select_Characters_Lock;
    public GameObject[] Select_Characters_UnLocked;
    public GameObject Character_Pannel;
    public GameObject Character_Env;
    public GameObject Characters;

    /// <summary>
    /// Prices in Diamonds. Start copies them into the labels, and the Lock and Buy methods read
    /// them.
    /// </summary>
    public int Character4_OutFit2;
    public int Character4_OutFit3;

    public Text[] T_Character4_OutFit2;
    public Text[] T_Character4_OutFit3;
    void Start()
    {
        // Each price is shown on two labels, so both Text arrays need at least two entries.
        T_Character4_OutFit2[0].text = Character4_OutFit2.ToString();
        T_Character4_OutFit3[0].text = Character4_OutFit3.ToString();

        T_Character4_OutFit2[1].text = Character4_OutFit2.ToString();
        T_Character4_OutFit3[1].text = Character4_OutFit3.ToString();

    }

    public void Lock2()
    {
        // GetInt returns 0 when the Diamond key was never saved, so any positive price shows
        // NotEnoughCredit. Example: a balance of 500 and a price of 300 opens popup 0.
        if (PlayerPrefs.GetInt("Diamond") >= Character4_OutFit2)
        {
            P_Character_Mechanics[0].SetActive(true);
        }

        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Lock3()
    {
        if (PlayerPrefs.GetInt("Diamond") >= Character4_OutFit3)
        {
            P_Character_Mechanics[1].SetActive(true);
        }

        else
        {
            NotEnoughCredit.SetActive(true);
        }
    }
    public void Close2()
    {
        // The popup stays active for 0.6 s so the PopupClose clip can play before Close_2 hides
        // it.
        P_Character_MechanicsAnim[0].GetComponent<Animation>().Play("PopupClose");
        Invoke("Close_2", 0.6f);
    }
    void Close_2()
    {
        P_Character_Mechanics[0].SetActive(false);
    }

    public void Close3()
    {
        P_Character_MechanicsAnim[1].GetComponent<Animation>().Play("PopupClose");
        Invoke("Close_3", 0.6f);
    }
    void Close_3()
    {
        P_Character_Mechanics[1].SetActive(false);
    }

    public void Buy_Character2()
    {
        // The event carries an empty parameter set, so purchases of outfit 2 and outfit 3 are told
        // apart only by the event name.
        Analytics.CustomEvent("Mechanics_4_OutFit2_Unlocked", new Dictionary<string, object>());

        int Diamond = PlayerPrefs.GetInt("Diamond");
        // Continuing the example, 500 - 300 leaves 200 saved. The ownership key written next is
        // the one Update watches.
        Diamond -= Character4_OutFit2;
        PlayerPrefs.SetInt("Diamond", Diamond);
        PlayerPrefs.SetInt(("Character4_2"), 1);

        P_Character_MechanicsAnim[0].GetComponent<Animation>().Play("PopupClose");
        Invoke("Close_2", 0.6f);
    }

    public void Buy_Character3()
    {
        Analytics.CustomEvent("Mechanics_4_OutFit3_Unlocked", new Dictionary<string, object>());
        
        int Diamond = PlayerPrefs.GetInt("Diamond");
        Diamond -= Character4_OutFit3;
        PlayerPrefs.SetInt("Diamond", Diamond);
        PlayerPrefs.SetInt(("Character4_3"), 1);

        P_Character_MechanicsAnim[1].GetComponent<Animation>().Play("PopupClose");
        Invoke("Close_3", 0.6f);
    }


    void Update()
    {
        // Polled each frame rather than on purchase, so an outfit bought in an earlier session
        // shows as unlocked from the first frame. Nothing here sets an icon back to locked.
        if (PlayerPrefs.GetInt("Character4_2") == 1)
        {
            Select_Characters_Lock[0].SetActive(false);
            Select_Characters_UnLocked[0].SetActive(true);
        }

        if (PlayerPrefs.GetInt("Character4_3") == 1)
        {
            Select_Characters_Lock[1].SetActive(false);
            Select_Characters_UnLocked[1].SetActive(true);
        }
    }

    public void Next10()
    {
        Analytics.CustomEvent("Mechanics_4_Outfit_1_Select", new Dictionary<string, object>());

        // All twelve selection keys are written so that only Character_Mechanics10 holds 1. Next11
        // and Next12 do the same for keys 11 and 12, so no earlier choice stays set.
        PlayerPrefs.SetInt("Character_Mechanics1", 0);
        PlayerPrefs.SetInt("Character_Mechanics2", 0);
        PlayerPrefs.SetInt("Character_Mechanics3", 0);
        PlayerPrefs.SetInt("Character_Mechanics4", 0);
        PlayerPrefs.SetInt("Character_Mechanics5", 0);
        PlayerPrefs.SetInt("Character_Mechanics6", 0);
        PlayerPrefs.SetInt("Character_Mechanics7", 0);
        PlayerPrefs.SetInt("Character_Mechanics8", 0);
        PlayerPrefs.SetInt("Character_Mechanics9", 0);
        PlayerPrefs.SetInt("Character_Mechanics10", 1);
        PlayerPrefs.SetInt("Character_Mechanics11", 0);
        PlayerPrefs.SetInt("Character_Mechanics12", 0);

        Color_Anim.SetActive(true);
        // The one-second delay lets the Color_Anim transition play before the scene loads.
        Invoke("LoadScene2", 1.0f);
    }

    public void Next11()
    {
        Analytics.CustomEvent("Mechanics_4_Outfit_2_Select", new Dictionary<string, object>());

        PlayerPrefs.SetInt("Character_Mechanics1", 0);
        PlayerPrefs.SetInt("Character_Mechanics2", 0);
        PlayerPrefs.SetInt("Character_Mechanics3", 0);
        PlayerPrefs.SetInt("Character_Mechanics4", 0);
        PlayerPrefs.SetInt("Character_Mechanics5", 0);
        PlayerPrefs.SetInt("Character_Mechanics6", 0);
        PlayerPrefs.SetInt("Character_Mechanics7", 0);
        PlayerPrefs.SetInt("Character_Mechanics8", 0);
        PlayerPrefs.SetInt("Character_Mechanics9", 0);
        PlayerPrefs.SetInt("Character_Mechanics10", 0);
        PlayerPrefs.SetInt("Character_Mechanics11", 1);
        PlayerPrefs.SetInt("Character_Mechanics12", 0);


        Color_Anim.SetActive(true);
        Invoke("LoadScene2", 1.0f);
    }

    public void Next12()
    {
        Analytics.CustomEvent("Mechanics_4_Outfit_3_Select", new Dictionary<string, object>());

        PlayerPrefs.SetInt("Character_Mechanics1", 0);
        PlayerPrefs.SetInt("Character_Mechanics2", 0);
        PlayerPrefs.SetInt("Character_Mechanics3", 0);
        PlayerPrefs.SetInt("Character_Mechanics4", 0);
        PlayerPrefs.SetInt("Character_Mechanics5", 0);
        PlayerPrefs.SetInt("Character_Mechanics6", 0);
        PlayerPrefs.SetInt("Character_Mechanics7", 0);
        PlayerPrefs.SetInt("Character_Mechanics8", 0);
        PlayerPrefs.SetInt("Character_Mechanics9", 0);
        PlayerPrefs.SetInt("Character_Mechanics10", 0);
        PlayerPrefs.SetInt("Character_Mechanics11", 0);
        PlayerPrefs.SetInt("Character_Mechanics12", 1);

        Color_Anim.SetActive(true);
        Invoke("LoadScene2", 1.0f);
    }

    void LoadScene2()
    {
        SceneManager.LoadSceneAsync("ModeSelection");
    }
}

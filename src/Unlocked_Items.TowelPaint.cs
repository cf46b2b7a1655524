/*
 * Lets the player buy and select a towel and one of six paints, paying from a "Diamond" balance
 * kept in PlayerPrefs. Each buy method checks the balance against a fixed price and subtracts it.
 * It then stores an unlock flag, marks its option as the only selected one by writing 1 to its key
 * and 0 to the sibling keys, switches the matching UI objects and plays a "PannelDown" animation.
 * A name-based Invoke runs a close method 1.5 s later, which hides the panel and the shared
 * SP_Anim effect. If the balance is too low, BG_Particle and NotEnoughCredit are shown and an
 * analytics event is sent. The PaintN_UnLocked methods repeat the selection and UI steps with no
 * price check, deduction or analytics event.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public partial class Unlocked_Items : MonoBehaviour
{
    /// <summary>
    /// BG_Particle is shown only on the not-enough-diamonds branch. SP_Anim is turned on by a
    /// successful purchase and turned off again by the delayed close methods.
    /// </summary>
    public GameObject BG_Particle, SP_Anim;
    /// <summary>
    /// Played with PlayClipAtPoint at this object's position, and only when the "B" PlayerPrefs key
    /// is not 1. A missing key reads as 0, so the clip plays by default.
    /// </summary>
    public AudioClip PannelOut;
    /// <summary>
    /// Towel panel objects. Clickable5 is hidden as soon as the towel is bought and again in the
    /// delayed close, and CD_TowelPannelAnim must have an Animation component with a clip named
    /// "PannelDown".
    /// </summary>
    public GameObject CD_TowelTransform, CD_TowelPannel, CD_TowelPannelAnim, Clickable5;
    /// <summary>
    /// Turned off whenever any paint from 2 to 6 is bought or selected.
    /// </summary>
    public GameObject Car_Paint_DesignLayers;
    /// <summary>
    /// Slots 0 to 5 of these arrays stand for Paint1 to Paint6, so PaintK always works on index
    /// K-1. Each array needs at least six entries or the paint methods throw
    /// IndexOutOfRangeException. Only slot 0 of Paint_Reset_Buttons is ever used here.
    /// </summary>
    public GameObject[] P_DSelect, P_DNotSelected, Paint_Reset_Buttons, Paint_SelectButton;
    /// <summary>
    /// PaintAnim must have an Animation component with a "PannelDown" clip. PaintPannel and
    /// Clickable6 are hidden by Paint_Pannel after the 1.5 s delay.
    /// </summary>
    public GameObject PaintTransform, PaintPannel, PaintAnim, Clickable6;

    #region TowelUnlocked
    /// <summary>
    /// Buys towel 6 for 195 diamonds and makes it the selected towel. It then slides the towel
    /// panel down and lets Towel_Cross1_1 close it 1.5 s later.
    /// </summary>
    public void Towel2_6()
    {
        // The comparison is >=, so an exact balance is enough. With 195 diamonds the purchase goes
        // through and leaves 0; with 194 the else branch runs. GetInt returns 0 for a missing key,
        // so a player with no stored balance always falls into the else branch.
        if (PlayerPrefs.GetInt("Diamond") >= 195)
        {

            // Sends a named custom event with an empty parameter dictionary, so only the event
            // name is recorded.
            Analytics.CustomEvent("CarDenting_Shop_Towel6_Unlocked", new Dictionary<string, object>
          {

          });
            // The balance is read again rather than reused from the check, then written back. For
            // example, 300 becomes 105.
            int wd = PlayerPrefs.GetInt("Diamond");
          wd = wd - 195;
        PlayerPrefs.SetInt("Diamond", wd);
            // Stores a permanent unlock flag, separate from the S_Towel selection keys below.
            PlayerPrefs.SetInt("P_Towel_2_6", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            // "B" works as a mute switch: any value other than 1, including an absent key, lets
            // the clip play.
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            // A static flag on S_TowerPlayerPrefs that tells that class the towel selection has
            // changed.
            S_TowerPlayerPrefs.TowelCheck = true;
            // The six S_Towel keys are a one-hot selection. All are reset to 0 and S_Towel6 is set
            // to 1, so exactly one towel reads as chosen. Adding a towel means extending every
            // such block.
            PlayerPrefs.SetInt("S_Towel1", 0);
            PlayerPrefs.SetInt("S_Towel2", 0);
            PlayerPrefs.SetInt("S_Towel3", 0);
            PlayerPrefs.SetInt("S_Towel4", 0);
            PlayerPrefs.SetInt("S_Towel5", 0);
            PlayerPrefs.SetInt("S_Towel6", 1);

            // Clickable5 is disabled right away and then again in Towel_Cross1_1, so it stays off
            // after the panel closes.
            Clickable5.SetActive(false);
            CD_TowelTransform.SetActive(true);
            CD_TowelPannelAnim.GetComponent<Animation>().Play("PannelDown");
            // Invoke finds the method by its string name. Renaming Towel_Cross1_1 without updating
            // this string fails at runtime with no compile error, and the panel would stay open.
            // The 1.5 s delay gives "PannelDown" time to play before the panel is hidden.
            Invoke("Towel_Cross1_1", 1.5f);
        }
        else
        {
            // Failure path. No PlayerPrefs or selection state changes here; only the
            // not-enough-credit popup, its background effect and an analytics event.
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
          {

          });
            NotEnoughCredit.SetActive(true);
        }
    }
    /// <summary>
    /// Delayed close for the towel purchase, run by name from Towel2_6. It hides the panel, the
    /// purchase effect and the click target.
    /// </summary>
    void Towel_Cross1_1()
    {
        CD_TowelPannel.SetActive(false);
        SP_Anim.SetActive(false);
        Clickable5.SetActive(false);
    }


    #endregion

    #region Paint_Unlocked
    /// <summary>
    /// Buys paint 2 for 45 diamonds and selects it. The same steps appear in Paint3 to Paint6, with
    /// the price, the event name, the unlock key and the selected index changed.
    /// </summary>
    public void Paint2()
    {
        // Paint prices here are 45, 65, 95, 145 and 190 for paints 2 to 6, each checked with >=.
        // For example, a balance of 60 can buy paint 2, leaving 15, but not paint 3.
        if (PlayerPrefs.GetInt("Diamond") >= 45)
        {
            Analytics.CustomEvent("PaintShop_Paint2_Unlocked", new Dictionary<string, object>
          {

          });
            // Deducts the price after the check. A balance of 45 ends at exactly 0.
            int wd = PlayerPrefs.GetInt("Diamond");
          wd = wd - 45;
        PlayerPrefs.SetInt("Diamond", wd);
            PlayerPrefs.SetInt("P_Paint_2", 1);
            CheckUnLocked = true;

            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            // Hides the design layers so the chosen paint is shown on the car.
            Car_Paint_DesignLayers.SetActive(false);
            // Only slot 1 (paint 2) stays visible in Paint_SelectButton. Every other slot is
            // turned off so that only one is active.
            Paint_SelectButton[0].SetActive(false);
            Paint_SelectButton[1].SetActive(true);
            Paint_SelectButton[2].SetActive(false);
            Paint_SelectButton[3].SetActive(false);
            Paint_SelectButton[4].SetActive(false);
            Paint_SelectButton[5].SetActive(false);

            // P_DSelect and P_DNotSelected are kept as opposites for each slot. Here slot 1 shows
            // its selected marker while slots 0 and 2 to 5 show their not-selected marker.
            P_DSelect[0].SetActive(false);
            P_DSelect[1].SetActive(true);
            P_DSelect[2].SetActive(false);
            P_DSelect[3].SetActive(false);
            P_DSelect[4].SetActive(false);
            P_DSelect[5].SetActive(false);

            P_DNotSelected[0].SetActive(true);
            P_DNotSelected[1].SetActive(false);
            P_DNotSelected[2].SetActive(true);
            P_DNotSelected[3].SetActive(true);
            P_DNotSelected[4].SetActive(true);
            P_DNotSelected[5].SetActive(true);

            // Shows the reset button once any paint from 2 to 6 has been applied.
            Paint_Reset_Buttons[0].SetActive(true);

            // Static flags on Paint_PlayerPrefs and Fueling_Paint_PPF that tell those classes to
            // pick up the new selection.
            Paint_PlayerPrefs.Paint_Check = true;

            Clickable6.SetActive(true);
            // "Paint1" to "Paint6" form a one-hot selection, with only the chosen index set to 1.
            // The "F_Paint" set below is written the same way, so both sets always agree after any
            // of these methods runs.
            PlayerPrefs.SetInt("Paint1", 0);
            PlayerPrefs.SetInt("Paint2", 1);
            PlayerPrefs.SetInt("Paint3", 0);
            PlayerPrefs.SetInt("Paint4", 0);
            PlayerPrefs.SetInt("Paint5", 0);
            PlayerPrefs.SetInt("Paint6", 0);

            // Second copy of the selection under "F_Paint" keys, paired with the Fueling_Paint_PPF
            // flag.
            Fueling_Paint_PPF.Paint_Check = true;
            PlayerPrefs.SetInt("F_Paint1", 0);
            PlayerPrefs.SetInt("F_Paint2", 1);
            PlayerPrefs.SetInt("F_Paint3", 0);
            PlayerPrefs.SetInt("F_Paint4", 0);
            PlayerPrefs.SetInt("F_Paint5", 0);
            PlayerPrefs.SetInt("F_Paint6", 0);

            PaintTransform.SetActive(true);
            PaintAnim.GetComponent<Animation>().Play("PannelDown");
            // Schedules Paint_Pannel by string name after "PannelDown" plays. That method is
            // shared by every paint purchase and selection in this file, so changing it affects
            // all of them.
            Invoke("Paint_Pannel", 1.5f);
        }
        else
        {
            // Not enough diamonds: no keys are written and no selection changes. Only the popup,
            // its background effect and the shared "Not_Enough_Cash_Pannel" event.
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
          {

          });
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Buys paint 3 for 65 diamonds and selects it at index 2. The sound plays after the UI switch
    /// here, unlike in Paint2, which has no effect on the result.
    /// </summary>
    public void Paint3()
    {
        // For example, a balance of 64 fails and 65 succeeds, leaving 0.
        if (PlayerPrefs.GetInt("Diamond") >= 65)
        {
            Analytics.CustomEvent("PaintShop_Paint3_Unlocked", new Dictionary<string, object>
          {

          });
            int wd = PlayerPrefs.GetInt("Diamond");
          wd = wd - 65;
        PlayerPrefs.SetInt("Diamond", wd);
            PlayerPrefs.SetInt("P_Paint_3", 1);
            CheckUnLocked = true;

            SP_Anim.SetActive(true);
            Paint_SelectButton[0].SetActive(false);
            Paint_SelectButton[1].SetActive(false);
            Paint_SelectButton[2].SetActive(true);
            Paint_SelectButton[3].SetActive(false);
            Paint_SelectButton[4].SetActive(false);
            Paint_SelectButton[5].SetActive(false);

            Car_Paint_DesignLayers.SetActive(false);
            P_DSelect[0].SetActive(false);
            P_DSelect[1].SetActive(false);
            P_DSelect[2].SetActive(true);
            P_DSelect[3].SetActive(false);
            P_DSelect[4].SetActive(false);
            P_DSelect[5].SetActive(false);

            P_DNotSelected[0].SetActive(true);
            P_DNotSelected[1].SetActive(true);
            P_DNotSelected[2].SetActive(false);
            P_DNotSelected[3].SetActive(true);
            P_DNotSelected[4].SetActive(true);
            P_DNotSelected[5].SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            Paint_Reset_Buttons[0].SetActive(true);
            Paint_PlayerPrefs.Paint_Check = true;

            Clickable6.SetActive(true);
            PlayerPrefs.SetInt("Paint1", 0);
            PlayerPrefs.SetInt("Paint2", 0);
            PlayerPrefs.SetInt("Paint3", 1);
            PlayerPrefs.SetInt("Paint4", 0);
            PlayerPrefs.SetInt("Paint5", 0);
            PlayerPrefs.SetInt("Paint6", 0);

            Fueling_Paint_PPF.Paint_Check = true;
            PlayerPrefs.SetInt("F_Paint1", 0);
            PlayerPrefs.SetInt("F_Paint2", 0);
            PlayerPrefs.SetInt("F_Paint3", 1);
            PlayerPrefs.SetInt("F_Paint4", 0);
            PlayerPrefs.SetInt("F_Paint5", 0);
            PlayerPrefs.SetInt("F_Paint6", 0);

            PaintTransform.SetActive(true);
            PaintAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Paint_Pannel", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
          {

          });
            NotEnoughCredit.SetActive(true);
        }
    }
    /// <summary>
    /// Buys paint 4 for 95 diamonds and selects it at index 3. The UI is switched before the unlock
    /// flag is written, but nothing between those steps reads the flag, so the order does not
    /// matter.
    /// </summary>
    public void Paint4()
    {
        // For example, with 100 diamonds this passes and leaves 5.
        if (PlayerPrefs.GetInt("Diamond") >= 95)
        {
            Analytics.CustomEvent("PaintShop_Paint4_Unlocked", new Dictionary<string, object>
          {

          });
            int wd = PlayerPrefs.GetInt("Diamond");
          wd = wd - 95;
        PlayerPrefs.SetInt("Diamond", wd);

            Car_Paint_DesignLayers.SetActive(false);
            Paint_SelectButton[0].SetActive(false);
            Paint_SelectButton[1].SetActive(false);
            Paint_SelectButton[2].SetActive(false);
            Paint_SelectButton[3].SetActive(true);
            Paint_SelectButton[4].SetActive(false);
            Paint_SelectButton[5].SetActive(false);

            P_DSelect[0].SetActive(false);
            P_DSelect[1].SetActive(false);
            P_DSelect[2].SetActive(false);
            P_DSelect[3].SetActive(true);
            P_DSelect[4].SetActive(false);
            P_DSelect[5].SetActive(false);

            P_DNotSelected[0].SetActive(true);
            P_DNotSelected[1].SetActive(true);
            P_DNotSelected[2].SetActive(true);
            P_DNotSelected[3].SetActive(false);
            P_DNotSelected[4].SetActive(true);
            P_DNotSelected[5].SetActive(true);

            PlayerPrefs.SetInt("P_Paint_4", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            Paint_Reset_Buttons[0].SetActive(true);
            Paint_PlayerPrefs.Paint_Check = true;

            Clickable6.SetActive(true);

            PlayerPrefs.SetInt("Paint1", 0);
            PlayerPrefs.SetInt("Paint2", 0);
            PlayerPrefs.SetInt("Paint3", 0);
            PlayerPrefs.SetInt("Paint4", 1);
            PlayerPrefs.SetInt("Paint5", 0);
            PlayerPrefs.SetInt("Paint6", 0);

            Fueling_Paint_PPF.Paint_Check = true;
            PlayerPrefs.SetInt("F_Paint1", 0);
            PlayerPrefs.SetInt("F_Paint2", 0);
            PlayerPrefs.SetInt("F_Paint3", 0);
            PlayerPrefs.SetInt("F_Paint4", 1);
            PlayerPrefs.SetInt("F_Paint5", 0);
            PlayerPrefs.SetInt("F_Paint6", 0);

            PaintTransform.SetActive(true);
            PaintAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Paint_Pannel", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
          {

          });
            NotEnoughCredit.SetActive(true);
        }
    }
    /// <summary>
    /// Buys paint 5 for 145 diamonds and selects it at index 4, with the same UI, flag and one-hot
    /// key writes as the other paint purchases.
    /// </summary>
    public void Paint5()
    {
        // For example, 145 leaves 0, and 144 leads to the not-enough-credit popup.
        if (PlayerPrefs.GetInt("Diamond") >= 145)
        {
            Analytics.CustomEvent("PaintShop_Paint5_Unlocked", new Dictionary<string, object>
          {

          });
            int wd = PlayerPrefs.GetInt("Diamond");
          wd = wd - 145;
        PlayerPrefs.SetInt("Diamond", wd);

            Car_Paint_DesignLayers.SetActive(false);
            Paint_SelectButton[0].SetActive(false);
            Paint_SelectButton[1].SetActive(false);
            Paint_SelectButton[2].SetActive(false);
            Paint_SelectButton[3].SetActive(false);
            Paint_SelectButton[4].SetActive(true);
            Paint_SelectButton[5].SetActive(false);

            P_DSelect[0].SetActive(false);
            P_DSelect[1].SetActive(false);
            P_DSelect[2].SetActive(false);
            P_DSelect[3].SetActive(false);
            P_DSelect[4].SetActive(true);
            P_DSelect[5].SetActive(false);

            P_DNotSelected[0].SetActive(true);
            P_DNotSelected[1].SetActive(true);
            P_DNotSelected[2].SetActive(true);
            P_DNotSelected[3].SetActive(true);
            P_DNotSelected[4].SetActive(false);
            P_DNotSelected[5].SetActive(true);

            PlayerPrefs.SetInt("P_Paint_5", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            Paint_Reset_Buttons[0].SetActive(true);
            Paint_PlayerPrefs.Paint_Check = true;

            Clickable6.SetActive(true);

            PlayerPrefs.SetInt("Paint1", 0);
            PlayerPrefs.SetInt("Paint2", 0);
            PlayerPrefs.SetInt("Paint3", 0);
            PlayerPrefs.SetInt("Paint4", 0);
            PlayerPrefs.SetInt("Paint5", 1);
            PlayerPrefs.SetInt("Paint6", 0);

            Fueling_Paint_PPF.Paint_Check = true;
            PlayerPrefs.SetInt("F_Paint1", 0);
            PlayerPrefs.SetInt("F_Paint2", 0);
            PlayerPrefs.SetInt("F_Paint3", 0);
            PlayerPrefs.SetInt("F_Paint4", 0);
            PlayerPrefs.SetInt("F_Paint5", 1);
            PlayerPrefs.SetInt("F_Paint6", 0);

            PaintTransform.SetActive(true);
            PaintAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Paint_Pannel", 1.5f);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
          {

          });
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Buys paint 6, the most expensive paint here at 190 diamonds, and selects it at index 5.
    /// </summary>
    public void Paint6()
    {
        // For example, a balance of 200 passes and leaves 10.
        if (PlayerPrefs.GetInt("Diamond") >= 190)
        {
            Analytics.CustomEvent("PaintShop_Paint6_Unlocked", new Dictionary<string, object>
          {

          });
            int wd = PlayerPrefs.GetInt("Diamond");
          wd = wd - 190;
        PlayerPrefs.SetInt("Diamond", wd);

            Car_Paint_DesignLayers.SetActive(false);
            Paint_SelectButton[0].SetActive(false);
            Paint_SelectButton[1].SetActive(false);
            Paint_SelectButton[2].SetActive(false);
            Paint_SelectButton[3].SetActive(false);
            Paint_SelectButton[4].SetActive(false);
            Paint_SelectButton[5].SetActive(true);

            P_DSelect[0].SetActive(false);
            P_DSelect[1].SetActive(false);
            P_DSelect[2].SetActive(false);
            P_DSelect[3].SetActive(false);
            P_DSelect[4].SetActive(false);
            P_DSelect[5].SetActive(true);

            P_DNotSelected[0].SetActive(true);
            P_DNotSelected[1].SetActive(true);
            P_DNotSelected[2].SetActive(true);
            P_DNotSelected[3].SetActive(true);
            P_DNotSelected[4].SetActive(true);
            P_DNotSelected[5].SetActive(false);

            PlayerPrefs.SetInt("P_Paint_6", 1);
            CheckUnLocked = true;
            SP_Anim.SetActive(true);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            Paint_Reset_Buttons[0].SetActive(true);
            Paint_PlayerPrefs.Paint_Check = true;
            Clickable6.SetActive(true);
            PlayerPrefs.SetInt("Paint1", 0);
            PlayerPrefs.SetInt("Paint2", 0);
            PlayerPrefs.SetInt("Paint3", 0);
            PlayerPrefs.SetInt("Paint4", 0);
            PlayerPrefs.SetInt("Paint5", 0);
            PlayerPrefs.SetInt("Paint6", 1);

            Fueling_Paint_PPF.Paint_Check = true;
            PlayerPrefs.SetInt("F_Paint1", 0);
            PlayerPrefs.SetInt("F_Paint2", 0);
            PlayerPrefs.SetInt("F_Paint3", 0);
            PlayerPrefs.SetInt("F_Paint4", 0);
            PlayerPrefs.SetInt("F_Paint5", 0);
            PlayerPrefs.SetInt("F_Paint6", 1);

            PaintTransform.SetActive(true);
            PaintAnim.GetComponent<Animation>().Play("PannelDown");
            Invoke("Paint_Pannel", 1.5f);
            // Clickable6 is turned on here a second time. Paint_Pannel still turns it off 1.5 s
            // later.
            Clickable6.SetActive(true);
        }
        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
          {

          });
            NotEnoughCredit.SetActive(true);
        }
    }
    /// <summary>
    /// Selects paint 2 with no cost, no balance check and no analytics event. It rewrites the
    /// unlock flag and the same selection keys and UI as Paint2. SP_Anim is not turned on here, but
    /// Paint_Pannel still turns it off.
    /// </summary>
    public void Paint2_UnLocked()
    {
        PlayerPrefs.SetInt("P_Paint_2", 1);
        CheckUnLocked = true;
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Car_Paint_DesignLayers.SetActive(false);
        Paint_SelectButton[0].SetActive(false);
        Paint_SelectButton[1].SetActive(true);
        Paint_SelectButton[2].SetActive(false);
        Paint_SelectButton[3].SetActive(false);
        Paint_SelectButton[4].SetActive(false);
        Paint_SelectButton[5].SetActive(false);

        P_DSelect[0].SetActive(false);
        P_DSelect[1].SetActive(true);
        P_DSelect[2].SetActive(false);
        P_DSelect[3].SetActive(false);
        P_DSelect[4].SetActive(false);
        P_DSelect[5].SetActive(false);

        P_DNotSelected[0].SetActive(true);
        P_DNotSelected[1].SetActive(false);
        P_DNotSelected[2].SetActive(true);
        P_DNotSelected[3].SetActive(true);
        P_DNotSelected[4].SetActive(true);
        P_DNotSelected[5].SetActive(true);

        Paint_Reset_Buttons[0].SetActive(true);

        Paint_PlayerPrefs.Paint_Check = true;

        Clickable6.SetActive(true);
        PlayerPrefs.SetInt("Paint1", 0);
        PlayerPrefs.SetInt("Paint2", 1);
        PlayerPrefs.SetInt("Paint3", 0);
        PlayerPrefs.SetInt("Paint4", 0);
        PlayerPrefs.SetInt("Paint5", 0);
        PlayerPrefs.SetInt("Paint6", 0);

        Fueling_Paint_PPF.Paint_Check = true;
        PlayerPrefs.SetInt("F_Paint1", 0);
        PlayerPrefs.SetInt("F_Paint2", 1);
        PlayerPrefs.SetInt("F_Paint3", 0);
        PlayerPrefs.SetInt("F_Paint4", 0);
        PlayerPrefs.SetInt("F_Paint5", 0);
        PlayerPrefs.SetInt("F_Paint6", 0);

        PaintTransform.SetActive(true);
        PaintAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Paint_Pannel", 1.5f);
    }
    /// <summary>
    /// Free selection of paint 3 (index 2). It writes the same keys and UI state as Paint3 but
    /// leaves the diamond balance unchanged.
    /// </summary>
    public void Paint3_UnLocked()
    {

        PlayerPrefs.SetInt("P_Paint_3", 1);
        CheckUnLocked = true;

        Paint_SelectButton[0].SetActive(false);
        Paint_SelectButton[1].SetActive(false);
        Paint_SelectButton[2].SetActive(true);
        Paint_SelectButton[3].SetActive(false);
        Paint_SelectButton[4].SetActive(false);
        Paint_SelectButton[5].SetActive(false);

        Car_Paint_DesignLayers.SetActive(false);
        P_DSelect[0].SetActive(false);
        P_DSelect[1].SetActive(false);
        P_DSelect[2].SetActive(true);
        P_DSelect[3].SetActive(false);
        P_DSelect[4].SetActive(false);
        P_DSelect[5].SetActive(false);

        P_DNotSelected[0].SetActive(true);
        P_DNotSelected[1].SetActive(true);
        P_DNotSelected[2].SetActive(false);
        P_DNotSelected[3].SetActive(true);
        P_DNotSelected[4].SetActive(true);
        P_DNotSelected[5].SetActive(true);
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Paint_Reset_Buttons[0].SetActive(true);
        Paint_PlayerPrefs.Paint_Check = true;

        Clickable6.SetActive(true);
        PlayerPrefs.SetInt("Paint1", 0);
        PlayerPrefs.SetInt("Paint2", 0);
        PlayerPrefs.SetInt("Paint3", 1);
        PlayerPrefs.SetInt("Paint4", 0);
        PlayerPrefs.SetInt("Paint5", 0);
        PlayerPrefs.SetInt("Paint6", 0);

        Fueling_Paint_PPF.Paint_Check = true;
        PlayerPrefs.SetInt("F_Paint1", 0);
        PlayerPrefs.SetInt("F_Paint2", 0);
        PlayerPrefs.SetInt("F_Paint3", 1);
        PlayerPrefs.SetInt("F_Paint4", 0);
        PlayerPrefs.SetInt("F_Paint5", 0);
        PlayerPrefs.SetInt("F_Paint6", 0);

        PaintTransform.SetActive(true);
        PaintAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Paint_Pannel", 1.5f);
    }
    /// <summary>
    /// Free selection of paint 4 (index 3). It sets the P_Paint_4 flag and the one-hot
    /// Paint/F_Paint keys, with no check against "Diamond".
    /// </summary>
    public void Paint4_UnLocked()
    {
        Car_Paint_DesignLayers.SetActive(false);
        Paint_SelectButton[0].SetActive(false);
        Paint_SelectButton[1].SetActive(false);
        Paint_SelectButton[2].SetActive(false);
        Paint_SelectButton[3].SetActive(true);
        Paint_SelectButton[4].SetActive(false);
        Paint_SelectButton[5].SetActive(false);

        P_DSelect[0].SetActive(false);
        P_DSelect[1].SetActive(false);
        P_DSelect[2].SetActive(false);
        P_DSelect[3].SetActive(true);
        P_DSelect[4].SetActive(false);
        P_DSelect[5].SetActive(false);

        P_DNotSelected[0].SetActive(true);
        P_DNotSelected[1].SetActive(true);
        P_DNotSelected[2].SetActive(true);
        P_DNotSelected[3].SetActive(false);
        P_DNotSelected[4].SetActive(true);
        P_DNotSelected[5].SetActive(true);

        PlayerPrefs.SetInt("P_Paint_4", 1);
        CheckUnLocked = true;
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Paint_Reset_Buttons[0].SetActive(true);
        Paint_PlayerPrefs.Paint_Check = true;

        Clickable6.SetActive(true);

        PlayerPrefs.SetInt("Paint1", 0);
        PlayerPrefs.SetInt("Paint2", 0);
        PlayerPrefs.SetInt("Paint3", 0);
        PlayerPrefs.SetInt("Paint4", 1);
        PlayerPrefs.SetInt("Paint5", 0);
        PlayerPrefs.SetInt("Paint6", 0);

        Fueling_Paint_PPF.Paint_Check = true;
        PlayerPrefs.SetInt("F_Paint1", 0);
        PlayerPrefs.SetInt("F_Paint2", 0);
        PlayerPrefs.SetInt("F_Paint3", 0);
        PlayerPrefs.SetInt("F_Paint4", 1);
        PlayerPrefs.SetInt("F_Paint5", 0);
        PlayerPrefs.SetInt("F_Paint6", 0);

        PaintTransform.SetActive(true);
        PaintAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Paint_Pannel", 1.5f);
    }
    /// <summary>
    /// Free selection of paint 5 (index 4). It mirrors Paint5 except for the price check, the
    /// deduction, the analytics event and the SP_Anim activation.
    /// </summary>
    public void Paint5_UnLocked()
    {
        Car_Paint_DesignLayers.SetActive(false);
        Paint_SelectButton[0].SetActive(false);
        Paint_SelectButton[1].SetActive(false);
        Paint_SelectButton[2].SetActive(false);
        Paint_SelectButton[3].SetActive(false);
        Paint_SelectButton[4].SetActive(true);
        Paint_SelectButton[5].SetActive(false);

        P_DSelect[0].SetActive(false);
        P_DSelect[1].SetActive(false);
        P_DSelect[2].SetActive(false);
        P_DSelect[3].SetActive(false);
        P_DSelect[4].SetActive(true);
        P_DSelect[5].SetActive(false);

        P_DNotSelected[0].SetActive(true);
        P_DNotSelected[1].SetActive(true);
        P_DNotSelected[2].SetActive(true);
        P_DNotSelected[3].SetActive(true);
        P_DNotSelected[4].SetActive(false);
        P_DNotSelected[5].SetActive(true);

        PlayerPrefs.SetInt("P_Paint_5", 1);
        CheckUnLocked = true;
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Paint_Reset_Buttons[0].SetActive(true);
        Paint_PlayerPrefs.Paint_Check = true;

        Clickable6.SetActive(true);

        PlayerPrefs.SetInt("Paint1", 0);
        PlayerPrefs.SetInt("Paint2", 0);
        PlayerPrefs.SetInt("Paint3", 0);
        PlayerPrefs.SetInt("Paint4", 0);
        PlayerPrefs.SetInt("Paint5", 1);
        PlayerPrefs.SetInt("Paint6", 0);

        Fueling_Paint_PPF.Paint_Check = true;
        PlayerPrefs.SetInt("F_Paint1", 0);
        PlayerPrefs.SetInt("F_Paint2", 0);
        PlayerPrefs.SetInt("F_Paint3", 0);
        PlayerPrefs.SetInt("F_Paint4", 0);
        PlayerPrefs.SetInt("F_Paint5", 1);
        PlayerPrefs.SetInt("F_Paint6", 0);

        PaintTransform.SetActive(true);
        PaintAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Paint_Pannel", 1.5f);
    }

    /// <summary>
    /// Free selection of paint 6 (index 5). Like Paint6, it enables Clickable6 twice before
    /// Paint_Pannel disables it.
    /// </summary>
    public void Paint6_UnLocked()
    {
        Car_Paint_DesignLayers.SetActive(false);
        Paint_SelectButton[0].SetActive(false);
        Paint_SelectButton[1].SetActive(false);
        Paint_SelectButton[2].SetActive(false);
        Paint_SelectButton[3].SetActive(false);
        Paint_SelectButton[4].SetActive(false);
        Paint_SelectButton[5].SetActive(true);

        P_DSelect[0].SetActive(false);
        P_DSelect[1].SetActive(false);
        P_DSelect[2].SetActive(false);
        P_DSelect[3].SetActive(false);
        P_DSelect[4].SetActive(false);
        P_DSelect[5].SetActive(true);

        P_DNotSelected[0].SetActive(true);
        P_DNotSelected[1].SetActive(true);
        P_DNotSelected[2].SetActive(true);
        P_DNotSelected[3].SetActive(true);
        P_DNotSelected[4].SetActive(true);
        P_DNotSelected[5].SetActive(false);

        PlayerPrefs.SetInt("P_Paint_6", 1);
        CheckUnLocked = true;
        if (PlayerPrefs.GetInt("B") != 1)
        {
            AudioSource.PlayClipAtPoint(PannelOut, transform.position);
        }
        Paint_Reset_Buttons[0].SetActive(true);
        Paint_PlayerPrefs.Paint_Check = true;
        Clickable6.SetActive(true);
        PlayerPrefs.SetInt("Paint1", 0);
        PlayerPrefs.SetInt("Paint2", 0);
        PlayerPrefs.SetInt("Paint3", 0);
        PlayerPrefs.SetInt("Paint4", 0);
        PlayerPrefs.SetInt("Paint5", 0);
        PlayerPrefs.SetInt("Paint6", 1);

        Fueling_Paint_PPF.Paint_Check = true;
        PlayerPrefs.SetInt("F_Paint1", 0);
        PlayerPrefs.SetInt("F_Paint2", 0);
        PlayerPrefs.SetInt("F_Paint3", 0);
        PlayerPrefs.SetInt("F_Paint4", 0);
        PlayerPrefs.SetInt("F_Paint5", 0);
        PlayerPrefs.SetInt("F_Paint6", 1);

        PaintTransform.SetActive(true);
        PaintAnim.GetComponent<Animation>().Play("PannelDown");
        Invoke("Paint_Pannel", 1.5f);
        Clickable6.SetActive(true);
    }

    /// <summary>
    /// Delayed close shared by every paint purchase and selection here, reached only through Invoke
    /// by its string name. It hides the panel, the click target and SP_Anim, and turning off an
    /// object that is already off does nothing.
    /// </summary>
    void Paint_Pannel()
    {
        PaintPannel.SetActive(false);
        Clickable6.SetActive(false);
        SP_Anim.SetActive(false);
    }
    #endregion
}

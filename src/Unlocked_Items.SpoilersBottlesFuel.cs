/*
 * Sells shop items for diamonds: the Spoilers, Bottle and Fuel methods are public button handlers
 * that each test the "Diamond" balance in PlayerPrefs against a fixed price. On a sale they deduct
 * the price, record ownership, mark the chosen item as the only selected one in its group, and
 * play a panel animation. Timed Invoke calls then close the panel once the animation has run. If
 * the player can't pay, they log an analytics event and show NotEnoughCredit. PlayerPrefs is the
 * state these methods share with the rest of the game, so other scripts read back the flags
 * written here.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;

public partial class Unlocked_Items : MonoBehaviour
{
    /// <summary>
    /// Buys spoiler 3 for 135 diamonds. The same key layout is repeated in Spoilers4–6, which
    /// differ only in price, item number and event name.
    /// </summary>
    public void Spoilers3()
    {
		// The check uses >= so the player can spend the exact balance. For example, 135 diamonds
		// buys this spoiler and leaves 0. A missing "Diamond" key reads as 0, so with no saved
		// balance the purchase always fails.
		if(PlayerPrefs.GetInt("Diamond") >= 135)
        {
			Analytics.CustomEvent("PaintShop_Spoilers3_Unlocked", new Dictionary<string, object>());

			// Reads the balance again instead of reusing the value tested above. Nothing runs
			// between the two reads, so the result is the same. With 200 diamonds, 200 − 135 = 65
			// is saved back.
			int spoiler3 = PlayerPrefs.GetInt("Diamond");
			spoiler3 -= 135;
			PlayerPrefs.SetInt("Diamond", spoiler3);

			// "P_Spoilers_3" = 1 records ownership for good. The "Spoiler3" keys below only record
			// which spoiler is currently selected, so a spoiler can stay owned after another one
			// is picked.
			PlayerPrefs.SetInt("P_Spoilers_3", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive(true);

			// The click sound is skipped only when "B" holds exactly 1. A missing key reads as 0,
			// so the sound plays by default.
			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}

			// Index 4 of Paint_Reset_Buttons is used by all the spoiler purchases here, so that
			// array must have at least five entries or this line throws.
			Paint_Reset_Buttons[4].SetActive(true);
			SpoilersPlayerprefs.Spoiler_Check = true;
			
			Clickable6.SetActive(true);

			// Writes a one-hot selection across Spoiler1–Spoiler6: only the bought slot gets 1,
			// and any earlier choice is cleared. Reordering these writes is harmless, but leaving
			// one out would leave two spoilers selected at once.
			PlayerPrefs.SetInt("Spoiler1", 0);
			PlayerPrefs.SetInt("Spoiler2", 0);
			PlayerPrefs.SetInt("Spoiler3", 1);
			PlayerPrefs.SetInt("Spoiler4", 0);
			PlayerPrefs.SetInt("Spoiler5", 0);
			PlayerPrefs.SetInt("Spoiler6", 0);

			// The spoiler choice is written twice, once under "Spoiler" keys with
			// SpoilersPlayerprefs and once under "F_Spoiler" keys with Fueling_Spoiler_PPF. Both
			// sets need the same one-hot pattern so the two readers agree.
			Fueling_Spoiler_PPF.Spoiler_Check = true;
			PlayerPrefs.SetInt("F_Spoiler1", 0);
			PlayerPrefs.SetInt("F_Spoiler2", 0);
			PlayerPrefs.SetInt("F_Spoiler3", 1);
			PlayerPrefs.SetInt("F_Spoiler4", 0);
			PlayerPrefs.SetInt("F_Spoiler5", 0);
			PlayerPrefs.SetInt("F_Spoiler6", 0);

			// Plays the clip named "PannelDown", which must exist on the Animation component of
			// SpoilerAnim. The 1.5 s delay below is timed to this clip.
			SpoilerAnim.GetComponent<Animation>().Play("PannelDown");
			// Invoke finds the method by its name as a string. Renaming Spoiler_Pannel1 without
			// changing this string stops the panel from closing, and the compiler gives no
			// warning.
			Invoke("Spoiler_Pannel1", 1.5f);
		}
	    else
        {
			// Only the spoiler purchases turn on BG_Particle when the player can't pay. The bottle
			// and fuel failure branches show NotEnoughCredit without it.
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			NotEnoughCredit.SetActive(true);
		}
    }

	/// <summary>
	/// Buys spoiler 4 for 155 diamonds. For example, a balance of 160 becomes 5, and only the
	/// slot-4 keys in both spoiler key sets are set to 1.
	/// </summary>
	public void Spoilers4()
    {
		if(PlayerPrefs.GetInt("Diamond") >= 155)
        {
			Analytics.CustomEvent("PaintShop_Spoilers4_Unlocked", new Dictionary<string, object>());

			int spoiler4 = PlayerPrefs.GetInt("Diamond");
			spoiler4 -= 155;
			PlayerPrefs.SetInt("Diamond", spoiler4);

			PlayerPrefs.SetInt("P_Spoilers_4", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive(true);

			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}

			Paint_Reset_Buttons[4].SetActive(true);
			SpoilersPlayerprefs.Spoiler_Check = true;
			
			Clickable6.SetActive(true);

			PlayerPrefs.SetInt("Spoiler1", 0);
			PlayerPrefs.SetInt("Spoiler2", 0);
			PlayerPrefs.SetInt("Spoiler3", 0);
			PlayerPrefs.SetInt("Spoiler4", 1);
			PlayerPrefs.SetInt("Spoiler5", 0);
			PlayerPrefs.SetInt("Spoiler6", 0);

			Fueling_Spoiler_PPF.Spoiler_Check = true;
			PlayerPrefs.SetInt("F_Spoiler1", 0);
			PlayerPrefs.SetInt("F_Spoiler2", 0);
			PlayerPrefs.SetInt("F_Spoiler3", 0);
			PlayerPrefs.SetInt("F_Spoiler4", 1);
			PlayerPrefs.SetInt("F_Spoiler5", 0);
			PlayerPrefs.SetInt("F_Spoiler6", 0);

			SpoilerAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Spoiler_Pannel1", 1.5f);
		}
	    else
        {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			NotEnoughCredit.SetActive(true);
		}
    }

	/// <summary>
	/// Buys spoiler 5 for 165 diamonds. Clickable6 is turned on before the flag here, unlike its
	/// siblings, but both lines only set state, so the order changes nothing.
	/// </summary>
	public void Spoilers5()
    {
		if(PlayerPrefs.GetInt("Diamond") >= 165)
        {
			Analytics.CustomEvent("PaintShop_Spoilers5_Unlocked", new Dictionary<string, object>());

			int spoiler5 = PlayerPrefs.GetInt("Diamond");
			spoiler5 -= 165;
			PlayerPrefs.SetInt("Diamond", spoiler5);

			PlayerPrefs.SetInt("P_Spoilers_5", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive(true);

			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			
			Paint_Reset_Buttons[4].SetActive(true);

			Clickable6.SetActive(true);
			SpoilersPlayerprefs.Spoiler_Check = true;
			
			PlayerPrefs.SetInt("Spoiler1", 0);
			PlayerPrefs.SetInt("Spoiler2", 0);
			PlayerPrefs.SetInt("Spoiler3", 0);
			PlayerPrefs.SetInt("Spoiler4", 0);
			PlayerPrefs.SetInt("Spoiler5", 1);
			PlayerPrefs.SetInt("Spoiler6", 0);

			Fueling_Spoiler_PPF.Spoiler_Check = true;
			PlayerPrefs.SetInt("F_Spoiler1", 0);
			PlayerPrefs.SetInt("F_Spoiler2", 0);
			PlayerPrefs.SetInt("F_Spoiler3", 0);
			PlayerPrefs.SetInt("F_Spoiler4", 0);
			PlayerPrefs.SetInt("F_Spoiler5", 1);
			PlayerPrefs.SetInt("F_Spoiler6", 0);

			SpoilerAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Spoiler_Pannel1", 1.5f);
		}
	    else
        {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			NotEnoughCredit.SetActive(true);
		}
    }

	/// <summary>
	/// Buys spoiler 6 for 190 diamonds, the highest spoiler price in this file. A balance of 189
	/// goes to the failure branch and nothing is deducted.
	/// </summary>
	public void Spoilers6()
    {
		if(PlayerPrefs.GetInt("Diamond") >= 190)
        {
			Analytics.CustomEvent("PaintShop_Spoilers6_Unlocked", new Dictionary<string, object>());

			int spoiler6 = PlayerPrefs.GetInt("Diamond");
			spoiler6 -= 190;
			PlayerPrefs.SetInt("Diamond", spoiler6);

			PlayerPrefs.SetInt("P_Spoilers_6", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive(true);

			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}

			Paint_Reset_Buttons[4].SetActive(true);
			SpoilersPlayerprefs.Spoiler_Check = true;
			
			Clickable6.SetActive(true);

			PlayerPrefs.SetInt("Spoiler1", 0);
			PlayerPrefs.SetInt("Spoiler2", 0);
			PlayerPrefs.SetInt("Spoiler3", 0);
			PlayerPrefs.SetInt("Spoiler4", 0);
			PlayerPrefs.SetInt("Spoiler5", 0);
			PlayerPrefs.SetInt("Spoiler6", 1);

			Fueling_Spoiler_PPF.Spoiler_Check = true;
			PlayerPrefs.SetInt("F_Spoiler1", 0);
			PlayerPrefs.SetInt("F_Spoiler2", 0);
			PlayerPrefs.SetInt("F_Spoiler3", 0);
			PlayerPrefs.SetInt("F_Spoiler4", 0);
			PlayerPrefs.SetInt("F_Spoiler5", 0);
			PlayerPrefs.SetInt("F_Spoiler6", 1);

			SpoilerAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Spoiler_Pannel1", 1.5f);
		}
		else
        {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			NotEnoughCredit.SetActive(true);
		}
    }
		
	/// <summary>
	/// First of two delayed steps after any spoiler purchase, run 1.5 s after the sale. It hides
	/// the purchase panel, the Clickable6 blocker that the purchase turned on, and the shared
	/// SP_Anim effect.
	/// </summary>
	void Spoiler_Pannel1()
    {
    	SpoilerPannel.SetActive(false);
    	Clickable6.SetActive(false);
        SP_Anim.SetActive(false);
        // Chains a second step 0.5 s later, so the green state and Agree_Pannel appear 2.0 s after
        // the button press.
        Invoke("Spoiler_Pannel2", 0.5f);
    }

    /// <summary>
    /// Swaps the grey spoiler indicator for the green one and opens Agree_Pannel. It runs only
    /// through the Invoke in Spoiler_Pannel1, and nothing here checks which spoiler was bought.
    /// </summary>
    void Spoiler_Pannel2()
    {
        Spoiler_Grey_Pf.SetActive(false);
        Spoiler_Green.SetActive(true);
       	Agree_Pannel.SetActive(true);
    }

	/// <summary>
	/// Buys bottle 1 for 200 diamonds. Bottle purchases write only the six "Bottle" selection keys,
	/// not a second key set as the spoilers do.
	/// </summary>
	public void Bottle1()
    {
		if(PlayerPrefs.GetInt("Diamond") >= 200)
        {
			Analytics.CustomEvent("CarFueling_Bottle1_Unlocked", new Dictionary<string, object>());

			int bottle1 = PlayerPrefs.GetInt("Diamond");
			bottle1 -= 200;
			PlayerPrefs.SetInt("Diamond", bottle1);

			PlayerPrefs.SetInt("P_Bottle_1", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive(true);

			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}

			// Raises Bottle_Check on Bottle_PlayerPrefs so that script can react to the new
			// "Bottle" keys written next.
			Bottle_PlayerPrefs.Bottle_Check = true;
			
			// One-hot bottle selection: the bought slot is 1 and Bottle2–Bottle6 are cleared,
			// which replaces any earlier choice.
			PlayerPrefs.SetInt("Bottle1", 1);
			PlayerPrefs.SetInt("Bottle2", 0);
			PlayerPrefs.SetInt("Bottle3", 0);
			PlayerPrefs.SetInt("Bottle4", 0);
			PlayerPrefs.SetInt("Bottle5", 0);
			PlayerPrefs.SetInt("Bottle6", 0);
			
			// BottleTransform is activated here and never deactivated in this file. Bottle_Pannel
			// hides only the panel, Clickable7 and SP_Anim.
			BottleTransform.SetActive(true);
			BottleAnim.GetComponent<Animation>().Play("PannelDown");
			// Closes the bottle panel 1.5 s later through the name-based Invoke, in one step with
			// no second stage like Spoiler_Pannel2.
			Invoke("Bottle_Pannel", 1.5f);
		}
	    else
        {
			// The failure event name is shared by every item in this file, so analytics can't tell
			// from it which item the player tried to buy.
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			NotEnoughCredit.SetActive(true);
		}
    }

	/// <summary>
	/// Buys bottle 2 for 245 diamonds. For example, 300 diamonds becomes 55, and "Bottle2" becomes
	/// the only selected bottle.
	/// </summary>
	public void Bottle2()
    {
		if(PlayerPrefs.GetInt("Diamond") >= 245)
        {
			Analytics.CustomEvent("CarFueling_Bottle2_Unlocked", new Dictionary<string, object>());

			int bottle2 = PlayerPrefs.GetInt("Diamond");
			bottle2 -= 245;
			PlayerPrefs.SetInt("Diamond", bottle2);

			PlayerPrefs.SetInt("P_Bottle_2", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive(true);

			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}

			Bottle_PlayerPrefs.Bottle_Check = true;
			
			PlayerPrefs.SetInt("Bottle1", 0);
			PlayerPrefs.SetInt("Bottle2", 1);
			PlayerPrefs.SetInt("Bottle3", 0);
			PlayerPrefs.SetInt("Bottle4", 0);
			PlayerPrefs.SetInt("Bottle5", 0);
			PlayerPrefs.SetInt("Bottle6", 0);
			
			BottleTransform.SetActive(true);
			BottleAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Bottle_Pannel", 1.5f);
		}
	    else
        {
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			NotEnoughCredit.SetActive(true);
		}
    }

	/// <summary>
	/// Buys bottle 3 for 260 diamonds. Apart from the price, item number and event name, the steps
	/// match Bottle1.
	/// </summary>
	public void Bottle3()
    {
		if(PlayerPrefs.GetInt("Diamond") >= 260)
        {
			Analytics.CustomEvent("CarFueling_Bottle3_Unlocked", new Dictionary<string, object>());

			int bottle3 = PlayerPrefs.GetInt("Diamond");
			bottle3 -= 260;
			PlayerPrefs.SetInt("Diamond", bottle3);

			PlayerPrefs.SetInt("P_Bottle_3", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive(true);

			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}

			Bottle_PlayerPrefs.Bottle_Check = true;
			
			PlayerPrefs.SetInt("Bottle1", 0);
			PlayerPrefs.SetInt("Bottle2", 0);
			PlayerPrefs.SetInt("Bottle3", 1);
			PlayerPrefs.SetInt("Bottle4", 0);
			PlayerPrefs.SetInt("Bottle5", 0);
			PlayerPrefs.SetInt("Bottle6", 0);
			
			BottleTransform.SetActive(true);
			BottleAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Bottle_Pannel", 1.5f);
		}
	    else
        {
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			NotEnoughCredit.SetActive(true);
		}
    }

	/// <summary>
	/// Buys bottle 4 for 285 diamonds and makes "Bottle4" the only bottle key set to 1.
	/// </summary>
	public void Bottle4()
    {
		if(PlayerPrefs.GetInt("Diamond") >= 285)
        {
			Analytics.CustomEvent("CarFueling_Bottle4_Unlocked", new Dictionary<string, object>());

			int bottle4 = PlayerPrefs.GetInt("Diamond");
			bottle4 -= 285;
			PlayerPrefs.SetInt("Diamond", bottle4);

			PlayerPrefs.SetInt("P_Bottle_4", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive(true);

			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}

			Bottle_PlayerPrefs.Bottle_Check = true;
			
			PlayerPrefs.SetInt("Bottle1", 0);
			PlayerPrefs.SetInt("Bottle2", 0);
			PlayerPrefs.SetInt("Bottle3", 0);
			PlayerPrefs.SetInt("Bottle4", 1);
			PlayerPrefs.SetInt("Bottle5", 0);
			PlayerPrefs.SetInt("Bottle6", 0);
			
			BottleTransform.SetActive(true);
			BottleAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Bottle_Pannel", 1.5f);
		}
	    else
        {
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			NotEnoughCredit.SetActive(true);
		}
    }

	/// <summary>
	/// Buys bottle 5 for 320 diamonds. A balance of exactly 320 succeeds and leaves 0.
	/// </summary>
	public void Bottle5()
    {
		if(PlayerPrefs.GetInt("Diamond") >= 320)
        {
			Analytics.CustomEvent("CarFueling_Bottle5_Unlocked", new Dictionary<string, object>());

			int bottle5 = PlayerPrefs.GetInt("Diamond");
			bottle5 -= 320;
			PlayerPrefs.SetInt("Diamond", bottle5);

			PlayerPrefs.SetInt("P_Bottle_5", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive(true);

			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}

			Bottle_PlayerPrefs.Bottle_Check = true;
			
			PlayerPrefs.SetInt("Bottle1", 0);
			PlayerPrefs.SetInt("Bottle2", 0);
			PlayerPrefs.SetInt("Bottle3", 0);
			PlayerPrefs.SetInt("Bottle4", 0);
			PlayerPrefs.SetInt("Bottle5", 1);
			PlayerPrefs.SetInt("Bottle6", 0);
			
			BottleTransform.SetActive(true);
			BottleAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Bottle_Pannel", 1.5f);
		}
	    else
        {
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			NotEnoughCredit.SetActive(true);
		}
    }

	/// <summary>
	/// Buys bottle 6 for 345 diamonds, the highest price in this file.
	/// </summary>
	public void Bottle6()
    {
		if(PlayerPrefs.GetInt("Diamond") >= 345)
        {
			Analytics.CustomEvent("CarFueling_Bottle6_Unlocked", new Dictionary<string, object>());

			int bottle6 = PlayerPrefs.GetInt("Diamond");
			bottle6 -= 345;
			PlayerPrefs.SetInt("Diamond", bottle6);

			PlayerPrefs.SetInt("P_Bottle_6", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive(true);

			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}

			Bottle_PlayerPrefs.Bottle_Check = true;
			
			PlayerPrefs.SetInt("Bottle1", 0);
			PlayerPrefs.SetInt("Bottle2", 0);
			PlayerPrefs.SetInt("Bottle3", 0);
			PlayerPrefs.SetInt("Bottle4", 0);
			PlayerPrefs.SetInt("Bottle5", 0);
			PlayerPrefs.SetInt("Bottle6", 1);
			
			BottleTransform.SetActive(true);
			BottleAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Bottle_Pannel", 1.5f);
		}
	    else
        {
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			NotEnoughCredit.SetActive(true);
		}
    }

    /// <summary>
    /// Delayed cleanup for every bottle purchase. It hides BottlePannel, Clickable7 and SP_Anim.
    /// Clickable7 is hidden here even though no bottle purchase turns it on.
    /// </summary>
    void Bottle_Pannel()
    {
    	BottlePannel.SetActive(false);
    	Clickable7.SetActive(false);
        SP_Anim.SetActive(false);
    }

	/// <summary>
	/// Buys fuel filler 1 for 150 diamonds. Fuel purchases raise FuelFiller_Check and write the six
	/// "FuelFiller" selection keys.
	/// </summary>
	public void Fuel1()
    {
		if(PlayerPrefs.GetInt("Diamond") >= 150)
        {
			Analytics.CustomEvent("CarFueling_Fuel1_Unlocked", new Dictionary<string, object>());

			int fuel1 = PlayerPrefs.GetInt("Diamond");
			fuel1 -= 150;
			PlayerPrefs.SetInt("Diamond", fuel1);

			PlayerPrefs.SetInt("P_Fuel_1", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive(true);

			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}

			// Sets FuelFiller_Check so FuelFillerPlayerPrefs picks up the selection written below.
			// The flag is set before the keys, but both happen in the same call, so no frame sees
			// one without the other.
			FuelFillerPlayerPrefs.FuelFiller_Check = true;
			
			FuelFillerTransform.SetActive(true);

			// One-hot fuel filler selection: slot 1 gets 1 and slots 2–6 are cleared.
			PlayerPrefs.SetInt("FuelFiller1", 1);
			PlayerPrefs.SetInt("FuelFiller2", 0);
			PlayerPrefs.SetInt("FuelFiller3", 0);
			PlayerPrefs.SetInt("FuelFiller4", 0);
			PlayerPrefs.SetInt("FuelFiller5", 0);
			PlayerPrefs.SetInt("FuelFiller6", 0);
			
			FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
			// Calls FuelFiller_Pannel1 by name 1.5 s later, matching the length of the
			// "PannelDown" clip on FuelFillerAnim.
			Invoke("FuelFiller_Pannel1", 1.5f);
		}
	    else
        {
			// As in the bottle purchases, a failed fuel purchase shows only NotEnoughCredit, with
			// no particle effect.
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			NotEnoughCredit.SetActive(true);
		}
    }

	/// <summary>
	/// Buys fuel filler 2 for 170 diamonds. For example, 170 diamonds becomes 0, and only
	/// "FuelFiller2" is set to 1.
	/// </summary>
	public void Fuel2()
    {
		if(PlayerPrefs.GetInt("Diamond") >= 170)
        {
			Analytics.CustomEvent("CarFueling_Fuel2_Unlocked", new Dictionary<string, object>());

			int fuel2 = PlayerPrefs.GetInt("Diamond");
			fuel2 -= 170;
			PlayerPrefs.SetInt("Diamond", fuel2);

			PlayerPrefs.SetInt("P_Fuel_2", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive(true);

			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}

			FuelFillerPlayerPrefs.FuelFiller_Check = true;
			
			FuelFillerTransform.SetActive(true);

			PlayerPrefs.SetInt("FuelFiller1", 0);
			PlayerPrefs.SetInt("FuelFiller2", 1);
			PlayerPrefs.SetInt("FuelFiller3", 0);
			PlayerPrefs.SetInt("FuelFiller4", 0);
			PlayerPrefs.SetInt("FuelFiller5", 0);
			PlayerPrefs.SetInt("FuelFiller6", 0);
			
			FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("FuelFiller_Pannel1", 1.5f);
		}
		else
        {
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			NotEnoughCredit.SetActive(true);
		}
    }

	/// <summary>
	/// Buys fuel filler 3 for 200 diamonds, the same price as Bottle1 but with its own ownership
	/// key "P_Fuel_3".
	/// </summary>
	public void Fuel3()
    {
		if(PlayerPrefs.GetInt("Diamond") >= 200)
        {
			Analytics.CustomEvent("CarFueling_Fuel3_Unlocked", new Dictionary<string, object>());

			int fuel3 = PlayerPrefs.GetInt("Diamond");
			fuel3 -= 200;
			PlayerPrefs.SetInt("Diamond", fuel3);

			PlayerPrefs.SetInt("P_Fuel_3", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive(true);

			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}

			FuelFillerPlayerPrefs.FuelFiller_Check = true;
			
			FuelFillerTransform.SetActive(true);

			PlayerPrefs.SetInt("FuelFiller1", 0);
			PlayerPrefs.SetInt("FuelFiller2", 0);
			PlayerPrefs.SetInt("FuelFiller3", 1);
			PlayerPrefs.SetInt("FuelFiller4", 0);
			PlayerPrefs.SetInt("FuelFiller5", 0);
			PlayerPrefs.SetInt("FuelFiller6", 0);
			
			FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("FuelFiller_Pannel1", 1.5f);
		}
		else
        {
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			NotEnoughCredit.SetActive(true);
		}
    }

	/// <summary>
	/// Buys fuel filler 4 for 220 diamonds. With a balance of 219 nothing is deducted and
	/// NotEnoughCredit is shown.
	/// </summary>
	public void Fuel4()
    {
		if(PlayerPrefs.GetInt("Diamond") >= 220)
        {
			Analytics.CustomEvent("CarFueling_Fuel4_Unlocked", new Dictionary<string, object>());

			int fuel4 = PlayerPrefs.GetInt("Diamond");
			fuel4 -= 220;
			PlayerPrefs.SetInt("Diamond", fuel4);

			PlayerPrefs.SetInt("P_Fuel_4", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive(true);

			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}

			FuelFillerPlayerPrefs.FuelFiller_Check = true;
			
			FuelFillerTransform.SetActive(true);

			PlayerPrefs.SetInt("FuelFiller1", 0);
			PlayerPrefs.SetInt("FuelFiller2", 0);
			PlayerPrefs.SetInt("FuelFiller3", 0);
			PlayerPrefs.SetInt("FuelFiller4", 1);
			PlayerPrefs.SetInt("FuelFiller5", 0);
			PlayerPrefs.SetInt("FuelFiller6", 0);
			
			FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("FuelFiller_Pannel1", 1.5f);
		}
		else
        {
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());		
			NotEnoughCredit.SetActive(true);
		}
    }

	/// <summary>
	/// Buys fuel filler 5 for 245 diamonds and makes "FuelFiller5" the only selected filler. All
	/// fuel purchases share the same delayed close through FuelFiller_Pannel1.
	/// </summary>
	public void Fuel5()
    {
		if(PlayerPrefs.GetInt("Diamond") >= 245)
        {
			Analytics.CustomEvent("CarFueling_Fuel5_Unlocked", new Dictionary<string, object>());

			int fuel5 = PlayerPrefs.GetInt("Diamond");
			fuel5 -= 245;
			PlayerPrefs.SetInt("Diamond", fuel5);

			PlayerPrefs.SetInt("P_Fuel_5", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive(true);

			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}

			FuelFillerPlayerPrefs.FuelFiller_Check = true;
			
			FuelFillerTransform.SetActive(true);

			PlayerPrefs.SetInt("FuelFiller1", 0);
			PlayerPrefs.SetInt("FuelFiller2", 0);
			PlayerPrefs.SetInt("FuelFiller3", 0);
			PlayerPrefs.SetInt("FuelFiller4", 0);
			PlayerPrefs.SetInt("FuelFiller5", 1);
			PlayerPrefs.SetInt("FuelFiller6", 0);
			
			FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("FuelFiller_Pannel1", 1.5f);
		}
		else
        {
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			NotEnoughCredit.SetActive(true);
		}
    }
}

/*
 * Sells shop items for a diamond balance kept in PlayerPrefs, and equips the bought item as the
 * only active choice in its group. Buttons call the public methods. Each one compares the stored
 * "Diamond" int with a fixed price. On success it deducts the price, records ownership under a
 * "P_" key, rewrites the one-hot selection keys of its group, sets CheckUnLocked and a static
 * check flag, plays "PannelDown", and schedules a close method by name 1.5 seconds later. On a
 * short balance it only shows NotEnoughCredit and BG_Particle and logs a "Not_Enough_Cash_Pannel"
 * analytics event. The three groups are inflators, screws and bulbs, and each has its own panel
 * and close step.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Collections.Generic;

public partial class Unlocked_Items : MonoBehaviour
{
	//INFLATORS START HERE
	public void Inflator2 ()
	{
				// The purchase goes through when the balance is at least the price, so an exact
				// balance of 45 is accepted and leaves 0. A missing "Diamond" key reads as 0 and
				// falls to the else branch.
				if (PlayerPrefs.GetInt ("Diamond") >= 45) {
			// The analytics event is sent before the deduction with an empty parameter dictionary,
			// so only the event name tells which item was bought.
			Analytics.CustomEvent ("TyreShop_Inflator2_Unlocked", new Dictionary<string, object> ());
						// The balance is read again rather than kept from the check. Nothing in
						// between changes it, so 100 diamonds become 55 after this deduction of
						// 45.
						int diamond = PlayerPrefs.GetInt ("Diamond");
						diamond = diamond - 45;
						PlayerPrefs.SetInt ("Diamond", diamond);
						// The ownership flag stays 1 after another inflator is equipped later. The
						// "InflatorN" keys below track which one is currently equipped.
						PlayerPrefs.SetInt ("P_Inflator2", 1);
		// Every successful purchase in this file sets CheckUnLocked, and nothing here clears it.
		CheckUnLocked = true;
						// Inflator2, Inflator3 and Inflator4 all set "Hand4", while Inflator5 sets
						// "Hand5" and Inflator6 sets "Hand6".
						PlayerPrefs.SetInt ("Hand4", 1);		
					// GetInt returns 0 for a missing key, so the clip plays unless "B" has been
					// stored as exactly 1.
					if (PlayerPrefs.GetInt("B") != 1)
				{
					AudioSource.PlayClipAtPoint (PannelOut, transform.position);
				}
						InflatorTransform.SetActive (true);
						// Every inflator purchase sets this static flag to true, and this file
						// never sets it back to false.
						PlayerPrefsInflator.InflatorCheck = true;
						// After a purchase exactly one of the six "InflatorN" keys is 1. All six
						// are written, including the method's own slot, so whatever was equipped
						// before is cleared.
						PlayerPrefs.SetInt ("Inflator1", 0);
						PlayerPrefs.SetInt ("Inflator2", 1);
						PlayerPrefs.SetInt ("Inflator3", 0);		
						PlayerPrefs.SetInt ("Inflator4", 0);
						PlayerPrefs.SetInt ("Inflator5", 0);
						PlayerPrefs.SetInt ("Inflator6", 0);				
						SP_Anim.SetActive (true);
						InflatorPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
						// Invoke finds the method by its string name, so renaming
						// InflatorClosePannel2 without changing this string leaves the panel open.
						// The 1.5 second delay lets "PannelDown" play before the panel is hidden.
						Invoke ("InflatorClosePannel2", 1.5f);
				} else {
			// The failure path changes no PlayerPrefs and schedules nothing. NotEnoughCredit and
			// BG_Particle stay active, since nothing in this file turns them off again.
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
						NotEnoughCredit.SetActive (true);		
				}
	}
	/// <summary>
	/// Same flow as Inflator2, with a price of 95 and slot 3 as the equipped inflator. For example,
	/// 95 diamonds pass the check and leave 0.
	/// </summary>
	public void Inflator3 ()
	{
				if (PlayerPrefs.GetInt ("Diamond") >= 95) {
			Analytics.CustomEvent ("TyreShop_Inflator3_Unlocked", new Dictionary<string, object> ());
						int diamond = PlayerPrefs.GetInt ("Diamond");
						diamond = diamond - 95;
						PlayerPrefs.SetInt ("Diamond", diamond);
						PlayerPrefs.SetInt ("P_Inflator3", 1);
		CheckUnLocked = true;
						PlayerPrefs.SetInt ("Hand4", 1);		
					if (PlayerPrefs.GetInt("B") != 1)
				{
					AudioSource.PlayClipAtPoint (PannelOut, transform.position);
				}

						InflatorTransform.SetActive (true);
						PlayerPrefsInflator.InflatorCheck = true;
						PlayerPrefs.SetInt ("Inflator1", 0);
						PlayerPrefs.SetInt ("Inflator2", 0);
						PlayerPrefs.SetInt ("Inflator3", 1);
						PlayerPrefs.SetInt ("Inflator4", 0);
						PlayerPrefs.SetInt ("Inflator5", 0);
						PlayerPrefs.SetInt ("Inflator6", 0);			
						SP_Anim.SetActive (true);
						InflatorPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
						Invoke ("InflatorClosePannel2", 1.5f);
		} else {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);		
		}
	}
	/// <summary>
	/// Price 120, equipping slot 4. InflatorCheck is set before the sound here rather than after
	/// it, which changes nothing because neither step reads the other.
	/// </summary>
	public void Inflator4 ()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 120) {
			Analytics.CustomEvent ("TyreShop_Inflator4_Unlocked", new Dictionary<string, object> ());
						int diamond = PlayerPrefs.GetInt ("Diamond");
						diamond = diamond - 120;
						PlayerPrefs.SetInt ("Diamond", diamond);
						PlayerPrefs.SetInt ("P_Inflator4", 1);
		CheckUnLocked = true;
						PlayerPrefs.SetInt ("Hand4", 1);		
						PlayerPrefsInflator.InflatorCheck = true;
			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						InflatorTransform.SetActive (true);
						PlayerPrefs.SetInt ("Inflator1", 0);
						PlayerPrefs.SetInt ("Inflator2", 0);
						PlayerPrefs.SetInt ("Inflator3", 0);
						PlayerPrefs.SetInt ("Inflator4", 1);
						PlayerPrefs.SetInt ("Inflator5", 0);
						PlayerPrefs.SetInt ("Inflator6", 0);			
						SP_Anim.SetActive (true);
						InflatorPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
						Invoke ("InflatorClosePannel2", 1.5f);
		} else {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);		
		}
	}
	/// <summary>
	/// Price 135. This is the first inflator here that sets "Hand5" instead of "Hand4".
	/// </summary>
	public void Inflator5 ()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 135) {
			Analytics.CustomEvent ("TyreShop_Inflator5_Unlocked", new Dictionary<string, object> ());
						int diamond = PlayerPrefs.GetInt ("Diamond");
						diamond = diamond - 135;
						PlayerPrefs.SetInt ("Diamond", diamond);
						PlayerPrefs.SetInt ("P_Inflator5", 1);
		CheckUnLocked = true;
						PlayerPrefs.SetInt ("Hand5", 1);
			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						PlayerPrefsInflator.InflatorCheck = true;
						InflatorTransform.SetActive (true);
						PlayerPrefs.SetInt ("Inflator1", 0);
						PlayerPrefs.SetInt ("Inflator2", 0);
						PlayerPrefs.SetInt ("Inflator3", 0);
						PlayerPrefs.SetInt ("Inflator4", 0);
						PlayerPrefs.SetInt ("Inflator5", 1);
						PlayerPrefs.SetInt ("Inflator6", 0);			
						SP_Anim.SetActive (true);
						InflatorPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
						Invoke ("InflatorClosePannel2", 1.5f);
		} else {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);		
		}
	}
	/// <summary>
	/// Price 195, the highest inflator price in this file. It equips slot 6 and sets "Hand6".
	/// </summary>
	public void Inflator6 ()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 195) {
			Analytics.CustomEvent ("TyreShop_Inflator6_Unlocked", new Dictionary<string, object> ());
						int diamond = PlayerPrefs.GetInt ("Diamond");
						diamond = diamond - 195;
						PlayerPrefs.SetInt ("Diamond", diamond);
						PlayerPrefs.SetInt ("P_Inflator6", 1);
		CheckUnLocked = true;
						PlayerPrefs.SetInt ("Hand6", 1);		
			if (PlayerPrefs.GetInt("B") != 1)
			{
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
						PlayerPrefsInflator.InflatorCheck = true;
						InflatorTransform.SetActive (true);
						PlayerPrefs.SetInt ("Inflator1", 0);
						PlayerPrefs.SetInt ("Inflator2", 0);
						PlayerPrefs.SetInt ("Inflator3", 0);
						PlayerPrefs.SetInt ("Inflator4", 0);
						PlayerPrefs.SetInt ("Inflator5", 0);
						PlayerPrefs.SetInt ("Inflator6", 1);			
						SP_Anim.SetActive (true);
						InflatorPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
						Invoke ("InflatorClosePannel2", 1.5f);
		} else {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
			NotEnoughCredit.SetActive (true);		
		}
	}
	/// <summary>
	/// Runs 1.5 seconds after any inflator purchase through Invoke. It turns off the SP_Anim object
	/// shown at purchase, then Clickable and the inflator panel itself. Calling it directly hides
	/// the panel without waiting for the animation.
	/// </summary>
	void InflatorClosePannel2 ()
	{
						SP_Anim.SetActive (false);
						Clickable.SetActive (false);
						InflatorPannel.SetActive (false);		
		
	}
	//SCREW CODE STARTS HERE
	public void Screw_Small1 ()
	{
				// Screw purchases follow the inflator pattern with prices from 85 to 190. The
				// differences are that they show SP_Anim before the sound, set no "Hand" key, and
				// record ownership under "P_Screw_Small_N" and the selection under "S_ScrewN".
				if (PlayerPrefs.GetInt ("Diamond") >= 85) {
			Analytics.CustomEvent ("ElectricianShop_Screw1_Unlocked", new Dictionary<string, object> ());
						int diamond = PlayerPrefs.GetInt ("Diamond");
						diamond = diamond - 85;
						PlayerPrefs.SetInt ("Diamond", diamond);
						PlayerPrefs.SetInt ("P_Screw_Small_1", 1);
		CheckUnLocked = true;
			SP_Anim.SetActive (true);
					if (PlayerPrefs.GetInt("B") != 1)
				{
					AudioSource.PlayClipAtPoint (PannelOut, transform.position);
				}
						// ScrewPannelAnim2 needs an Animation component with a "PannelDown" clip.
						// Otherwise GetComponent returns null and this line throws, and the
						// deduction above has already been written by then.
						ScrewPannelAnim2.GetComponent<Animation> ().Play ("PannelDown");				
						ScrewArrow.SetActive (true);
						// Every screw purchase sets this static flag to true, and this file never
						// clears it.
						MannualScrewPlayerPref.MannualScrewCheck = true;
						// S_Screw1 is set and the other five are cleared, so exactly one screw is
						// equipped whatever was bought before.
						PlayerPrefs.SetInt ("S_Screw1", 1);
						PlayerPrefs.SetInt ("S_Screw2", 0);
						PlayerPrefs.SetInt ("S_Screw3", 0);
						PlayerPrefs.SetInt ("S_Screw4", 0);
						PlayerPrefs.SetInt ("S_Screw5", 0);	
			PlayerPrefs.SetInt ("S_Screw6", 0);					
						// Every screw purchase activates Screw_2, not only the second screw.
						Screw_2.SetActive (true);
						// Screw_Cross2 is found by name after 1.5 seconds and hides the screw
						// panel once "PannelDown" has played.
						Invoke ("Screw_Cross2", 1.5f);
				} else {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
						NotEnoughCredit.SetActive (true);		
				}
	}
	public void Screw_Small2 ()
	{
				// Price 110, equipping slot 2. For example, 150 diamonds leave 40.
				if (PlayerPrefs.GetInt ("Diamond") >= 110) {
			Analytics.CustomEvent ("ElectricianShop_Screw2_Unlocked", new Dictionary<string, object> ());
						int diamond = PlayerPrefs.GetInt ("Diamond");
						diamond = diamond - 110;
						PlayerPrefs.SetInt ("Diamond", diamond);
						PlayerPrefs.SetInt ("P_Screw_Small_2", 1);
		CheckUnLocked = true;
			SP_Anim.SetActive (true);
					if (PlayerPrefs.GetInt("B") != 1)
				{
					AudioSource.PlayClipAtPoint (PannelOut, transform.position);
				}
						ScrewPannelAnim2.GetComponent<Animation> ().Play ("PannelDown");				
						ScrewArrow.SetActive (true);
						MannualScrewPlayerPref.MannualScrewCheck = true;
						PlayerPrefs.SetInt ("S_Screw1", 0);
						PlayerPrefs.SetInt ("S_Screw2", 1);
						PlayerPrefs.SetInt ("S_Screw3", 0);
						PlayerPrefs.SetInt ("S_Screw4", 0);
						PlayerPrefs.SetInt ("S_Screw5", 0);	
			PlayerPrefs.SetInt ("S_Screw6", 0);					
						Screw_2.SetActive (true);
						Invoke ("Screw_Cross2", 1.5f);
				} else {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
						NotEnoughCredit.SetActive (true);		
				}
	}
	public void Screw_Small3 ()
	{
				// Price 125, equipping slot 3. Apart from the price and the keys, the steps match
				// the other screw methods.
				if (PlayerPrefs.GetInt ("Diamond") >= 125) {
			Analytics.CustomEvent ("ElectricianShop_Screw3_Unlocked", new Dictionary<string, object> ());
						int diamond = PlayerPrefs.GetInt ("Diamond");
						diamond = diamond - 125;
						PlayerPrefs.SetInt ("Diamond", diamond);
						PlayerPrefs.SetInt ("P_Screw_Small_3", 1);
		CheckUnLocked = true;
			SP_Anim.SetActive (true);
					if (PlayerPrefs.GetInt("B") != 1)
				{
					AudioSource.PlayClipAtPoint (PannelOut, transform.position);
				}
						ScrewPannelAnim2.GetComponent<Animation> ().Play ("PannelDown");				
						ScrewArrow.SetActive (true);
						MannualScrewPlayerPref.MannualScrewCheck = true;
						PlayerPrefs.SetInt ("S_Screw1", 0);
						PlayerPrefs.SetInt ("S_Screw2", 0);
						PlayerPrefs.SetInt ("S_Screw3", 1);
						PlayerPrefs.SetInt ("S_Screw4", 0);
						PlayerPrefs.SetInt ("S_Screw5", 0);	
			PlayerPrefs.SetInt ("S_Screw6", 0);					
						Screw_2.SetActive (true);
						Invoke ("Screw_Cross2", 1.5f);
				} else {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
						NotEnoughCredit.SetActive (true);		
				}
	}
	public void Screw_Small4 ()
	{
				// Price 140, equipping slot 4. A balance of 139 takes the else branch.
				if (PlayerPrefs.GetInt ("Diamond") >= 140) {
			Analytics.CustomEvent ("ElectricianShop_Screw4_Unlocked", new Dictionary<string, object> ());
						int diamond = PlayerPrefs.GetInt ("Diamond");
						diamond = diamond - 140;
						PlayerPrefs.SetInt ("Diamond", diamond);
						PlayerPrefs.SetInt ("P_Screw_Small_4", 1);
		CheckUnLocked = true;
			SP_Anim.SetActive (true);
					if (PlayerPrefs.GetInt("B") != 1)
				{
					AudioSource.PlayClipAtPoint (PannelOut, transform.position);
				}
						ScrewPannelAnim2.GetComponent<Animation> ().Play ("PannelDown");				
						ScrewArrow.SetActive (true);
						MannualScrewPlayerPref.MannualScrewCheck = true;
						PlayerPrefs.SetInt ("S_Screw1", 0);
						PlayerPrefs.SetInt ("S_Screw2", 0);
						PlayerPrefs.SetInt ("S_Screw3", 0);
						PlayerPrefs.SetInt ("S_Screw4", 1);
						PlayerPrefs.SetInt ("S_Screw5", 0);	
			PlayerPrefs.SetInt ("S_Screw6", 0);					
						Screw_2.SetActive (true);
						Invoke ("Screw_Cross2", 1.5f);
				} else {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
						NotEnoughCredit.SetActive (true);		
				}
	}
	public void Screw_Small5 ()
	{
				// Price 154, equipping slot 5. A balance of 153 takes the else branch and changes
				// nothing stored.
				if (PlayerPrefs.GetInt ("Diamond") >= 154) {
			Analytics.CustomEvent ("ElectricianShop_Screw5_Unlocked", new Dictionary<string, object> ());
						int diamond = PlayerPrefs.GetInt ("Diamond");
						diamond = diamond - 154;
						PlayerPrefs.SetInt ("Diamond", diamond);
						PlayerPrefs.SetInt ("P_Screw_Small_5", 1);
		CheckUnLocked = true;
			SP_Anim.SetActive (true);
					if (PlayerPrefs.GetInt("B") != 1)
				{
					AudioSource.PlayClipAtPoint (PannelOut, transform.position);
				}
						ScrewPannelAnim2.GetComponent<Animation> ().Play ("PannelDown");				
						ScrewArrow.SetActive (true);
						MannualScrewPlayerPref.MannualScrewCheck = true;
						PlayerPrefs.SetInt ("S_Screw1", 0);
						PlayerPrefs.SetInt ("S_Screw2", 0);
						PlayerPrefs.SetInt ("S_Screw3", 0);
						PlayerPrefs.SetInt ("S_Screw4", 0);
						PlayerPrefs.SetInt ("S_Screw5", 1);	
			PlayerPrefs.SetInt ("S_Screw6", 0);					
						Screw_2.SetActive (true);
						Invoke ("Screw_Cross2", 1.5f);
				} else {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
						NotEnoughCredit.SetActive (true);		
				}
	}
	public void Screw_Small6 ()
	{
				// Price 190, the highest screw price in this file, equipping slot 6.
				if (PlayerPrefs.GetInt ("Diamond") >= 190) {
			Analytics.CustomEvent ("ElectricianShop_Screw6_Unlocked", new Dictionary<string, object> ());
						int diamond = PlayerPrefs.GetInt ("Diamond");
						diamond = diamond - 190;
						PlayerPrefs.SetInt ("Diamond", diamond);
						PlayerPrefs.SetInt ("P_Screw_Small_6", 1);
		CheckUnLocked = true;
			SP_Anim.SetActive (true);
					if (PlayerPrefs.GetInt("B") != 1)
				{
					AudioSource.PlayClipAtPoint (PannelOut, transform.position);
				}
						ScrewPannelAnim2.GetComponent<Animation> ().Play ("PannelDown");				
						ScrewArrow.SetActive (true);
						MannualScrewPlayerPref.MannualScrewCheck = true;
						PlayerPrefs.SetInt ("S_Screw1", 0);
						PlayerPrefs.SetInt ("S_Screw2", 0);
						PlayerPrefs.SetInt ("S_Screw3", 0);
						PlayerPrefs.SetInt ("S_Screw4", 0);
						PlayerPrefs.SetInt ("S_Screw5", 0);	
			PlayerPrefs.SetInt ("S_Screw6", 1);					
						Screw_2.SetActive (true);
						Invoke ("Screw_Cross2", 1.5f);
				} else {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
						NotEnoughCredit.SetActive (true);		
				}
	}
	/// <summary>
	/// This is the screw group's counterpart to InflatorClosePannel2: it turns off SP_Anim,
	/// Clickable2 and ScrewPannel2. Both close methods turn off the same SP_Anim object, so an
	/// overlapping purchase in the other group also loses it.
	/// </summary>
	void Screw_Cross2 ()
	{
						SP_Anim.SetActive (false);
						Clickable2.SetActive (false);
						ScrewPannel2.SetActive (false);		

	}
	//BULB CODE STARTS HERE
	public void Bulb1 ()
	{
				// Bulb purchases use prices of 115, 155, 200 and 290. They also toggle the
				// Selected and NotSelected arrays, which must hold at least six elements each
				// because indices 0 to 5 are accessed.
				if (PlayerPrefs.GetInt ("Diamond") >= 115) {
			Analytics.CustomEvent ("ElectricianShop_1_Bulb1_Unlocked", new Dictionary<string, object> ());
						int diamond = PlayerPrefs.GetInt ("Diamond");
						diamond = diamond - 115;
						PlayerPrefs.SetInt ("Diamond", diamond);
						PlayerPrefs.SetInt ("P_Bulb_1", 1);
		CheckUnLocked = true;
						SP_Anim.SetActive (true);
					if (PlayerPrefs.GetInt ("B") != 1) {
						AudioSource.PlayClipAtPoint (PannelOut, transform.position);
					}
						// Every bulb purchase sets this static flag to true, and this file never
						// clears it.
						Bulb_PlayerPref1.BulbCheck = true;
						BulbButton_2.SetActive (true);
						B_Hand2.SetActive (true);
						Button_L.SetActive (true);
						// For slot k, Selected[k] is shown and NotSelected[k] hidden, and every
						// other index gets the opposite, so each pair stays complementary. Here k
						// is 0.
						Selected [0].SetActive (true);
						Selected [1].SetActive (false);
						Selected [2].SetActive (false);
		Selected [3].SetActive (false);
		Selected [4].SetActive (false);
		Selected [5].SetActive (false);
						NotSelected [0].SetActive (false);
						NotSelected [1].SetActive (true);
						NotSelected [2].SetActive (true);
						NotSelected [3].SetActive (true);	
		NotSelected [4].SetActive (true);
		NotSelected [5].SetActive (true);
						// Bulb5 and Bulb6 are cleared here as well, although no method in this
						// file ever sets them to 1.
						PlayerPrefs.SetInt ("Bulb1", 1);
						PlayerPrefs.SetInt ("Bulb2", 0);
						PlayerPrefs.SetInt ("Bulb3", 0);
						PlayerPrefs.SetInt ("Bulb4", 0);	
		PlayerPrefs.SetInt ("Bulb5", 0);	
		PlayerPrefs.SetInt ("Bulb6", 0);			
						BulbPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
						// BulbClosePannel is called by name after 1.5 seconds, the same delay the
						// inflator and screw groups use.
						Invoke ("BulbClosePannel", 1.5f);
				} else {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
						NotEnoughCredit.SetActive (true);		
				}

	}
	public void Bulb2 ()
	{
				// Price 155, with the same steps as Bulb1 for slot index 1. Button_L, B_Hand2 and
				// BulbButton_2 are activated in a different order, which does not change the
				// result.
				if (PlayerPrefs.GetInt ("Diamond") >= 155) {
			Analytics.CustomEvent ("ElectricianShop_1_Bulb2_Unlocked", new Dictionary<string, object> ());
						int diamond = PlayerPrefs.GetInt ("Diamond");
						diamond = diamond - 155;
						PlayerPrefs.SetInt ("Diamond", diamond);
						PlayerPrefs.SetInt ("P_Bulb_2", 1);
		CheckUnLocked = true;
						SP_Anim.SetActive (true);
					if (PlayerPrefs.GetInt ("B") != 1) {
						AudioSource.PlayClipAtPoint (PannelOut, transform.position);
					}
						Bulb_PlayerPref1.BulbCheck = true;
						Button_L.SetActive (true);
						B_Hand2.SetActive (true);
						BulbButton_2.SetActive (true);
						Selected [0].SetActive (false);
						Selected [1].SetActive (true);
						Selected [2].SetActive (false);
		Selected [3].SetActive (false);
		Selected [4].SetActive (false);
		Selected [5].SetActive (false);
						NotSelected [0].SetActive (true);
						NotSelected [1].SetActive (false);
						NotSelected [2].SetActive (true);
						NotSelected [3].SetActive (true);	
		NotSelected [4].SetActive (true);
		NotSelected [5].SetActive (true);
						PlayerPrefs.SetInt ("Bulb1", 0);
						PlayerPrefs.SetInt ("Bulb2", 1);
						PlayerPrefs.SetInt ("Bulb3", 0);
						PlayerPrefs.SetInt ("Bulb4", 0);
		PlayerPrefs.SetInt ("Bulb5", 0);	
		PlayerPrefs.SetInt ("Bulb6", 0);					
						BulbPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
						Invoke ("BulbClosePannel", 1.5f);
				} else {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
						NotEnoughCredit.SetActive (true);		
				}

	}
	public void Bulb3 ()
	{
				// Price 200, equipping slot index 2. For example, 250 diamonds leave 50.
				if (PlayerPrefs.GetInt ("Diamond") >= 200) {
			Analytics.CustomEvent ("ElectricianShop_1_Bulb3_Unlocked", new Dictionary<string, object> ());
						int diamond = PlayerPrefs.GetInt ("Diamond");
						diamond = diamond - 200;
						PlayerPrefs.SetInt ("Diamond", diamond);
						PlayerPrefs.SetInt ("P_Bulb_3", 1);
		CheckUnLocked = true;
						SP_Anim.SetActive (true);
					if (PlayerPrefs.GetInt ("B") != 1) {
						AudioSource.PlayClipAtPoint (PannelOut, transform.position);
					}
						Bulb_PlayerPref1.BulbCheck = true;
						Button_L.SetActive (true);
						B_Hand2.SetActive (true);
						BulbButton_2.SetActive (true);
						Selected [0].SetActive (false);
						Selected [1].SetActive (false);
						Selected [2].SetActive (true);
						Selected [3].SetActive (false);
		Selected [4].SetActive (false);
		Selected [5].SetActive (false);
						NotSelected [0].SetActive (true);
						NotSelected [1].SetActive (true);
						NotSelected [2].SetActive (false);
						NotSelected [3].SetActive (true);	
						NotSelected [4].SetActive (true);
			NotSelected [5].SetActive (true);
						PlayerPrefs.SetInt ("Bulb1", 0);
						PlayerPrefs.SetInt ("Bulb2", 0);
						PlayerPrefs.SetInt ("Bulb3", 1);
						PlayerPrefs.SetInt ("Bulb4", 0);
		PlayerPrefs.SetInt ("Bulb5", 0);	
		PlayerPrefs.SetInt ("Bulb6", 0);					
						BulbPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
						Invoke ("BulbClosePannel", 1.5f);
				} else {
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
						NotEnoughCredit.SetActive (true);
				}
	}
	public void Bulb4 ()
	{
				// Price 290, the highest in this file. It equips slot index 3 and clears the Bulb5
				// and Bulb6 keys along with the others.
				if (PlayerPrefs.GetInt ("Diamond") >= 290) {
						Analytics.CustomEvent ("ElectricianShop_1_Bulb4_Unlocked", new Dictionary<string, object> ());
						int diamond = PlayerPrefs.GetInt ("Diamond");
						diamond = diamond - 290;
						PlayerPrefs.SetInt ("Diamond", diamond);
						PlayerPrefs.SetInt ("P_Bulb_4", 1);
		CheckUnLocked = true;
						SP_Anim.SetActive (true);
					if (PlayerPrefs.GetInt ("B") != 1) {
						AudioSource.PlayClipAtPoint (PannelOut, transform.position);
					}
						Bulb_PlayerPref1.BulbCheck = true;
						Button_L.SetActive (true);
						B_Hand2.SetActive (true);
						BulbButton_2.SetActive (true);
						Selected [0].SetActive (false);
						Selected [1].SetActive (false);
						Selected [2].SetActive (false);
						Selected [3].SetActive (true);
		Selected [4].SetActive (false);
		Selected [5].SetActive (false);
						NotSelected [0].SetActive (true);
						NotSelected [1].SetActive (true);
						NotSelected [2].SetActive (true);
						NotSelected [3].SetActive (false);	
			NotSelected [4].SetActive (true);
		NotSelected [5].SetActive (true);
						PlayerPrefs.SetInt ("Bulb1", 0);
						PlayerPrefs.SetInt ("Bulb2", 0);
						PlayerPrefs.SetInt ("Bulb3", 0);
						PlayerPrefs.SetInt ("Bulb4", 1);
		PlayerPrefs.SetInt ("Bulb5", 0);	
		PlayerPrefs.SetInt ("Bulb6", 0);					
						BulbPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
						Invoke ("BulbClosePannel", 1.5f);
				} else {
			// As in every failure branch here, the balance and all selection keys are left
			// unchanged.
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object> ());
						NotEnoughCredit.SetActive (true);
				}
		}

}

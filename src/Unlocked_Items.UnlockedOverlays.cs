/*
 * Turns purchases saved in PlayerPrefs into visible state: each bought item's lock overlay is
 * deactivated, and the sixth fuel filler can be bought for gems. Fuel6 spends the gems and writes
 * P_Fuel_6 and the FuelFiller1..6 selection. It then raises the static CheckUnLocked flag, plays
 * the panel animation and schedules FuelFiller_Pannel1 through Invoke. On the next frame Update
 * reads every purchase pref, hides the overlay for each one equal to 1 and clears the flag. Any
 * script can request the same refresh by setting CheckUnLocked, so the pref keys and array indices
 * here must match the keys that purchase code writes.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Analytics;
using UnityEngine.UI;

/// <summary>
/// Hides the lock overlay of each bought tool or upgrade and sells the sixth fuel filler for gems.
/// The lock pass runs only when the static CheckUnLocked flag is raised, not every frame.
/// </summary>
public partial class Unlocked_Items : MonoBehaviour {
	
	/// <summary>
	/// Hand[2] is never touched below. The "Hand3" pref hides the six Wheel_Hand objects instead.
	/// </summary>
	public GameObject[] Hand;
	/// <summary>
	/// Needs at least six entries, because the Hand3 pref hides entries 0 to 5 together. Any
	/// entries past the sixth are never hidden.
	/// </summary>
	public GameObject[] Wheel_Hand;
	
	
	/// <summary>
	/// Overlay arrays are indexed by item number. Most groups use the number minus one and need six
	/// entries. Spray, Flush, Hammer2 and Paint start at item 2, use the number minus two and need
	/// only five.
	/// </summary>
	public GameObject[] Screw_Unlocked;
	public GameObject[] Wheel_Unlocked1;
	public GameObject[] Wheel_Unlocked2;
	public GameObject[] Inflator_Unlocked;
	
	public GameObject Hand2;
	
	
	public GameObject[] Screw_Small_Unlocked;
	public GameObject[] Bulb_Unlocked1;
	public GameObject[] Bulb_Unlocked2;
	
	
	public GameObject[] Spray_Unlocked;
	public GameObject[] Wrench_Unlocked;
	public GameObject[] Weld_Unlocked;
	public GameObject[] Hammer_Unlocked;
	public GameObject[] Brush_Unlocked;
	public GameObject[] Flush_Unlocked;
	public GameObject[] Sponge_Unlocked;
	public GameObject[] SpongeBig_Unlocked;
	public GameObject[] Dryer_Unlocked;
	public GameObject[] Towel_Unlocked;
	//Body 2
	public GameObject[] Hammer2_Unlocked;
	public GameObject[] Brush2_Unlocked;
	public GameObject[] Weld2_Unlocked;
	public GameObject[] Towel2_Unlocked;
	public GameObject[] Paint_Unlocked;
	/// <summary>
	/// Its prefs are read as Paint_Design_N, without the P_ prefix the other groups use.
	/// </summary>
	public GameObject[] Paint_Design_Unlocked;
	public GameObject[] Rims_Unlocked;
	public GameObject[] Stickers_Unlocked;
	public GameObject[] Glass_Unlocked;
	public GameObject[] Spoilers_Unlocked;
	public GameObject[] Bottle_Unlocked;
	/// <summary>
	/// Entry 5 is the overlay that a successful Fuel6 hides on the next Update pass.
	/// </summary>
	public GameObject[] FuelFilling_Unlocked;
	
	/// <summary>
	/// Static, so any script can request one refresh of the lock overlays. Update clears it after a
	/// single pass.
	/// </summary>
	public static bool CheckUnLocked = false;
	
	public GameObject FuelFillerTransform;
	public GameObject FuelFillerPannel;
	/// <summary>
	/// Must carry an Animation component with a PannelDown clip. Fuel6 plays it just before
	/// scheduling the panel hide.
	/// </summary>
	public GameObject FuelFillerAnim;
	
	/// <summary>
	/// Fuel6 switches NotEnoughCredit on when the balance is short. FuelFiller_Pannel1 switches
	/// Clickable7 off after a purchase.
	/// </summary>
	public GameObject Clickable7,NotEnoughCredit;
	
	/// <summary>
	/// Buys the sixth fuel filler for 270 gems. It runs only when the balance covers the full
	/// price, so a purchase never leaves "Diamond" negative. Example: 300 gems becomes 30; 269 gems
	/// shows NotEnoughCredit and changes nothing.
	/// </summary>
	public void Fuel6()
	{
		// The comparison is inclusive: exactly 270 gems is enough and leaves a balance of 0.
		if(PlayerPrefs.GetInt("Diamond") >= 270)
		{
			// Sent with an empty parameter dictionary, so only the event name is recorded.
			Analytics.CustomEvent("CarFueling_Fuel6_Unlocked", new Dictionary<string, object>());
			
			// Re-reads the balance after the check and writes it back before any other step, so
			// the spend is saved even if a later step throws.
			int a = PlayerPrefs.GetInt("Diamond");
			a -= 270;
			// SetInt keeps the new balance in memory. Unity writes prefs to disk on
			// PlayerPrefs.Save or when the application quits, and this method does not call Save.
			PlayerPrefs.SetInt("Diamond",a);
			
			// Setting this before raising CheckUnLocked lets the next Update pass hide
			// FuelFilling_Unlocked[5].
			PlayerPrefs.SetInt("P_Fuel_6",1);
			
			// The overlay is not hidden here; the next Update does it. That pass rechecks every
			// item group, not just the fuel fillers.
			CheckUnLocked = true;
			
			// SP_Anim stays on until FuelFiller_Pannel1 turns it off 1.5 s later.
			SP_Anim.SetActive(true);
			
			// The sound is skipped only when the "B" pref is exactly 1. An unset pref reads as 0,
			// so the sound plays.
			if(PlayerPrefs.GetInt("B") != 1)
			{
				// PlayClipAtPoint plays the clip from a temporary audio source at this object's
				// position, so the sound does not depend on this object staying active.
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			
			FuelFillerPlayerPrefs.FuelFiller_Check = true;
			// FuelFiller_Pannel1 does not switch this object off, so it stays active after the
			// panel hides.
			FuelFillerTransform.SetActive(true);
			
			// The FuelFiller1..6 prefs mark a single selection: all others are zeroed so only
			// filler 6 stays chosen.
			PlayerPrefs.SetInt("FuelFiller1", 0);
			PlayerPrefs.SetInt("FuelFiller2", 0);
			PlayerPrefs.SetInt("FuelFiller3", 0);
			PlayerPrefs.SetInt("FuelFiller4", 0);
			PlayerPrefs.SetInt("FuelFiller5", 0);
			// Example: if FuelFiller3 was 1 before the purchase, it ends as 0 and FuelFiller6 ends
			// as 1.
			PlayerPrefs.SetInt("FuelFiller6", 1);
			// The panel slides down first. FuelFiller_Pannel1 hides it 1.5 s later, so the
			// animation is seen before the objects switch off.
			FuelFillerAnim.GetComponent<Animation>().Play("PannelDown");
			// Invoke finds the method by its name string, so renaming FuelFiller_Pannel1 without
			// changing this string stops the panel from being hidden. Two purchases within 1.5 s
			// schedule two calls.
			Invoke("FuelFiller_Pannel1",1.5f);
			
		}else{
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
			// This branch changes no pref and leaves CheckUnLocked as it was.
			NotEnoughCredit.SetActive(true);
		}
	}
	
	
	/// <summary>
	/// Called only through Invoke from Fuel6, after the "PannelDown" animation has had time to
	/// play.
	/// </summary>
	void FuelFiller_Pannel1()
	{
		FuelFillerPannel.SetActive(false);
		// Clickable7 and SP_Anim go off in the same step as the panel, after the animation delay
		// rather than at purchase time.
		Clickable7.SetActive(false);
		SP_Anim.SetActive(false);
	}
	/// <summary>
	/// A single pass over every purchase pref. PlayerPrefs.GetInt returns 0 for a missing key, so
	/// items never bought keep their lock overlay. Overlays are only ever hidden here, never shown
	/// again.
	/// </summary>
	void Update () 
	{
		
		// Each array below must hold at least as many entries as the highest index used for it, or
		// this pass throws partway through. CheckUnLocked would then stay true and the pass would
		// repeat every frame.
		if(CheckUnLocked)
		{
			//Screw
			if(PlayerPrefs.GetInt("P_Screw_1") == 1)
			{
				// Key P_Screw_N hides Screw_Unlocked[N-1]; for example, P_Screw_3 = 1 hides entry
				// 2. Only the value 1 counts, so a pref holding 2 leaves its overlay shown.
				Screw_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Screw_2") == 1)
			{
				Screw_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Screw_3") == 1)
			{
				Screw_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Screw_4") == 1)
			{
				Screw_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Screw_5") == 1)
			{
				Screw_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Screw_6") == 1)
			{
				Screw_Unlocked[5].SetActive(false);
			}
			//Wheel 1
			if(PlayerPrefs.GetInt("P_Wheel_1") == 1)
			{
				// P_Wheel_N belongs to Wheel_Unlocked1 and P_Wheel2_N to Wheel_Unlocked2. The keys
				// differ, so buying from one wheel set leaves the other set's overlays alone.
				Wheel_Unlocked1[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Wheel_2") == 1)
			{
				Wheel_Unlocked1[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Wheel_3") == 1)
			{
				Wheel_Unlocked1[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Wheel_4") == 1)
			{
				Wheel_Unlocked1[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Wheel_5") == 1)
			{
				Wheel_Unlocked1[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Wheel_6") == 1)
			{
				Wheel_Unlocked1[5].SetActive(false);
			}
			//Wheel 2
			if(PlayerPrefs.GetInt("P_Wheel2_1") == 1)
			{
				Wheel_Unlocked2[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Wheel2_2") == 1)
			{
				Wheel_Unlocked2[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Wheel2_3") == 1)
			{
				Wheel_Unlocked2[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Wheel2_4") == 1)
			{
				Wheel_Unlocked2[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Wheel2_5") == 1)
			{
				Wheel_Unlocked2[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Wheel2_6") == 1)
			{
				Wheel_Unlocked2[5].SetActive(false);
			}
			//Inflator
			if(PlayerPrefs.GetInt("P_Inflator1") == 1)
			{
				// Inflator keys have no underscore before the number: P_Inflator1, not
				// P_Inflator_1.
				Inflator_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Inflator2") == 1)
			{
				Inflator_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Inflator3") == 1)
			{
				Inflator_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Inflator4") == 1)
			{
				Inflator_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Inflator5") == 1)
			{
				Inflator_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Inflator6") == 1)
			{
				Inflator_Unlocked[5].SetActive(false);
			}
			
			
			
			//Screw small
			if(PlayerPrefs.GetInt("P_Screw_Small_1") == 1)
			{
				// P_Screw_Small_N is a separate key from P_Screw_N, so buying screw 2 does not
				// hide small screw 2.
				Screw_Small_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Screw_Small_2") == 1)
			{
				Screw_Small_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Screw_Small_3") == 1)
			{
				Screw_Small_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Screw_Small_4") == 1)
			{
				Screw_Small_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Screw_Small_5") == 1)
			{
				Screw_Small_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Screw_Small_6") == 1)
			{
				Screw_Small_Unlocked[5].SetActive(false);
			}
			//Buld 1
			if(PlayerPrefs.GetInt("P_Bulb_1") == 1)
			{
				// Same pattern as the wheels: P_Bulb_N hides Bulb_Unlocked1[N-1] and P_Bulb2_N
				// hides Bulb_Unlocked2[N-1].
				Bulb_Unlocked1[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Bulb_2") == 1)
			{
				Bulb_Unlocked1[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Bulb_3") == 1)
			{
				Bulb_Unlocked1[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Bulb_4") == 1)
			{
				Bulb_Unlocked1[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Bulb_5") == 1)
			{
				Bulb_Unlocked1[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Bulb_6") == 1)
			{
				Bulb_Unlocked1[5].SetActive(false);
			}
			//Buld 2
			if(PlayerPrefs.GetInt("P_Bulb2_1") == 1)
			{
				Bulb_Unlocked2[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Bulb2_2") == 1)
			{
				Bulb_Unlocked2[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Bulb2_3") == 1)
			{
				Bulb_Unlocked2[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Bulb2_4") == 1)
			{
				Bulb_Unlocked2[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Bulb2_5") == 1)
			{
				Bulb_Unlocked2[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Bulb2_6") == 1)
			{
				Bulb_Unlocked2[5].SetActive(false);
			}
			
			
			
			
			//Spray
			if(PlayerPrefs.GetInt("P_Spray_2") == 1)
			{
				// Spray starts at item 2: P_Spray_2 hides entry 0 and P_Spray_6 hides entry 4. No
				// P_Spray_1 is read, so the first spray has no overlay to hide here.
				Spray_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Spray_3") == 1)
			{
				Spray_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Spray_4") == 1)
			{
				Spray_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Spray_5") == 1)
			{
				Spray_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Spray_6") == 1)
			{
				Spray_Unlocked[4].SetActive(false);
			}
			//Wrench
			if(PlayerPrefs.GetInt("P_Wrench_1") == 1)
			{
				// Wrench follows the plain rule: P_Wrench_N hides entry N-1.
				Wrench_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Wrench_2") == 1)
			{
				Wrench_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Wrench_3") == 1)
			{
				Wrench_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Wrench_4") == 1)
			{
				Wrench_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Wrench_5") == 1)
			{
				Wrench_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Wrench_6") == 1)
			{
				Wrench_Unlocked[5].SetActive(false);
			}
			//Welding Gun 1
			if(PlayerPrefs.GetInt("P_WeldingGun_1") == 1)
			{
				// The prefs for this array are named P_WeldingGun_N, not after the array.
				Weld_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_WeldingGun_2") == 1)
			{
				Weld_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_WeldingGun_3") == 1)
			{
				Weld_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_WeldingGun_4") == 1)
			{
				Weld_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_WeldingGun_5") == 1)
			{
				Weld_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_WeldingGun_6") == 1)
			{
				Weld_Unlocked[5].SetActive(false);
			}
			//Hammer 1
			if(PlayerPrefs.GetInt("P_Hammer_1") == 1)
			{
				// P_Hammer_N here belongs to the first body. P_Hammer_2, which hides entry 1, is a
				// different key from P_Hammer_2_2, which is read further down for
				// Hammer2_Unlocked.
				Hammer_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Hammer_2") == 1)
			{
				Hammer_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Hammer_3") == 1)
			{
				Hammer_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Hammer_4") == 1)
			{
				Hammer_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Hammer_5") == 1)
			{
				Hammer_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Hammer_6") == 1)
			{
				Hammer_Unlocked[5].SetActive(false);
			}
			//Brush 1
			if(PlayerPrefs.GetInt("P_Brush_1") == 1)
			{
				// In the same way, P_Brush_2 hides Brush_Unlocked[1], while P_Brush_2_1 further
				// down hides Brush2_Unlocked[0].
				Brush_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Brush_2") == 1)
			{
				Brush_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Brush_3") == 1)
			{
				Brush_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Brush_4") == 1)
			{
				Brush_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Brush_5") == 1)
			{
				Brush_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Brush_6") == 1)
			{
				Brush_Unlocked[5].SetActive(false);
			}
			//Flush
			if(PlayerPrefs.GetInt("P_Flush_2") == 1)
			{
				// Flush is offset like Spray: P_Flush_3 hides entry 1, and Flush_Unlocked needs
				// only five entries.
				Flush_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Flush_3") == 1)
			{
				Flush_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Flush_4") == 1)
			{
				Flush_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Flush_5") == 1)
			{
				Flush_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Flush_6") == 1)
			{
				Flush_Unlocked[4].SetActive(false);
			}
			//Sponge
			if(PlayerPrefs.GetInt("P_Sponge_1") == 1)
			{
				// Sponge and SpongeBig use separate keys, P_Sponge_N and P_SpongeBig_N, each with
				// index N-1.
				Sponge_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Sponge_2") == 1)
			{
				Sponge_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Sponge_3") == 1)
			{
				Sponge_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Sponge_4") == 1)
			{
				Sponge_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Sponge_5") == 1)
			{
				Sponge_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Sponge_6") == 1)
			{
				Sponge_Unlocked[5].SetActive(false);
			}
			//Sponge Big
			if(PlayerPrefs.GetInt("P_SpongeBig_1") == 1)
			{
				// print goes through Debug.Log, so this line logs on every pass while the pref is
				// 1, not only on the frame the item was bought.
				print ("Sponge_Big");
				SpongeBig_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_SpongeBig_2") == 1)
			{
				SpongeBig_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_SpongeBig_3") == 1)
			{
				SpongeBig_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_SpongeBig_4") == 1)
			{
				SpongeBig_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_SpongeBig_5") == 1)
			{
				SpongeBig_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_SpongeBig_6") == 1)
			{
				SpongeBig_Unlocked[5].SetActive(false);
			}
			//Dryer
			if(PlayerPrefs.GetInt("P_Dryer_1") == 1)
			{
				// Dryer, like SpongeBig and Towel, logs its name on each pass in which its first
				// item is bought.
				print ("Dryer");
				Dryer_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Dryer_2") == 1)
			{
				Dryer_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Dryer_3") == 1)
			{
				Dryer_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Dryer_4") == 1)
			{
				Dryer_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Dryer_5") == 1)
			{
				Dryer_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Dryer_6") == 1)
			{
				Dryer_Unlocked[5].SetActive(false);
			}
			//Towel
			if(PlayerPrefs.GetInt("P_Towel_1") == 1)
			{
				print ("Towel");
				Towel_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Towel_2") == 1)
			{
				Towel_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Towel_3") == 1)
			{
				Towel_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Towel_4") == 1)
			{
				Towel_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Towel_5") == 1)
			{
				Towel_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Towel_6") == 1)
			{
				Towel_Unlocked[5].SetActive(false);
			}
			
			
			
			//Hammer 2 Unlocked
			if(PlayerPrefs.GetInt("P_Hammer_2_2") == 1)
			{
				// Hammer2 starts at item 2: P_Hammer_2_5 hides entry 3, and the array needs five
				// entries.
				Hammer2_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Hammer_2_3") == 1)
			{
				Hammer2_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Hammer_2_4") == 1)
			{
				Hammer2_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Hammer_2_5") == 1)
			{
				Hammer2_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Hammer_2_6") == 1)
			{
				Hammer2_Unlocked[4].SetActive(false);
			}
			//Brush 2 Unlocked
			if(PlayerPrefs.GetInt("P_Brush_2_1") == 1)
			{
				// Unlike Hammer2, Brush2 starts at item 1: P_Brush_2_1 hides entry 0 and
				// P_Brush_2_6 hides entry 5.
				Brush2_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Brush_2_2") == 1)
			{
				Brush2_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Brush_2_3") == 1)
			{
				Brush2_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Brush_2_4") == 1)
			{
				Brush2_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Brush_2_5") == 1)
			{
				Brush2_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Brush_2_6") == 1)
			{
				Brush2_Unlocked[5].SetActive(false);
			}
			//Weld 2 Unlocked
			if(PlayerPrefs.GetInt("P_WeldingGun_2_1") == 1)
			{
				// Second-body welding keys are P_WeldingGun_2_N, with index N-1.
				Weld2_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_WeldingGun_2_2") == 1)
			{
				Weld2_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_WeldingGun_2_3") == 1)
			{
				Weld2_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_WeldingGun_2_4") == 1)
			{
				Weld2_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_WeldingGun_2_5") == 1)
			{
				Weld2_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_WeldingGun_2_6") == 1)
			{
				Weld2_Unlocked[5].SetActive(false);
			}
			//Towel 2 Unlocked
			if(PlayerPrefs.GetInt("P_Towel_2_1") == 1)
			{
				// P_Towel_2_N hides Towel2_Unlocked[N-1]. The P_Towel_2 key above is a different
				// key.
				Towel2_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Towel_2_2") == 1)
			{
				Towel2_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Towel_2_3") == 1)
			{
				Towel2_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Towel_2_4") == 1)
			{
				Towel2_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Towel_2_5") == 1)
			{
				Towel2_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Towel_2_6") == 1)
			{
				Towel2_Unlocked[5].SetActive(false);
			}
			
			
			
			
			//Paint Unlocked
			if(PlayerPrefs.GetInt("P_Paint_2") == 1)
			{
				// Paint is offset by two: P_Paint_4 = 1 hides Paint_Unlocked[2], and P_Paint_6
				// hides the last of five entries.
				Paint_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Paint_3") == 1)
			{
				Paint_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Paint_4") == 1)
			{
				Paint_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Paint_5") == 1)
			{
				Paint_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Paint_6") == 1)
			{
				Paint_Unlocked[4].SetActive(false);
			}
			
			
			
			
			//Paint Design Unlocked
			if(PlayerPrefs.GetInt("Paint_Design_1") == 1)
			{
				// Design keys lack the P_ prefix: Paint_Design_1 hides entry 0.
				Paint_Design_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("Paint_Design_2") == 1)
			{
				Paint_Design_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("Paint_Design_3") == 1)
			{
				Paint_Design_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("Paint_Design_4") == 1)
			{
				Paint_Design_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("Paint_Design_5") == 1)
			{
				Paint_Design_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("Paint_Design_6") == 1)
			{
				Paint_Design_Unlocked[5].SetActive(false);
			}
			
			
			//Rims Unlocked
			if(PlayerPrefs.GetInt("P_Rims_1") == 1)
			{
				// Rims through Bottle all follow the plain rule: the group's key with number N
				// hides entry N-1 of a six-entry array.
				Rims_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Rims_2") == 1)
			{
				Rims_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Rims_3") == 1)
			{
				Rims_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Rims_4") == 1)
			{
				Rims_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Rims_5") == 1)
			{
				Rims_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Rims_6") == 1)
			{
				Rims_Unlocked[5].SetActive(false);
			}
			//Stickers Unlocked
			if(PlayerPrefs.GetInt("P_Stickers_1") == 1)
			{
				Stickers_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Stickers_2") == 1)
			{
				Stickers_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Stickers_3") == 1)
			{
				Stickers_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Stickers_4") == 1)
			{
				Stickers_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Stickers_5") == 1)
			{
				Stickers_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Stickers_6") == 1)
			{
				Stickers_Unlocked[5].SetActive(false);
			}
			//Glass Unlocked
			if(PlayerPrefs.GetInt("P_Glass_1") == 1)
			{
				Glass_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Glass_2") == 1)
			{
				Glass_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Glass_3") == 1)
			{
				Glass_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Glass_4") == 1)
			{
				Glass_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Glass_5") == 1)
			{
				Glass_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Glass_6") == 1)
			{
				Glass_Unlocked[5].SetActive(false);
			}
			//Spoilers Unlocked
			if(PlayerPrefs.GetInt("P_Spoilers_1") == 1)
			{
				Spoilers_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Spoilers_2") == 1)
			{
				Spoilers_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Spoilers_3") == 1)
			{
				Spoilers_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Spoilers_4") == 1)
			{
				Spoilers_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Spoilers_5") == 1)
			{
				Spoilers_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Spoilers_6") == 1)
			{
				Spoilers_Unlocked[5].SetActive(false);
			}
			//Bottle Unlocked
			if(PlayerPrefs.GetInt("P_Bottle_1") == 1)
			{
				Bottle_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Bottle_2") == 1)
			{
				Bottle_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Bottle_3") == 1)
			{
				Bottle_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Bottle_4") == 1)
			{
				Bottle_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Bottle_5") == 1)
			{
				Bottle_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Bottle_6") == 1)
			{
				Bottle_Unlocked[5].SetActive(false);
			}
			//Fuel Filling Unlocked
			if(PlayerPrefs.GetInt("P_Fuel_1") == 1)
			{
				// Fuel6 sets only P_Fuel_6. The other five fuel keys are read here the same way,
				// with index N-1.
				FuelFilling_Unlocked[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Fuel_2") == 1)
			{
				FuelFilling_Unlocked[1].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Fuel_3") == 1)
			{
				FuelFilling_Unlocked[2].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Fuel_4") == 1)
			{
				FuelFilling_Unlocked[3].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Fuel_5") == 1)
			{
				FuelFilling_Unlocked[4].SetActive(false);
			}
			if(PlayerPrefs.GetInt("P_Fuel_6") == 1)
			{
				FuelFilling_Unlocked[5].SetActive(false);
			}
			//hand_unlocked
			
			
			if(PlayerPrefs.GetInt("Hand1") == 1)
			{
				// The Hand2 pref below hides Hand[1] and has no link to the separate Hand2 field.
				// Hand4 hides Hand[3], so the Hand array needs four entries.
				Hand[0].SetActive(false);
			}
			if(PlayerPrefs.GetInt("Hand2") == 1)
			{
				Hand[1].SetActive(false);
			}
			// One purchase flag hides all six wheel hands at once, so Wheel_Hand needs six
			// entries.
			if(PlayerPrefs.GetInt("Hand3") == 1)
			{
				Wheel_Hand[0].SetActive(false);
				Wheel_Hand[1].SetActive(false);
				Wheel_Hand[2].SetActive(false);
				Wheel_Hand[3].SetActive(false);
				Wheel_Hand[4].SetActive(false);
				Wheel_Hand[5].SetActive(false);
			}
			if(PlayerPrefs.GetInt("Hand4") == 1)
			{
				Hand[3].SetActive(false);
			}
			
			
			// Cleared only after the whole pass, so one request refreshes every group exactly
			// once.
			CheckUnLocked = false;
		}
		
	}
}

/*
 * Buys spray, wrench, welding-gun and hammer items with the stored "Diamond" balance, then equips
 * the item just bought. Each public handler compares "Diamond" with a fixed price. On success it
 * sends an analytics event, subtracts the price, marks the item owned with a "P_" key and makes it
 * the only selected item of its kind. It then shows the item's scene object and arrow, plays
 * "PannelDown" and uses Invoke to schedule a closer 1.5 seconds later. The closers hide SP_Anim,
 * the item's own panel and Clickable3, while a short balance shows BG_Particle and NotEnoughCredit
 * and changes no stored value.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using System.Collections.Generic;
public partial class Unlocked_Items : MonoBehaviour {
	//Spray 5
	public void Spray5(){
		// The test is inclusive: with exactly 145 diamonds the purchase goes through and leaves 0,
		// while 144 drops to the else branch. PlayerPrefs.GetInt returns 0 for a key that was
		// never set, so with no stored balance this always fails.
		if(PlayerPrefs.GetInt("Diamond")>=145){
			// The event carries an empty parameter dictionary, so only the event name tells which
			// item was bought; each success branch uses its own name.
			Analytics.CustomEvent("ChassisRepairShop_Spray5_Unlocked", new Dictionary<string, object>
			{
				
			});
			// Only the two spray handlers show SprayLevel and fill SprayBarMove to 1.0; the
			// wrench, welding and hammer handlers leave both untouched.
			SprayLevel.SetActive(true);
			SprayBarMove.fillAmount=1.0f;
			// The balance is read again instead of reusing the value from the check; nothing
			// writes it between the two reads, so they agree. Example: 300 diamonds become 155
			// after this spray.
			int Amount=PlayerPrefs.GetInt("Diamond");
			Amount-=145;
			PlayerPrefs.SetInt("Diamond",Amount);
			// P_Spray_5 records ownership and is only ever set to 1 here; the Spray1..Spray6 keys
			// below record which spray is currently selected.
			PlayerPrefs.SetInt("P_Spray_5",1);
			// CheckUnLocked is shared by every handler; each successful purchase sets it true, and
			// no method here clears it.
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			// The sound is skipped only when the stored "B" value is exactly 1; an unset key reads
			// 0, so the clip plays. PlayClipAtPoint creates its own temporary audio source at this
			// object's position, so no AudioSource is needed on this object.
			if(PlayerPrefs.GetInt("B")!=1){
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			// SprayCheck is a static flag on SprayPlayerPref, raised on every spray purchase in
			// this file.
			SprayPlayerPref.SprayCheck=true;
			// The six Spray keys are written as a one-hot set, so exactly one is 1 after this
			// block. Adding a seventh spray means adding its key to every spray handler, or two
			// sprays could both read as selected.
			PlayerPrefs.SetInt("Spray1",0);
			PlayerPrefs.SetInt("Spray2",0);
			PlayerPrefs.SetInt("Spray3",0);
			PlayerPrefs.SetInt("Spray4",0);
			PlayerPrefs.SetInt("Spray5",1);
			PlayerPrefs.SetInt("Spray6",0);
			// SprayTransform and Brush_Arrow1 are shown for either spray and do not depend on
			// which one was bought.
			SprayTransform.SetActive(true);
			Brush_Arrow1.SetActive(true);
			// Requires an Animation component on SprayAnim with a clip named "PannelDown"; without
			// the component GetComponent returns null and the Play call throws.
			SprayAnim.GetComponent<Animation>().Play("PannelDown");
			// Invoke looks up Spray_Cross1 by its string name, so renaming that method without
			// changing this string leaves the panel open, with no compile error. The panel closes
			// 1.5 seconds after the animation starts.
			Invoke("Spray_Cross1",1.5f);
		}else{
			// The failure branch only shows feedback objects and leaves the balance and every item
			// key unchanged; no method here hides NotEnoughCredit or BG_Particle again.
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
			{
				
			});
			NotEnoughCredit.SetActive(true);
		}
	}
	
	//Spray 6
	public void Spray6(){
		// Same flow as Spray5 with a price of 190; 200 diamonds leave 10.
		if(PlayerPrefs.GetInt("Diamond")>=190){
			Analytics.CustomEvent("ChassisRepairShop_Spray6_Unlocked", new Dictionary<string, object>
			{
				
			});
			SprayLevel.SetActive(true);
			SprayBarMove.fillAmount=1.0f;
			int Amount=PlayerPrefs.GetInt("Diamond");
			Amount-=190;
			PlayerPrefs.SetInt("Diamond",Amount);
			PlayerPrefs.SetInt("P_Spray_6",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1){
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			SprayPlayerPref.SprayCheck=true;
			// Spray6 is now the single key set to 1, so a previously selected Spray5 is cleared.
			PlayerPrefs.SetInt("Spray1",0);
			PlayerPrefs.SetInt("Spray2",0);
			PlayerPrefs.SetInt("Spray3",0);
			PlayerPrefs.SetInt("Spray4",0);
			PlayerPrefs.SetInt("Spray5",0);
			PlayerPrefs.SetInt("Spray6",1);
			SprayTransform.SetActive(true);
			Brush_Arrow1.SetActive(true);
			SprayAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Spray_Cross1",1.5f);
		}else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
			{
				
			});
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Closer for both spray purchases, run by Invoke 1.5 seconds after either one; it hides
	/// SprayPannel along with the shared SP_Anim and Clickable3.
	/// </summary>
	void Spray_Cross1(){
		SP_Anim.SetActive(false);
		SprayPannel.SetActive(false);
		Clickable3.SetActive(false);
	}
	
	//Wrench 1
	public void Wrench1(){
		// Wrench purchases follow the spray flow without SprayLevel or SprayBarMove; prices rise
		// from 55 here to 250 for Wrench6.
		if(PlayerPrefs.GetInt("Diamond")>=55){
			Analytics.CustomEvent("ChassisRepairShop_Wrench1_Unlocked", new Dictionary<string, object>
			{
				
			});
			int Amount=PlayerPrefs.GetInt("Diamond");
			Amount-=55;
			PlayerPrefs.SetInt("Diamond",Amount);
			PlayerPrefs.SetInt("P_Wrench_1",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1){
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			// Raises the static WrenchCheck flag on WrenchPlayerPref; spray purchases never touch
			// it.
			WrenchPlayerPref.WrenchCheck=true;
			// One-hot over Wrench1..Wrench6, with Wrench1 as the single 1.
			PlayerPrefs.SetInt("Wrench1",1);
			PlayerPrefs.SetInt("Wrench2",0);
			PlayerPrefs.SetInt("Wrench3",0);
			PlayerPrefs.SetInt("Wrench4",0);
			PlayerPrefs.SetInt("Wrench5",0);
			PlayerPrefs.SetInt("Wrench6",0);
			// Shows the wrench object and its arrow and hides Brush_Arrow1, so after a wrench
			// purchase the brush arrow is no longer shown.
			WrenchTransform.SetActive(true);
			WrenchArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchAnim.GetComponent<Animation>().Play("PannelDown");
			// Wrench_Pannel is matched by its string name and closes WrenchPannel.
			Invoke("Wrench_Pannel",1.5f);
		}else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
			{
				
			});
			NotEnoughCredit.SetActive(true);
		}
	}
	//Wrench 2
	public void Wrench2(){
		// Price 80: with 79 diamonds this fails, and with 80 it succeeds and leaves 0.
		if(PlayerPrefs.GetInt("Diamond")>=80){
			Analytics.CustomEvent("ChassisRepairShop_Wrench2_Unlocked", new Dictionary<string, object>
			{
				
			});
			int Amount=PlayerPrefs.GetInt("Diamond");
			Amount-=80;
			PlayerPrefs.SetInt("Diamond",Amount);
			PlayerPrefs.SetInt("P_Wrench_2",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1){
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			WrenchPlayerPref.WrenchCheck=true;
			PlayerPrefs.SetInt("Wrench1",0);
			PlayerPrefs.SetInt("Wrench2",1);
			PlayerPrefs.SetInt("Wrench3",0);
			PlayerPrefs.SetInt("Wrench4",0);
			PlayerPrefs.SetInt("Wrench5",0);
			PlayerPrefs.SetInt("Wrench6",0);
			WrenchTransform.SetActive(true);
			WrenchArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Wrench_Pannel",1.5f);
		}else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
			{
				
			});
			NotEnoughCredit.SetActive(true);
		}
	}
	//Wrench 3
	public void Wrench3(){
		// Price 100; otherwise the same as Wrench1, except that Wrench3 is the selected key.
		if(PlayerPrefs.GetInt("Diamond")>=100){
			Analytics.CustomEvent("ChassisRepairShop_Wrench3_Unlocked", new Dictionary<string, object>
			{
				
			});
			int Amount=PlayerPrefs.GetInt("Diamond");
			Amount-=100;
			PlayerPrefs.SetInt("Diamond",Amount);
			PlayerPrefs.SetInt("P_Wrench_3",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1){
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			WrenchPlayerPref.WrenchCheck=true;
			PlayerPrefs.SetInt("Wrench1",0);
			PlayerPrefs.SetInt("Wrench2",0);
			PlayerPrefs.SetInt("Wrench3",1);
			PlayerPrefs.SetInt("Wrench4",0);
			PlayerPrefs.SetInt("Wrench5",0);
			PlayerPrefs.SetInt("Wrench6",0);
			WrenchTransform.SetActive(true);
			WrenchArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Wrench_Pannel",1.5f);
		}else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
			{
				
			});
			NotEnoughCredit.SetActive(true);
		}
	}
	//Wrench 4
	public void Wrench4(){
		// Price 145, the same as Spray5.
		if(PlayerPrefs.GetInt("Diamond")>=145){
			Analytics.CustomEvent("ChassisRepairShop_Wrench4_Unlocked", new Dictionary<string, object>
			{
				
			});
			int Amount=PlayerPrefs.GetInt("Diamond");
			Amount-=145;
			PlayerPrefs.SetInt("Diamond",Amount);
			PlayerPrefs.SetInt("P_Wrench_4",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1){
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			WrenchPlayerPref.WrenchCheck=true;
			PlayerPrefs.SetInt("Wrench1",0);
			PlayerPrefs.SetInt("Wrench2",0);
			PlayerPrefs.SetInt("Wrench3",0);
			PlayerPrefs.SetInt("Wrench4",1);
			PlayerPrefs.SetInt("Wrench5",0);
			PlayerPrefs.SetInt("Wrench6",0);
			WrenchTransform.SetActive(true);
			WrenchArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Wrench_Pannel",1.5f);
		}else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
			{
				
			});
			NotEnoughCredit.SetActive(true);
		}
	}
	//Wrench 5
	public void Wrench5(){
		// Price 195; 200 diamonds leave 5.
		if(PlayerPrefs.GetInt("Diamond")>=195){
			Analytics.CustomEvent("ChassisRepairShop_Wrench5_Unlocked", new Dictionary<string, object>
			{
				
			});
			int Amount=PlayerPrefs.GetInt("Diamond");
			Amount-=195;
			PlayerPrefs.SetInt("Diamond",Amount);
			PlayerPrefs.SetInt("P_Wrench_5",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1){
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			WrenchPlayerPref.WrenchCheck=true;
			PlayerPrefs.SetInt("Wrench1",0);
			PlayerPrefs.SetInt("Wrench2",0);
			PlayerPrefs.SetInt("Wrench3",0);
			PlayerPrefs.SetInt("Wrench4",0);
			PlayerPrefs.SetInt("Wrench5",1);
			PlayerPrefs.SetInt("Wrench6",0);
			WrenchTransform.SetActive(true);
			WrenchArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Wrench_Pannel",1.5f);
		}else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
			{
				
			});
			NotEnoughCredit.SetActive(true);
		}
	}
	//Wrench 6
	public void Wrench6(){
		// Price 250, the highest price in this file.
		if(PlayerPrefs.GetInt("Diamond")>=250){
			Analytics.CustomEvent("ChassisRepairShop_Wrench6_Unlocked", new Dictionary<string, object>
			{
				
			});
			int Amount=PlayerPrefs.GetInt("Diamond");
			Amount-=250;
			PlayerPrefs.SetInt("Diamond",Amount);
			PlayerPrefs.SetInt("P_Wrench_6",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1){
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			WrenchPlayerPref.WrenchCheck=true;
			PlayerPrefs.SetInt("Wrench1",0);
			PlayerPrefs.SetInt("Wrench2",0);
			PlayerPrefs.SetInt("Wrench3",0);
			PlayerPrefs.SetInt("Wrench4",0);
			PlayerPrefs.SetInt("Wrench5",0);
			PlayerPrefs.SetInt("Wrench6",1);
			WrenchTransform.SetActive(true);
			WrenchArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Wrench_Pannel",1.5f);
		}else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
			{
				
			});
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Closer scheduled by all six wrench handlers; it hides WrenchPannel plus the shared SP_Anim
	/// and Clickable3.
	/// </summary>
	void Wrench_Pannel(){
		SP_Anim.SetActive(false);
		WrenchPannel.SetActive(false);
		Clickable3.SetActive(false);
	}
	
	//Welding 1
	public void WeldingGun1(){
		// Welding guns cost 80 to 220 and follow the wrench flow. Selection keys use the prefix
		// Weld (Weld1..Weld6), while ownership keys use P_WeldingGun_N.
		if(PlayerPrefs.GetInt("Diamond")>=80){
			Analytics.CustomEvent("ChassisRepairShop_WeldingGun1_Unlocked", new Dictionary<string, object>
			{
				
			});
			int Amount=PlayerPrefs.GetInt("Diamond");
			Amount-=80;
			PlayerPrefs.SetInt("Diamond",Amount);
			PlayerPrefs.SetInt("P_WeldingGun_1",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1){
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			// The class is spelled WeldingPlayerpref, with a lowercase p, unlike SprayPlayerPref
			// and WrenchPlayerPref.
			WeldingPlayerpref.WeldingCheck=true;
			PlayerPrefs.SetInt("Weld1",1);
			PlayerPrefs.SetInt("Weld2",0);
			PlayerPrefs.SetInt("Weld3",0);
			PlayerPrefs.SetInt("Weld4",0);
			PlayerPrefs.SetInt("Weld5",0);
			PlayerPrefs.SetInt("Weld6",0);
			WeldTransform.SetActive(true);
			// Shows the weld arrow and hides both the brush and wrench arrows, so only the welding
			// arrow remains of the three.
			WeldArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchArrow1.SetActive(false);
			WeldAnim.GetComponent<Animation>().Play("PannelDown");
			// Weld_Pannel is matched by name and hides WeldPannel after the delay.
			Invoke("Weld_Pannel",1.5f);
		}else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
			{
				
			});
			NotEnoughCredit.SetActive(true);
		}
	}
	//Welding 2
	public void WeldingGun2(){
		// Price 105; Weld2 becomes the single selected weld key.
		if(PlayerPrefs.GetInt("Diamond")>=105){
			Analytics.CustomEvent("ChassisRepairShop_WeldingGun2_Unlocked", new Dictionary<string, object>
			{
				
			});
			int Amount=PlayerPrefs.GetInt("Diamond");
			Amount-=105;
			PlayerPrefs.SetInt("Diamond",Amount);
			PlayerPrefs.SetInt("P_WeldingGun_2",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1){
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			WeldingPlayerpref.WeldingCheck=true;
			PlayerPrefs.SetInt("Weld1",0);
			PlayerPrefs.SetInt("Weld2",1);
			PlayerPrefs.SetInt("Weld3",0);
			PlayerPrefs.SetInt("Weld4",0);
			PlayerPrefs.SetInt("Weld5",0);
			PlayerPrefs.SetInt("Weld6",0);
			WeldTransform.SetActive(true);
			WeldArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchArrow1.SetActive(false);
			WeldAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Weld_Pannel",1.5f);
		}else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
			{
				
			});
			NotEnoughCredit.SetActive(true);
		}
	}
	//Welding 3
	public void WeldingGun3(){
		// Price 116: 120 diamonds leave 4.
		if(PlayerPrefs.GetInt("Diamond")>=116){
			Analytics.CustomEvent("ChassisRepairShop_WeldingGun3_Unlocked", new Dictionary<string, object>
			{
				
			});
			int Amount=PlayerPrefs.GetInt("Diamond");
			Amount-=116;
			PlayerPrefs.SetInt("Diamond",Amount);
			PlayerPrefs.SetInt("P_WeldingGun_3",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1){
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			WeldingPlayerpref.WeldingCheck=true;
			PlayerPrefs.SetInt("Weld1",0);
			PlayerPrefs.SetInt("Weld2",0);
			PlayerPrefs.SetInt("Weld3",1);
			PlayerPrefs.SetInt("Weld4",0);
			PlayerPrefs.SetInt("Weld5",0);
			PlayerPrefs.SetInt("Weld6",0);
			WeldTransform.SetActive(true);
			WeldArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchArrow1.SetActive(false);
			WeldAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Weld_Pannel",1.5f);
		}else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
			{
				
			});
			NotEnoughCredit.SetActive(true);
		}
	}
	//Welding 4
	public void WeldingGun4(){
		// Price 135; Weld4 becomes the selected key.
		if(PlayerPrefs.GetInt("Diamond")>=135){
			Analytics.CustomEvent("ChassisRepairShop_WeldingGun4_Unlocked", new Dictionary<string, object>
			{
				
			});
			int Amount=PlayerPrefs.GetInt("Diamond");
			Amount-=135;
			PlayerPrefs.SetInt("Diamond",Amount);
			PlayerPrefs.SetInt("P_WeldingGun_4",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1){
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			WeldingPlayerpref.WeldingCheck=true;
			PlayerPrefs.SetInt("Weld1",0);
			PlayerPrefs.SetInt("Weld2",0);
			PlayerPrefs.SetInt("Weld3",0);
			PlayerPrefs.SetInt("Weld4",1);
			PlayerPrefs.SetInt("Weld5",0);
			PlayerPrefs.SetInt("Weld6",0);
			WeldTransform.SetActive(true);
			WeldArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchArrow1.SetActive(false);
			WeldAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Weld_Pannel",1.5f);
		}else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
			{
				
			});
			NotEnoughCredit.SetActive(true);
		}
	}
	//Welding 5
	public void WeldingGun5(){
		// Price 170; Weld5 becomes the selected key.
		if(PlayerPrefs.GetInt("Diamond")>=170){
			Analytics.CustomEvent("ChassisRepairShop_WeldingGun5_Unlocked", new Dictionary<string, object>
			{
				
			});
			int Amount=PlayerPrefs.GetInt("Diamond");
			Amount-=170;
			PlayerPrefs.SetInt("Diamond",Amount);
			PlayerPrefs.SetInt("P_WeldingGun_5",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1){
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			WeldingPlayerpref.WeldingCheck=true;
			PlayerPrefs.SetInt("Weld1",0);
			PlayerPrefs.SetInt("Weld2",0);
			PlayerPrefs.SetInt("Weld3",0);
			PlayerPrefs.SetInt("Weld4",0);
			PlayerPrefs.SetInt("Weld5",1);
			PlayerPrefs.SetInt("Weld6",0);
			WeldTransform.SetActive(true);
			WeldArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchArrow1.SetActive(false);
			WeldAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Weld_Pannel",1.5f);
		}else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
			{
				
			});
			NotEnoughCredit.SetActive(true);
		}
	}
	//Welding 6
	public void WeldingGun6(){
		// Price 220; only Weld6 is set to 1 below.
		if(PlayerPrefs.GetInt("Diamond")>=220){
			Analytics.CustomEvent("ChassisRepairShop_WeldingGun6_Unlocked", new Dictionary<string, object>
			{
				
			});
			int Amount=PlayerPrefs.GetInt("Diamond");
			Amount-=220;
			PlayerPrefs.SetInt("Diamond",Amount);
			PlayerPrefs.SetInt("P_WeldingGun_6",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1){
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			WeldingPlayerpref.WeldingCheck=true;
			PlayerPrefs.SetInt("Weld1",0);
			PlayerPrefs.SetInt("Weld2",0);
			PlayerPrefs.SetInt("Weld3",0);
			PlayerPrefs.SetInt("Weld4",0);
			PlayerPrefs.SetInt("Weld5",0);
			PlayerPrefs.SetInt("Weld6",1);
			WeldTransform.SetActive(true);
			WeldArrow1.SetActive(true);
			Brush_Arrow1.SetActive(false);
			WrenchArrow1.SetActive(false);
			WeldAnim.GetComponent<Animation>().Play("PannelDown");
			Invoke("Weld_Pannel",1.5f);
		}else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
			{
				
			});
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Shared closer for the six welding handlers, run by Invoke 1.5 seconds after a purchase.
	/// </summary>
	void Weld_Pannel(){
		SP_Anim.SetActive(false);
		WeldPannel.SetActive(false);
		Clickable3.SetActive(false);
	}
	
	//Hammer 1
	public void Hammer1(){
		// Price 50, the lowest in this file. This follows the welding flow, using Hammer keys and
		// the HammerPlayerpref flag.
		if(PlayerPrefs.GetInt("Diamond")>=50){
			Analytics.CustomEvent("ChassisRepairShop_Hammer1_Unlocked", new Dictionary<string, object>
			{
				
			});
			int Amount=PlayerPrefs.GetInt("Diamond");
			Amount-=50;
			PlayerPrefs.SetInt("Diamond",Amount);
			PlayerPrefs.SetInt("P_Hammer_1",1);
			CheckUnLocked=true;
			SP_Anim.SetActive(true);
			if(PlayerPrefs.GetInt("B")!=1){
				AudioSource.PlayClipAtPoint(PannelOut,transform.position);
			}
			// Sets the static HammerCheck flag, then makes Hammer1 the single selected hammer key;
			// Hammer2..Hammer6 are zeroed so any earlier hammer selection is cleared.
			HammerPlayerpref.HammerCheck=true;
			PlayerPrefs.SetInt("Hammer1",1);
			PlayerPrefs.SetInt("Hammer2",0);
			PlayerPrefs.SetInt("Hammer3",0);
			PlayerPrefs.SetInt("Hammer4",0);
			PlayerPrefs.SetInt("Hammer5",0);
			PlayerPrefs.SetInt("Hammer6",0);
			HammerTransform.SetActive(true);
			// Shows HammerArrow1 and hides the weld, brush and wrench arrows, so HammerArrow1 is
			// the only one of these four arrows left visible.
			HammerArrow1.SetActive(true);
			WeldArrow1.SetActive(false);
			Brush_Arrow1.SetActive(false);
			WrenchArrow1.SetActive(false);
			HammerAnim.GetComponent<Animation>().Play("PannelDown");
			// Hammer_Pannel is scheduled by name and closes HammerPannel after 1.5 seconds.
			Invoke("Hammer_Pannel",1.5f);
		}else{
			BG_Particle.SetActive(true);
			Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
			{
				
			});
			NotEnoughCredit.SetActive(true);
		}
	}
	/// <summary>
	/// Closes the hammer panel 1.5 seconds after a hammer purchase, like the wrench and welding
	/// closers.
	/// </summary>
	void Hammer_Pannel(){
		// SP_Anim and Clickable3 are shared by all four closers. If another purchase runs within
		// the 1.5 seconds, this call also hides the SP_Anim that purchase just showed.
		SP_Anim.SetActive(false);
		HammerPannel.SetActive(false);
		Clickable3.SetActive(false);
	}
}

/*
 * Runs the purchase buttons for two bulb shops and a spray shop, with the diamond balance and all
 * ownership and selection flags kept in PlayerPrefs. Each buy method has the same shape. It checks
 * the balance against a fixed price, deducts the price and marks the item owned. It then writes a
 * one-hot set of selection keys, sets CheckUnLocked, shows SP_Anim and changes scene objects,
 * plays a "PannelDown" clip and schedules a close method by name 1.5 s later. If the balance is
 * short, it only shows the not-enough-credit panel and writes nothing to PlayerPrefs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Stores;
using UnityEngine.Analytics;

public partial class Unlocked_Items : MonoBehaviour
{
    /// <summary>
    /// Buys item 5 of the first bulb shop for 390 diamonds. The check is inclusive, so a balance of
    /// exactly 390 succeeds and leaves 0. A balance of 400 leaves 10, and a balance of 389 goes to
    /// the else branch with nothing deducted.
    /// </summary>
    public void Bulb5()
	{

		// PlayerPrefs.GetInt returns 0 for a missing key, so a player with no saved "Diamond"
		// value always lands in the not-enough-credit branch.
		if (PlayerPrefs.GetInt ("Diamond") >= 390) {
			Analytics.CustomEvent ("ElectricianShop_1_Bulb5_Unlocked", new Dictionary<string, object> { });
			// The balance is read again here rather than reused from the check. Because the check
			// already passed, the result of the subtraction can never be negative.
			int diamondValue = PlayerPrefs.GetInt ("Diamond");
			diamondValue = diamondValue - 390;
			PlayerPrefs.SetInt ("Diamond", diamondValue);
			// "P_Bulb_5" is the lasting ownership flag. It is kept apart from the "Bulb1".."Bulb6"
			// keys below, which only record which bulb is currently chosen.
			PlayerPrefs.SetInt ("P_Bulb_5", 1);

			// CheckUnLocked is a field shared by the whole class. Every successful purchase in
			// this file sets it to true, and none of the methods here clears it.
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			// The sound plays for any value of "B" other than 1, including a missing key, which
			// reads as 0.
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			// This is a static field on another type that the first bulb shop methods set on
			// purchase.
			Bulb_PlayerPref1.BulbCheck = true;
			Button_L.SetActive (true);
			B_Hand2.SetActive (true);
			BulbButton_2.SetActive (true);

			// Selected and NotSelected are parallel arrays used as a toggle pair. At index 4 (this
			// bulb) Selected is shown and NotSelected is hidden, and every other index is the
			// reverse. Both arrays need at least six elements, or this throws
			// IndexOutOfRangeException.
			Selected [0].SetActive (false);
			Selected [1].SetActive (false);
			Selected [2].SetActive (false);
			Selected [3].SetActive (false);
			Selected [4].SetActive (true);
			Selected [5].SetActive (false);
			NotSelected [0].SetActive (true);
			NotSelected [1].SetActive (true);
			NotSelected [2].SetActive (true);
			NotSelected [3].SetActive (true);
			NotSelected [4].SetActive (false);
			NotSelected [5].SetActive (true);

			// After this block exactly one of "Bulb1".."Bulb6" holds 1, so the saved choice
			// matches the Selected index set above.
			PlayerPrefs.SetInt ("Bulb1", 0);
			PlayerPrefs.SetInt ("Bulb2", 0);
			PlayerPrefs.SetInt ("Bulb3", 0);
			PlayerPrefs.SetInt ("Bulb4", 0);
			PlayerPrefs.SetInt ("Bulb5", 1);
			PlayerPrefs.SetInt ("Bulb6", 0);
			// The object must carry an Animation component with a clip named "PannelDown". If the
			// component is missing, GetComponent returns null and this line throws.
			BulbPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			// Invoke looks up the method by its string name, so renaming BulbClosePannel without
			// changing this string makes the panel stay open.
			Invoke ("BulbClosePannel", 1.5f);
		}
		else {
			// The failure path only turns on UI objects and sends an analytics event. The balance
			// and all keys stay unchanged, so a failed tap can be repeated.
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> { } );
			NotEnoughCredit.SetActive (true);
		}
	}
	/// <summary>
	/// This does the same as Bulb5 for item 6 at a price of 500, with index 5 as the chosen slot. A
	/// balance of 500 leaves 0, and a balance of 499 fails.
	/// </summary>
	public void Bulb6()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 500) {
			Analytics.CustomEvent ("ElectricianShop_1_Bulb6_Unlocked", new Dictionary<string, object> { });
			int diamondValue = PlayerPrefs.GetInt ("Diamond");
			diamondValue = diamondValue - 500;
			PlayerPrefs.SetInt ("Diamond", diamondValue);
			PlayerPrefs.SetInt ("P_Bulb_6", 1);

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
			Selected [3].SetActive (false);
			Selected [4].SetActive (false);
			Selected [5].SetActive (true);
			NotSelected [0].SetActive (true);
			NotSelected [1].SetActive (true);
			NotSelected [2].SetActive (true);
			NotSelected [3].SetActive (true);
			NotSelected [4].SetActive (true);
			NotSelected [5].SetActive (false);

			PlayerPrefs.SetInt ("Bulb1", 0);
			PlayerPrefs.SetInt ("Bulb2", 0);
			PlayerPrefs.SetInt ("Bulb3", 0);
			PlayerPrefs.SetInt ("Bulb4", 0);
			PlayerPrefs.SetInt ("Bulb5", 0);
			PlayerPrefs.SetInt ("Bulb6", 1);
			BulbPannelAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("BulbClosePannel", 1.5f);
		}
		else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> { } );
			NotEnoughCredit.SetActive (true);
		}
	}

	/// <summary>
	/// Runs 1.5 s after a first-shop purchase, once the "PannelDown" clip has had time to play. It
	/// hides SP_Anim, which the purchase turned on, along with Clickable2 and the first bulb panel.
	/// </summary>
	void BulbClosePannel()
	{
		SP_Anim.SetActive (false);
		Clickable2.SetActive (false);
		BulbPannel.SetActive (false);
	}

	/// <summary>
	/// Buys item 1 of the second bulb shop for 20 diamonds; for example, 25 leaves 5. This shop
	/// keeps its own flags, "P_Bulb2_n" and "2Bulb1".."2Bulb6", so its selection never overwrites
	/// the first shop's "Bulb" keys.
	/// </summary>
	public void Bulb_1()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 20) {
			Analytics.CustomEvent ("ElectricianShop_2_Bulb1_Unlocked", new Dictionary<string, object> { });
			
			int diamondValue = PlayerPrefs.GetInt ("Diamond");
			diamondValue = diamondValue - 20;
			PlayerPrefs.SetInt ("Diamond", diamondValue);
			PlayerPrefs.SetInt ("P_Bulb2_1", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			// Instead of updating selection icons, a second-shop purchase moves the scene on. It
			// shows the arrow guides, enables the SpriteRenderer on all eight screw objects and
			// activates both CarFront objects.
			B_Arrow1.SetActive (true);
			ScrewArrow_Repeat.SetActive (true);
			ScrewRightD1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewRightD2.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeftD1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeftD2.GetComponent<SpriteRenderer> ().enabled = true;

			ScrewRight1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewRight2.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeft1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeft2.GetComponent<SpriteRenderer> ().enabled = true;
			CarFront1.SetActive (true);
			CarFront2.SetActive (true);
			// Enabling this collider lets CarFront1Nut take part in 2D physics hit tests again.
			CarFront1Nut.GetComponent<PolygonCollider2D> ().enabled = true;
			B_Screw.SetActive (true);
			B_ScrewPannelGrey.SetActive (false);
			B_G.SetActive (true);
			Bulb_PlayerPref2.BulbCheck = true;
			// This is a one-hot write, leaving only "2Bulb1" at 1.
			PlayerPrefs.SetInt ("2Bulb1", 1);
			PlayerPrefs.SetInt ("2Bulb2", 0);
			PlayerPrefs.SetInt ("2Bulb3", 0);
			PlayerPrefs.SetInt ("2Bulb4", 0);
			PlayerPrefs.SetInt ("2Bulb5", 0);
			PlayerPrefs.SetInt ("2Bulb6", 0);
			// The second shop uses its own animation object and its own close method,
			// BulbClosePannel2, scheduled 1.5 s later.
			BulbPannelAnim_2.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("BulbClosePannel2", 1.5f);
		}
		else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> { } );
			NotEnoughCredit.SetActive (true);
		}
	}
	/// <summary>
	/// This is the same as Bulb_1 for item 2 at a price of 50. A balance of 60 leaves 10, and the
	/// one-hot write leaves only "2Bulb2" at 1.
	/// </summary>
	public void Bulb_2()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 50) {
			Analytics.CustomEvent ("ElectricianShop_2_Bulb2_Unlocked", new Dictionary<string, object> { });
			int diamondValue = PlayerPrefs.GetInt ("Diamond");
			diamondValue = diamondValue - 50;
			PlayerPrefs.SetInt ("Diamond", diamondValue);
			PlayerPrefs.SetInt ("P_Bulb2_2", 1);

			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			B_Arrow1.SetActive (true);
			ScrewArrow_Repeat.SetActive (true);
			ScrewRightD1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewRightD2.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeftD1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeftD2.GetComponent<SpriteRenderer> ().enabled = true;

			ScrewRight1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewRight2.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeft1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeft2.GetComponent<SpriteRenderer> ().enabled = true;
			CarFront1.SetActive (true);
			CarFront2.SetActive (true);
			CarFront1Nut.GetComponent<PolygonCollider2D> ().enabled = true;
			B_Screw.SetActive (true);
			B_ScrewPannelGrey.SetActive (false);
			B_G.SetActive (true);
			Bulb_PlayerPref2.BulbCheck = true;
			PlayerPrefs.SetInt ("2Bulb1", 0);
			PlayerPrefs.SetInt ("2Bulb2", 1);
			PlayerPrefs.SetInt ("2Bulb3", 0);
			PlayerPrefs.SetInt ("2Bulb4", 0);
			PlayerPrefs.SetInt ("2Bulb5", 0);
			PlayerPrefs.SetInt ("2Bulb6", 0);
			BulbPannelAnim_2.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("BulbClosePannel2", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> { } );
			NotEnoughCredit.SetActive (true);
		}
	}
	/// <summary>
	/// This is the same as Bulb_1 for item 3 at a price of 100. The arrows are turned on before the
	/// sound check here, which gives the same end state because none of these steps reads another's
	/// result.
	/// </summary>
	public void Bulb_3()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 100) {
			Analytics.CustomEvent ("ElectricianShop_2_Bulb3_Unlocked", new Dictionary<string, object> { });
			int diamondValue = PlayerPrefs.GetInt ("Diamond");
			diamondValue = diamondValue - 100;
			PlayerPrefs.SetInt ("Diamond", diamondValue);
			PlayerPrefs.SetInt ("P_Bulb2_3", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			B_Arrow1.SetActive (true);
			ScrewArrow_Repeat.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			ScrewRightD1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewRightD2.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeftD1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeftD2.GetComponent<SpriteRenderer> ().enabled = true;

			ScrewRight1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewRight2.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeft1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeft2.GetComponent<SpriteRenderer> ().enabled = true;
			CarFront1.SetActive (true);
			CarFront2.SetActive (true);
			CarFront1Nut.GetComponent<PolygonCollider2D> ().enabled = true;
			B_Screw.SetActive (true);
			Bulb_PlayerPref2.BulbCheck = true;
			B_ScrewPannelGrey.SetActive (false);
			B_G.SetActive (true);
			PlayerPrefs.SetInt ("2Bulb1", 0);
			PlayerPrefs.SetInt ("2Bulb2", 0);
			PlayerPrefs.SetInt ("2Bulb3", 1);
			PlayerPrefs.SetInt ("2Bulb4", 0);
			PlayerPrefs.SetInt ("2Bulb5", 0);
			PlayerPrefs.SetInt ("2Bulb6", 0);
			BulbPannelAnim_2.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("BulbClosePannel2", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> { } );
			NotEnoughCredit.SetActive (true);
		}
	}
	/// <summary>
	/// This is the same as Bulb_1 for item 4 at a price of 145. A balance of 150 leaves 5, and only
	/// "2Bulb4" ends at 1.
	/// </summary>
	public void Bulb_4()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 145) {
			Analytics.CustomEvent ("ElectricianShop_2_Bulb4_Unlocked", new Dictionary<string, object> { });
			int diamondValue = PlayerPrefs.GetInt ("Diamond");
			diamondValue = diamondValue - 145;
			PlayerPrefs.SetInt ("Diamond", diamondValue);
			PlayerPrefs.SetInt ("P_Bulb2_4", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			B_Arrow1.SetActive (true);
			ScrewArrow_Repeat.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			ScrewRightD1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewRightD2.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeftD1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeftD2.GetComponent<SpriteRenderer> ().enabled = true;

			ScrewRight1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewRight2.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeft1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeft2.GetComponent<SpriteRenderer> ().enabled = true;

			CarFront1.SetActive (true);
			CarFront2.SetActive (true);
			CarFront1Nut.GetComponent<PolygonCollider2D> ().enabled = true;
			Bulb_PlayerPref2.BulbCheck = true;
			B_Screw.SetActive (true);
			B_ScrewPannelGrey.SetActive (false);
			B_G.SetActive (true);
			PlayerPrefs.SetInt ("2Bulb1", 0);
			PlayerPrefs.SetInt ("2Bulb2", 0);
			PlayerPrefs.SetInt ("2Bulb3", 0);
			PlayerPrefs.SetInt ("2Bulb4", 1);
			PlayerPrefs.SetInt ("2Bulb5", 0);
			PlayerPrefs.SetInt ("2Bulb6", 0);
			BulbPannelAnim_2.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("BulbClosePannel2", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> { } );
			NotEnoughCredit.SetActive (true);
		}
	}
	/// <summary>
	/// This is the same as Bulb_1 for item 5 at a price of 195. A balance of 200 leaves 5, and only
	/// "2Bulb5" ends at 1.
	/// </summary>
	public void Bulb_5()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 195) {
			Analytics.CustomEvent ("ElectricianShop_2_Bulb5_Unlocked", new Dictionary<string, object> { });
			int diamondValue = PlayerPrefs.GetInt ("Diamond");
			diamondValue = diamondValue - 195;
			PlayerPrefs.SetInt ("Diamond", diamondValue);
			PlayerPrefs.SetInt ("P_Bulb2_5", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			B_Arrow1.SetActive (true);
			ScrewArrow_Repeat.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			ScrewRightD1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewRightD2.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeftD1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeftD2.GetComponent<SpriteRenderer> ().enabled = true;

			ScrewRight1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewRight2.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeft1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeft2.GetComponent<SpriteRenderer> ().enabled = true;
			CarFront1.SetActive (true);
			CarFront2.SetActive (true);
			CarFront1Nut.GetComponent<PolygonCollider2D> ().enabled = true;
			B_Screw.SetActive (true);
			Bulb_PlayerPref2.BulbCheck = true;
			B_ScrewPannelGrey.SetActive (false);
			B_G.SetActive (true);
			PlayerPrefs.SetInt ("2Bulb1", 0);
			PlayerPrefs.SetInt ("2Bulb2", 0);
			PlayerPrefs.SetInt ("2Bulb3", 0);
			PlayerPrefs.SetInt ("2Bulb4", 0);
			PlayerPrefs.SetInt ("2Bulb5", 1);
			PlayerPrefs.SetInt ("2Bulb6", 0);
			BulbPannelAnim_2.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("BulbClosePannel2", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> { } );
			NotEnoughCredit.SetActive (true);
		}
	}
	/// <summary>
	/// This is the same as Bulb_1 for item 6 at a price of 250, the highest price in this shop. A
	/// balance of 249 fails, and 250 leaves 0.
	/// </summary>
	public void Bulb_6()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 250) {
			Analytics.CustomEvent ("ElectricianShop_2_Bulb6_Unlocked", new Dictionary<string, object> { });
			int diamondValue = PlayerPrefs.GetInt ("Diamond");
			diamondValue = diamondValue - 250;
			PlayerPrefs.SetInt ("Diamond", diamondValue);
			PlayerPrefs.SetInt ("P_Bulb2_6", 1);
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			B_Arrow1.SetActive (true);
			ScrewArrow_Repeat.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			ScrewRightD1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewRightD2.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeftD1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeftD2.GetComponent<SpriteRenderer> ().enabled = true;

			ScrewRight1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewRight2.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeft1.GetComponent<SpriteRenderer> ().enabled = true;
			ScrewLeft2.GetComponent<SpriteRenderer> ().enabled = true;
			CarFront1.SetActive (true);
			CarFront2.SetActive (true);
			CarFront1Nut.GetComponent<PolygonCollider2D> ().enabled = true;
			B_Screw.SetActive (true);
			B_ScrewPannelGrey.SetActive (false);
			B_G.SetActive (true);
			Bulb_PlayerPref2.BulbCheck = true;
			PlayerPrefs.SetInt ("2Bulb1", 0);
			PlayerPrefs.SetInt ("2Bulb2", 0);
			PlayerPrefs.SetInt ("2Bulb3", 0);
			PlayerPrefs.SetInt ("2Bulb4", 0);
			PlayerPrefs.SetInt ("2Bulb5", 0);
			PlayerPrefs.SetInt ("2Bulb6", 1);
			BulbPannelAnim_2.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("BulbClosePannel2", 1.5f);
		} else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> { } );
			NotEnoughCredit.SetActive (true);
		}
	}
	/// <summary>
	/// Runs 1.5 s after any second-shop purchase. It hides the same SP_Anim and Clickable2 objects
	/// as BulbClosePannel, but closes BulbPannel_2 instead of the first panel.
	/// </summary>
	void BulbClosePannel2()
	{
		SP_Anim.SetActive (false);
		Clickable2.SetActive (false);
		BulbPannel_2.SetActive (false);
	}

	/// <summary>
	/// Buys spray 2 for 45 diamonds. None of these methods buys spray 1; each one writes "Spray1"
	/// as 0 so that only the bought spray is chosen.
	/// </summary>
	public void Spray2()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 45) {
			Analytics.CustomEvent ("ChassisRepairShop_Spray2_Unlocked", new Dictionary<string, object> { });
			// The spray level bar is shown and reset before the balance is deducted. All of these
			// steps run only inside the success branch, so their order has no effect on the
			// result.
			SprayLevel.SetActive (true);
			// Image.fillAmount runs from 0 to 1, so 1 shows the bar fully filled after each spray
			// purchase.
			SprayBarMove.fillAmount = 1;
			int diamondValue = PlayerPrefs.GetInt ("Diamond");
			diamondValue = diamondValue - 45;
			PlayerPrefs.SetInt ("Diamond", diamondValue);
			// "P_Spray_n" is the lasting ownership flag, set apart from the "Spray1".."Spray6"
			// selection keys.
			PlayerPrefs.SetInt ("P_Spray_2", 1);

			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			// This is a static flag on another type that each spray purchase sets to true.
			SprayPlayerPref.SprayCheck = true;
			// This is a one-hot write, leaving only "Spray2" at 1.
			PlayerPrefs.SetInt ("Spray1", 0);
			PlayerPrefs.SetInt ("Spray2", 1);
			PlayerPrefs.SetInt ("Spray3", 0);
			PlayerPrefs.SetInt ("Spray4", 0);
			PlayerPrefs.SetInt ("Spray5", 0);
			PlayerPrefs.SetInt ("Spray6", 0);
			SprayTransform.SetActive (true);
			Brush_Arrow1.SetActive (true);
			SprayAnim.GetComponent<Animation> ().Play ("PannelDown");
			// "Spray_Cross1" is looked up by name after 1.5 s. It is the spray shop's counterpart
			// to the bulb close methods.
			Invoke ("Spray_Cross1", 1.5f);
		}
		else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> { } );
			NotEnoughCredit.SetActive (true);
		}
	}
	/// <summary>
	/// This is the same as Spray2 for spray 3 at a price of 65. A balance of 70 leaves 5, and only
	/// "Spray3" ends at 1.
	/// </summary>
	public void Spray3()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 65) {
			Analytics.CustomEvent ("ChassisRepairShop_Spray3_Unlocked", new Dictionary<string, object> { });
			SprayLevel.SetActive (true);
			SprayBarMove.fillAmount = 1;
			int diamondValue = PlayerPrefs.GetInt ("Diamond");
			diamondValue = diamondValue - 65;
			PlayerPrefs.SetInt ("Diamond", diamondValue);
			PlayerPrefs.SetInt ("P_Spray_3", 1);

			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			if (PlayerPrefs.GetInt ("B") != 1) {
				AudioSource.PlayClipAtPoint (PannelOut, transform.position);
			}
			SprayPlayerPref.SprayCheck = true;
			PlayerPrefs.SetInt ("Spray1", 0);
			PlayerPrefs.SetInt ("Spray2", 0);
			PlayerPrefs.SetInt ("Spray3", 1);
			PlayerPrefs.SetInt ("Spray4", 0);
			PlayerPrefs.SetInt ("Spray5", 0);
			PlayerPrefs.SetInt ("Spray6", 0);
			SprayTransform.SetActive (true);
			Brush_Arrow1.SetActive (true);
			SprayAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("Spray_Cross1", 1.5f);
		}
		else {
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> { } );
			NotEnoughCredit.SetActive (true);
		}
	}
	/// <summary>
	/// This is the same as Spray2 for spray 4 at a price of 95. A balance of 100 leaves 5, and only
	/// "Spray4" ends at 1.
	/// </summary>
	public void Spray4()
	{
		if (PlayerPrefs.GetInt ("Diamond") >= 95) {
			Analytics.CustomEvent ("ChassisRepairShop_Spray4_Unlocked", new Dictionary<string, object> { });
			SprayLevel.SetActive (true);
			SprayBarMove.fillAmount = 1;
			int diamondValue = PlayerPrefs.GetInt ("Diamond");
			diamondValue = diamondValue - 95;
			PlayerPrefs.SetInt ("Diamond", diamondValue);
			PlayerPrefs.SetInt ("P_Spray_4", 1);

			// Unlike Spray2 and Spray3, this path has no "B" check, so no PannelOut clip is played
			// on purchase.
			CheckUnLocked = true;
			SP_Anim.SetActive (true);
			SprayPlayerPref.SprayCheck = true;
			PlayerPrefs.SetInt ("Spray1", 0);
			PlayerPrefs.SetInt ("Spray2", 0);
			PlayerPrefs.SetInt ("Spray3", 0);
			PlayerPrefs.SetInt ("Spray4", 1);
			PlayerPrefs.SetInt ("Spray5", 0);
			PlayerPrefs.SetInt ("Spray6", 0);
			SprayTransform.SetActive (true);
			Brush_Arrow1.SetActive (true);
			SprayAnim.GetComponent<Animation> ().Play ("PannelDown");
			Invoke ("Spray_Cross1", 1.5f);
		}
		else {
			// As in every method here, a short balance shows BG_Particle and NotEnoughCredit and
			// sends the shared "Not_Enough_Cash_Pannel" event, so failures from all three shops
			// are counted under one event name.
			BG_Particle.SetActive (true);
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> { } );
			NotEnoughCredit.SetActive (true);
		}
	}
}

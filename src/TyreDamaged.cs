/*
 * Sells replacement tyres for diamonds from a wheel selection panel. Each WheelN method is wired
 * to a button and costs a fixed price: 20, 50, 100, 145, 195 and 250 for wheels 1 to 6. A purchase
 * deducts the price from the stored Diamond balance and hides the blast effect. It also shows the
 * inflator, resets CarInflatorTransform, plays the object's "IN" animation and records the chosen
 * wheel in the Wheel1 to Wheel6 keys that Tyre_LPLayerPref reads. The panel then plays its close
 * animation and is hidden 0.6 seconds later. Without enough diamonds, it logs an event and shows
 * NotEnoughCash.
 */
using UnityEngine;

using System.Collections.Generic;

using UnityEngine.Analytics;

public class TyreDamaged : MonoBehaviour {
	
	/// <summary>
	/// BlastEffect is hidden on purchase, and NotEnoughCash is shown when the balance is short.
	/// </summary>
	public GameObject BlastEffect , NotEnoughCash;
	
	public AudioClip PannelOut;

	// Cash Pannel while select Wheel 
	public GameObject WheelPannel , WheelPannelAnim;
	
	/// <summary>
	/// Inflator is shown on purchase, and ObjectAnim plays "IN" while Object is moved back to its
	/// start point.
	/// </summary>
	public GameObject Inflator , ObjectAnim;
	public Transform Object;
	
	public void Wheel1(){
		
		// The check is inclusive, so a balance of exactly 20 buys the wheel and leaves 0.
		if(PlayerPrefs.GetInt("Diamond") >= 20){
			Inflator.SetActive(true);
			BlastEffect.SetActive(false);
			Analytics.CustomEvent ("Tyre1_Blast", new Dictionary<string, object> () {});
				Unlocked_Items.CheckUnLocked = true;
			// The balance is read again, not cached, and written back. For example, 35 diamonds
			// become 15 here.
			int current  = PlayerPrefs.GetInt("Diamond");
			current = current - 20;
			PlayerPrefs.SetInt("Diamond" , current);
			
			// Key B equal to 1 mutes this sound. Any other value, or a missing key that reads 0,
			// plays it.
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			// Resets the inflator's drag state so it starts over for the new tyre.
			CarInflatorTransform.checkPos = true;
			CarInflatorTransform.dragging = false;
			
			ObjectAnim.GetComponent<Animation>().Play("IN");
			// Puts the object back at this fixed local position each time a wheel is bought.
			Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0);
			
			// Exactly one of the six keys is 1, so the wheel display picks a single wheel.
			PlayerPrefs.SetInt("Wheel1" , 1);
			PlayerPrefs.SetInt("Wheel2" , 0);
			PlayerPrefs.SetInt("Wheel3" , 0);
			PlayerPrefs.SetInt("Wheel4" , 0);
			PlayerPrefs.SetInt("Wheel5" , 0);
			PlayerPrefs.SetInt("Wheel6" , 0);
			
			WheelPannelAnim.GetComponent<Animation>().Play("PopupClose");
			// The delay lets the PopupClose animation play before WheelClosePannel2 hides the
			// panel.
			Invoke("WheelClosePannel2" , 0.6f);

		}
		else{
			// The balance is left unchanged, and the selection panel stays open behind
			// NotEnoughCash.
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> () {});
			NotEnoughCash.SetActive(true);
		}
	}

	/// <summary>
	/// Same flow as Wheel1 at a price of 50, with Wheel2 as the selection. It logs the same event
	/// name as Wheel1.
	/// </summary>
	public void Wheel2(){
		
		if(PlayerPrefs.GetInt("Diamond") >= 50){
			Analytics.CustomEvent ("Tyre1_Blast", new Dictionary<string, object> () {});
			Inflator.SetActive(true);
			BlastEffect.SetActive(false);
				Unlocked_Items.CheckUnLocked = true;
			int current  = PlayerPrefs.GetInt("Diamond");
			current = current - 50;
			PlayerPrefs.SetInt("Diamond" , current);
			
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			
			CarInflatorTransform.checkPos = true;
			CarInflatorTransform.dragging = false;
			
			ObjectAnim.GetComponent<Animation>().Play("IN");
			Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0);
			
			PlayerPrefs.SetInt("Wheel1" , 0);
			PlayerPrefs.SetInt("Wheel2" , 1);
			PlayerPrefs.SetInt("Wheel3" , 0);
			PlayerPrefs.SetInt("Wheel4" , 0);
			PlayerPrefs.SetInt("Wheel5" , 0);
			PlayerPrefs.SetInt("Wheel6" , 0);

			WheelPannelAnim.GetComponent<Animation>().Play("PopupClose");
			Invoke("WheelClosePannel2" , 0.6f);

		}
		else{
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> () {});
			NotEnoughCash.SetActive(true);
		}
	}
	/// <summary>
	/// Same flow at a price of 100, with Wheel3 as the selection.
	/// </summary>
	public void Wheel3(){
		
		
		if(PlayerPrefs.GetInt("Diamond") >= 100){
			Analytics.CustomEvent ("Tyre1_Blast", new Dictionary<string, object> () {});
			Inflator.SetActive(true);
			BlastEffect.SetActive(false);
				Unlocked_Items.CheckUnLocked = true;
			int current  = PlayerPrefs.GetInt("Diamond");
			current = current - 100;
			PlayerPrefs.SetInt("Diamond" , current);
			
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			
			CarInflatorTransform.checkPos = true;
			CarInflatorTransform.dragging = false;
			
			ObjectAnim.GetComponent<Animation>().Play("IN");
			Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0);
			
			PlayerPrefs.SetInt("Wheel1" , 0);
			PlayerPrefs.SetInt("Wheel2" , 0);
			PlayerPrefs.SetInt("Wheel3" , 1);
			PlayerPrefs.SetInt("Wheel4" , 0);
			PlayerPrefs.SetInt("Wheel5" , 0);
			PlayerPrefs.SetInt("Wheel6" , 0);

			WheelPannelAnim.GetComponent<Animation>().Play("PopupClose");
			Invoke("WheelClosePannel2" , 0.6f);

		}
		else{
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> () {});
			NotEnoughCash.SetActive(true);
		}
	}

	/// <summary>
	/// Same flow at a price of 145, with Wheel4 as the selection.
	/// </summary>
	public void Wheel4(){
		
		if(PlayerPrefs.GetInt("Diamond") >= 145){
			Analytics.CustomEvent ("Tyre1_Blast", new Dictionary<string, object> () {});
			Inflator.SetActive(true);
			BlastEffect.SetActive(false);
				Unlocked_Items.CheckUnLocked = true;
			int current  = PlayerPrefs.GetInt("Diamond");
			current = current - 145;
			PlayerPrefs.SetInt("Diamond" , current);
			
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			
			CarInflatorTransform.checkPos = true;
			CarInflatorTransform.dragging = false;
			
			ObjectAnim.GetComponent<Animation>().Play("IN");
			Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0);
			
			PlayerPrefs.SetInt("Wheel1" , 0);
			PlayerPrefs.SetInt("Wheel2" , 0);
			PlayerPrefs.SetInt("Wheel3" , 0);
			PlayerPrefs.SetInt("Wheel4" , 1);
			PlayerPrefs.SetInt("Wheel5" , 0);
			PlayerPrefs.SetInt("Wheel6" , 0);
			WheelPannelAnim.GetComponent<Animation>().Play("PopupClose");
			Invoke("WheelClosePannel2" , 0.6f);

		}
		else{
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> () {});
			NotEnoughCash.SetActive(true);		}
	}

	/// <summary>
	/// Same flow at a price of 195, with Wheel5 as the selection.
	/// </summary>
	public void Wheel5(){
		
		if(PlayerPrefs.GetInt("Diamond") >= 195){
			Analytics.CustomEvent ("Tyre1_Blast", new Dictionary<string, object> () {});
			Inflator.SetActive(true);
			BlastEffect.SetActive(false);
				Unlocked_Items.CheckUnLocked = true;
			int current  = PlayerPrefs.GetInt("Diamond");
			current = current - 195;
			PlayerPrefs.SetInt("Diamond" , current);
			
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			
			CarInflatorTransform.checkPos = true;
			CarInflatorTransform.dragging = false;
			
			ObjectAnim.GetComponent<Animation>().Play("IN");
			Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0);
			
			PlayerPrefs.SetInt("Wheel1" , 0);
			PlayerPrefs.SetInt("Wheel2" , 0);
			PlayerPrefs.SetInt("Wheel3" , 0);
			PlayerPrefs.SetInt("Wheel4" , 0);
			PlayerPrefs.SetInt("Wheel5" , 1);
			PlayerPrefs.SetInt("Wheel6" , 0);

			WheelPannelAnim.GetComponent<Animation>().Play("PopupClose");
			Invoke("WheelClosePannel2" , 0.6f);

		}
		else{
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> () {});
			NotEnoughCash.SetActive(true);
		}
	}

	/// <summary>
	/// Same flow at a price of 250, with Wheel6 as the selection.
	/// </summary>
	public void Wheel6(){
		
		if(PlayerPrefs.GetInt("Diamond") >= 250){
			Analytics.CustomEvent ("Tyre1_Blast", new Dictionary<string, object> () {});
			Inflator.SetActive(true);
			BlastEffect.SetActive(false);
				Unlocked_Items.CheckUnLocked = true;
			int current  = PlayerPrefs.GetInt("Diamond");
			current = current - 250;
			PlayerPrefs.SetInt("Diamond" , current);
			
			if(PlayerPrefs.GetInt("B") != 1){
				AudioSource.PlayClipAtPoint(PannelOut, transform.position);
			}
			
			CarInflatorTransform.checkPos = true;
			CarInflatorTransform.dragging = false;
			
			ObjectAnim.GetComponent<Animation>().Play("IN");
			Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0);
			
			PlayerPrefs.SetInt("Wheel1" , 0);
			PlayerPrefs.SetInt("Wheel2" , 0);
			PlayerPrefs.SetInt("Wheel3" , 0);
			PlayerPrefs.SetInt("Wheel4" , 0);
			PlayerPrefs.SetInt("Wheel5" , 0);
			PlayerPrefs.SetInt("Wheel6" , 1);

			WheelPannelAnim.GetComponent<Animation>().Play("PopupClose");
			Invoke("WheelClosePannel2" , 0.6f);

		}
		else{
			Analytics.CustomEvent ("Not_Enough_Cash_Pannel", new Dictionary<string, object> () {});
			NotEnoughCash.SetActive(true);
		}
	}

	/// <summary>
	/// Called by Invoke using its name as a string, so renaming it breaks the delayed close.
	/// </summary>
	void WheelClosePannel2(){
		WheelPannel.SetActive(false);
	}
}

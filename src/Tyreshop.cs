/*
 * Plays the tyre shop's opening sequence as a chain of timed Invoke calls, starting from the Start
 * button. The chain runs Start_Button, then GS after 0.5 s and t1 after 2 s. t1 leads to t2 after
 * 1 s, then t4 after 2.8 s, then CheckChar after 1 s, CharacterMove after 2 s and CharacterMove2
 * after 2 s. It shares the static movement flags of TyreCar and Truck1Transform and enables the
 * CustomerScript character. Skip_Button closes the shop dialog and shows the task.
 */
using UnityEngine;

public class TyreShop : MonoBehaviour {

	public GameObject ShowObjects_Pannel;

	/// <summary>
	/// Gates the timed steps; t4 clears it.
	/// </summary>
	bool OnlyOnce;

	public GameObject TyreShopDialoge;
	
	public GameObject SkipButton;
	
	public GameObject TaskToPerform;
	
	public GameObject CarPush , Truck_Move;

	public GameObject[] LiftComponent;
	
	public GameObject LiftComponent_Dummy;
	
	public GameObject Click;
	
	public GameObject GateSound, Skip , Score;
	
	public GameObject Start_B, LightAnim;
	
	public GameObject F1 , F2 , Characters , Customer , Boy;

	public GameObject Hand;
	
	public GameObject CarAnim , BW;

	void Start(){
			OnlyOnce = true;
	}

	void Update(){

	}

	/// <summary>
	/// Hides the button image but does not clear OnlyOnce, so further presses before t4 schedule
	/// the chain again.
	/// </summary>
	public void Start_Button (){
		if(OnlyOnce == true){
			CustomerScript.Tyre_Shop_Character = true;
			Click.SetActive(true);
			LightAnim.GetComponent<Animator>().enabled = true;
			Hand.SetActive(false);
			Invoke("t1" , 2);
			Invoke("GS" , 0.5f);
			Start_B.GetComponent<UnityEngine.UI.Image>().enabled = false;
		}
	}
	void GS(){
		GateSound.SetActive(true);
	
	}

	/// <summary>
	/// Restarts the wheel spin and drive that Truck1Transform stopped at its own 2.3 s timer.
	/// </summary>
	void t1(){
	if(OnlyOnce == true){
		CarAnim.GetComponent<Animator>().enabled = true;

		TyreCar.Car_Tyre = true;
		Truck1Transform.Car_Transform = true;

		BW.SetActive(true);
		
		Invoke("t2" , 1f);
	}
	}


	/// <summary>
	/// t4 is due 2.8 s from now and t3 4.0 s from now, so t4 always runs first.
	/// </summary>
	void t2(){
		if(OnlyOnce == true){
			BW.SetActive(false);

		F1.SetActive(false);
		F2.SetActive(true);

		Invoke("t4" , 2.8f);
		Invoke("t3" , 4.0f);
		}
	}

	void t3(){
	if(OnlyOnce == true){

		BW.SetActive(false);

	}
	}
	/// <summary>
	/// Stops the wheels and the truck, then blocks every step that checks OnlyOnce.
	/// </summary>
	void t4(){
		if(OnlyOnce == true){
			TyreCar.Car_Tyre = false;
			Truck1Transform.Car_Transform = false;

			OnlyOnce = false;
			
			Invoke("CheckChar" , 1);
		}
	}
	
	/// <summary>
	/// Indexes LiftComponent 0 to 6, so the array needs at least seven elements.
	/// </summary>
	void CheckChar(){
		CarAnim.GetComponent<Animator>().enabled = false;
		SkipButton.SetActive(true);
		
		LiftComponent[0].SetActive(true);
		
		LiftComponent[1].SetActive(true);
		
		LiftComponent[2].SetActive(true);
		
		LiftComponent[3].SetActive(true);
		
		LiftComponent[4].SetActive(true);
		
		LiftComponent[5].SetActive(true);

		LiftComponent[6].SetActive(true);
		
		LiftComponent_Dummy.SetActive(false);

		Characters.SetActive(true);

		Customer.SetActive(true);

		Boy.SetActive(false);
		
		Invoke("CharacterMove" , 2f);
		
	}
	
	void CharacterMove(){
		CarPush.GetComponent<Animator>().enabled = true;
		
		Invoke("CharacterMove2" , 2f);

	}
	
	void CharacterMove2(){
		Truck_Move.GetComponent<Animator>().enabled = true;
		
		Invoke("Skip_Active" , 3);

	}
	
	void Skip_Active(){
		if(OnlyOnce == true){
		BW.SetActive(false);
		
		
		Skip.SetActive(true);
		
		GetComponent<Car1Enter>().enabled = false;
		
		OnlyOnce = false;
		}

	}
	
	/// <summary>
	/// Works without regard to OnlyOnce, so it can be pressed at any point in the sequence.
	/// </summary>
	public void Skip_Button(){

		print ("Skip_Button");

		CustomerScript.skip_Dialog = false;
		
		TyreShopDialoge.SetActive(false);
		
		TaskToPerform.SetActive(true);

		ShowObjects_Pannel.SetActive(false);
		
		SkipButton.SetActive(false);
	}
}

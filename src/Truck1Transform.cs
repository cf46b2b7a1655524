/*
 * Drives the car to the right at 5 units per second from Start until t1 fires 2.3 seconds later.
 * t1 stops the movement, the car animator and TyreCar's wheel spin.
 */
using UnityEngine;

public class Truck1Transform : MonoBehaviour {
	
	/// <summary>
	/// Static and shared with TyreShop, which sets it again to restart the drive.
	/// </summary>
	public static bool Car_Transform = false;
	
	public GameObject   Car ;

	void Start(){
		Invoke("t1" , 2.3f);
		Car_Transform = true;
	}

	void Update(){
		if(Car_Transform == true ){
			transform.Translate(5f*Time.deltaTime , 0 , 0);
		}
	}
	void t1(){

		Car.GetComponent<Animator>().enabled = false;
		TyreCar.Car_Tyre = false;
		Car_Transform = false;

		}
}

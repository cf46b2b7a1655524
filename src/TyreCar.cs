/*
 * Spins this object at 200 degrees per second about z while the static Car_Tyre flag is true.
 * Start sets the flag, and Truck1Transform and TyreShop clear it.
 */
using UnityEngine;

public class TyreCar : MonoBehaviour {

	public static bool Car_Tyre = false;

	void Start(){
		Car_Tyre = true;
	}

	void Update(){
		if(Car_Tyre == true){
			transform.Rotate(0f,0f,200 * Time.deltaTime);
		}
	}
}

/*
 * When an object tagged Bottle enters this trigger, a timed sequence starts. The bottle scene
 * shows with its sound, then at 9 s BW appears and the sound stops. At 10 s the scene switches to
 * the fueling objects and plays C3_5Anim, and at 11 s BW hides again. Each step is scheduled with
 * Invoke by the one before it, so the delays add up.
 */
using UnityEngine;

public class BottleCollider : MonoBehaviour {
	public GameObject Bottle;
	public GameObject BottleSound;
	public GameObject BottleFillPannel;
	public GameObject Bottle_Transform;
	public GameObject Arrow;
	public GameObject BW;
	public GameObject Car;
	public GameObject CarFront;
	public GameObject NonClickable;
	public GameObject FuelingPannel;
	public GameObject ChangeOil;
	public GameObject ShowObjects;
	public GameObject ShowObjects_Pannel;
	public GameObject Bottle_G;
	public GameObject Bottle_G_Pannel;
	public GameObject FuelFilling_W;
	public GameObject FuelFilling_G_Pannel;
	void OnTriggerEnter2D (Collider2D col)
	{
		
		if (col.gameObject.tag == "Bottle") {

			ShowObjects.SetActive (false);
			// Turning off this collider stops a second bottle contact from restarting the
			// sequence.
			GetComponent<PolygonCollider2D> ().enabled = false;
			Bottle.SetActive (true);
			BottleFillPannel.SetActive (true);
			Bottle_Transform.SetActive (false);
			Arrow.SetActive (false);
			BottleSound.SetActive (true);
			Invoke ("t1", 9f);

		} 
	}
	void t1()
	{
		BW.SetActive (true);
		BottleSound.SetActive (false);
		Invoke ("t2", 1f);
	}
	void t2()
	{
		ShowObjects.SetActive (true);
		ShowObjects_Pannel.GetComponent<Animation> ().Play ("C3_5Anim");
		ChangeOil.SetActive (false);
		Bottle.SetActive (false);
		BottleFillPannel.SetActive (false);
		Car.SetActive (true);
		CarFront.SetActive (false);
		NonClickable.SetActive (true);
		FuelingPannel.SetActive (true);
		Bottle_G.SetActive (true);
		Bottle_G_Pannel.SetActive (true);
		FuelFilling_W.SetActive (true);
		FuelFilling_G_Pannel.SetActive (false);
		Invoke ("t3", 1f);
	}
	void t3()
	{
		BW.SetActive (false);
	}

}

/*
 * Runs a one-time sequence when an object tagged "Mannual_Screw" enters this object's 2D trigger.
 * Panel and screw animations play first. Timed Invoke steps then run in a fixed order (t1 after
 * 1.55 s, BW_ after 1 s more, BW_1 after another 1 s) to reset ScrewTransform's shared static drag
 * state, hide the screw sprites and covers, and enable the Screw4End component on this object.
 */
using UnityEngine;

public class Screw4 : MonoBehaviour
{
		public GameObject Select_PannelAnim;
		public GameObject ScrewGrey_Pannel;
		public GameObject Hand_R,Button_R_Button; 
		public GameObject ScrewRight1,ScrewRight2;
		public GameObject ScrewLeft1,ScrewLeft2;
		public GameObject ScrewRightD1,ScrewRightD2;
		public GameObject ScrewLeftD1,ScrewLeftD2;
		public GameObject ScrewCover1;
		public GameObject ScrewCover2;
		public GameObject BW;
		public GameObject Arrow4;
		public GameObject Screw_Transform,Screw_Anim,Screw_Object;
		/// <summary>
		/// Gates the trigger; Start sets it true and BW_1 sets it false, so the sequence can start
		/// only once.
		/// </summary>
		bool  Check;
	void Start ()
	{
	Check = true;
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	 void OnTriggerEnter2D(Collider2D col)
	{
	 if (col.gameObject.tag== "Mannual_Screw" && Check)
	{
	Select_PannelAnim.GetComponent <Animator>().enabled = true;
	ScrewGrey_Pannel.SetActive(true);
	Arrow4.SetActive(false);
	this.GetComponent <PolygonCollider2D>().enabled = false;
	Screw_Transform.SetActive(false);
	Screw_Anim.GetComponent <Animator>().enabled = true;

	Invoke ("t1",1.55f);
	}
 }
	void t1()
	{
	// Clearing dragging and setting checkPos with only CheckPos_Screw0 true makes ScrewTransform's
	// next Update snap its object to the first slot, the same coordinates written to Screw_Object
	// below.
	ScrewTransform.checkPos = true;
	ScrewTransform.dragging = false;
	ScrewTransform.checkPos = true;
	Screw_Transform.SetActive(false);
	ScrewTransform.CheckPos_Screw0 = true;
	ScrewTransform.CheckPos_Screw1 = false;
	ScrewTransform.CheckPos_Screw2 = false;
	ScrewTransform.CheckPos_Screw3 = false;
	Screw_Object.transform.localPosition = new Vector3(7.391f, -3.74f, 0);
	Screw_Anim.GetComponent <Animator>().enabled = false;
	BW.SetActive(true);
	Invoke ("BW_",1f);
	}
	void BW_()
	{
	Hand_R.SetActive(true);
	Button_R_Button.SetActive(true);
	
	ScrewRightD1.GetComponent <SpriteRenderer>().enabled = false;
	ScrewRightD2.GetComponent <SpriteRenderer>().enabled = false;
	ScrewLeftD1.GetComponent <SpriteRenderer>().enabled = false;
	ScrewLeftD2.GetComponent <SpriteRenderer>().enabled = false;
	ScrewRight1.GetComponent <SpriteRenderer>().enabled = false;
	ScrewRight2.GetComponent <SpriteRenderer>().enabled = false;
	ScrewLeft1.GetComponent <SpriteRenderer>().enabled = false;
	ScrewLeft2.GetComponent <SpriteRenderer>().enabled = false;
	ScrewCover1.SetActive(false);
	ScrewCover2.SetActive(false);
	Invoke ("BW_1",1f);
	}
	void BW_1()
	{
	Screw1End.Active = true;
	this.GetComponent <Screw4End>().enabled = true;
	BW.SetActive(false);
	// Check is also cleared here because Unity still delivers trigger messages to a disabled
	// component, so disabling this script alone would not stop a rerun.
	this.GetComponent <Screw4>().enabled = false;
	Check = false;	
	}
}

/*
 * Runs the intro of a car-assembly top view. Start disables the back-key flag on ten task classes
 * and shows a task popup. OK closes the popup, re-enables those flags and, through a chain of
 * Invoke delays, reveals the gameplay UI.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;

public class CarAssemble_TopView : MonoBehaviour
{
	public GameObject BG1_Character, BG2_Character;
	public GameObject Score;
	public GameObject MenuButtons;
	public GameObject Frame;
	public GameObject ShowObjects;
	public GameObject Transform_Object;
	public GameObject CarFrame;
	public GameObject Dialoge;
	public GameObject Task_To_Perform,Task_To_Perform_Anim;
	public GameObject BG;
	public GameObject Characters_Position;
	bool Check_Character_Anim;
	// Use this for initialization
	void Start ()
	{
		
		Characters_Position.transform.position=new Vector3(0,-0.82f,0);

		// Keeps Escape from pausing those classes while the task popup is up; OK sets each of them
		// back to true.
		CarFrame_Tasks.Back_Key_Functionality=false;
		Car_Frame_Engine1.Back_Key_Functionality=false;
		CarFrame_DashBoard.Back_Key_Functionality=false;
		CarFrame_TyreChange.Back_Key_Functionality=false;
		CarFrame_TopView.Back_Key_Functionality=false;
		CarFrame_TasksBackBumper.Back_Key_Functionality=false;
		CarFrame_TasksFrontBumper.Back_Key_Functionality=false;
		CarFrame_TasksBack.Back_Key_Functionality=false;
		CarFrame_TasksFront.Back_Key_Functionality=false;
		CarFrame_TasksRight.Back_Key_Functionality=false;


		Check_Character_Anim=false;
		CarFrame.SetActive (true);
		// A delay of 0 still defers t3 instead of calling it right away.
		Invoke("t3",0);
	}
	void Char_Move(){
	}
	void t1(){
		Invoke("t2",3);
	}
	void t2(){
		Dialoge.SetActive(true);
		Invoke ("t3",3f);
	}
	void t3(){
		Task_To_Perform.SetActive (true);
		Dialoge.SetActive(false);
	}
	public void OK(){

		CarFrame_Tasks.Back_Key_Functionality=true;
		Car_Frame_Engine1.Back_Key_Functionality=true;
		CarFrame_DashBoard.Back_Key_Functionality=true;
		CarFrame_TyreChange.Back_Key_Functionality=true;
		CarFrame_TopView.Back_Key_Functionality=true;
		CarFrame_TasksBackBumper.Back_Key_Functionality=true;
		CarFrame_TasksFrontBumper.Back_Key_Functionality=true;
		CarFrame_TasksBack.Back_Key_Functionality=true;
		CarFrame_TasksFront.Back_Key_Functionality=true;
		CarFrame_TasksRight.Back_Key_Functionality=true;



		Task_To_Perform_Anim.GetComponent<Animation>().Play("PopupClose");
		Task_To_Perform.GetComponent<Image>().enabled=false;
		
		// Char runs 0.6 s later, t4 queues t5 0.4 s after that, and t5 queues t6 1 s after that.
		// The UI therefore appears about 1 s after OK, and BG hides about 2 s after OK.
		Invoke ("Char",0.6f);
		
		BG.SetActive(true);
		
	}

	void Char(){
		Check_Character_Anim = true;
		Task_To_Perform.SetActive(false);
		Invoke ("t4", 0);
	}

	void t4(){
		Invoke ("t5",0.4f);
	}

	void t5(){
		BG1_Character.SetActive (false);
		BG2_Character.SetActive (true);
		Score.SetActive (true);
		MenuButtons.SetActive (true);
		ShowObjects.SetActive (true);
		Transform_Object.SetActive (true);
		Frame.SetActive (true);

		Invoke ("t6", 1);
	}

	void t6(){
		BG.SetActive(false);
	}

	void Update(){
		// While the flag is true, each frame queues another Check 2 s out. The first one to run
		// clears the flag, and the later ones clear it again.
		if (Check_Character_Anim) {
			Invoke ("Check", 2);
		}
	}

	void Check(){
		Check_Character_Anim = false;
	}
}

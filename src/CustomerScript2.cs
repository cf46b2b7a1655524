/*
 * Runs an intro cutscene as a chain of timed Invoke calls. Start schedules t1, and each step from
 * t1 through t6 to t_1 toggles one dialog bubble, switches all seven customers between talk2 and
 * idle1, then schedules the next step. Every step checks skip_Dialog, so once Skip clears it any
 * pending step does nothing and the chain stops. Both paths end with TaskToPerform shown. Ok then
 * closes it, CL starts everyone walking, and two seconds later StartGame sets OnlyWalk so that
 * Update replays Walk every frame, and it reveals the game UI.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerScript2 : MonoBehaviour
{public GameObject[] Character,Customer,Dialogs;
	public GameObject Score,Dialog,Skip_Button,TaskToPerform,TaskToPerformAnim,Ch_Anim,CharacterAnim,CustomerAnim,MenuButton,Show_Objects,Character_Off,CharacterScript;
	
	/// <summary>
	/// skip_Dialog is true only while the cutscene may still advance. Each pending step tests it
	/// before acting. OnlyWalk, once set, is never cleared in this class.
	/// </summary>
	private bool skip_Dialog,OnlyWalk;
	void Start ()
    {OnlyWalk=false;
       skip_Dialog=true;
       // Resulting timeline with no skip: t1 at 3s, t2 at 5.5s, t3 at 8s, t4 at 10.5s, t5 at 13s,
       // t6 at 15.5s and t_1 at 19s.
       Invoke("t1",3f);
       // Character_A is not guarded by skip_Dialog, so it still disables the Ch_Anim Animator at
       // 3.5s even if Skip was pressed earlier.
       Invoke("Character_A",3.5f);
	}
	void Character_A()
	{Ch_Anim.GetComponent<Animator>().enabled=false;}
	void t1()
	{ if(skip_Dialog)
		{Dialogs[0].SetActive(true);
		Dialogs[1].SetActive(false);
		Dialogs[2].SetActive(false);
		Dialogs[3].SetActive(false);
		Dialogs[4].SetActive(false);
		Dialogs[5].SetActive(false);
		Customer[0].GetComponent<Animation>().Play("talk2");
		Customer[1].GetComponent<Animation>().Play("talk2");
		Customer[2].GetComponent<Animation>().Play("talk2");
		Customer[3].GetComponent<Animation>().Play("talk2");
		Customer[4].GetComponent<Animation>().Play("talk2");
		Customer[5].GetComponent<Animation>().Play("talk2");
		Customer[6].GetComponent<Animation>().Play("talk2");
		// The next step is scheduled only inside the guard, which is what ends the chain after
		// Skip.
		Invoke("t2",2.5f);
		}
	}
	void t2()
	{ if(skip_Dialog)
		{ Customer[0].GetComponent<Animation>().Play("idle1");
		  Customer[1].GetComponent<Animation>().Play("idle1");
		  Customer[2].GetComponent<Animation>().Play("idle1");
		  Customer[3].GetComponent<Animation>().Play("idle1");
		  Customer[4].GetComponent<Animation>().Play("idle1");
		  Customer[5].GetComponent<Animation>().Play("idle1");
		  Customer[6].GetComponent<Animation>().Play("idle1");

		  Invoke("t3",2.5f);
		}
	}
	void t3()
	{ if(skip_Dialog)
		{Dialogs[0].SetActive(false);
		Dialogs[1].SetActive(false);
		Dialogs[2].SetActive(true);
		Dialogs[3].SetActive(false);
		Dialogs[4].SetActive(false);
		Dialogs[5].SetActive(false);
		 Customer[0].GetComponent<Animation>().Play("talk2");
		Customer[1].GetComponent<Animation>().Play("talk2");
		Customer[2].GetComponent<Animation>().Play("talk2");
		Customer[3].GetComponent<Animation>().Play("talk2");
		Customer[4].GetComponent<Animation>().Play("talk2");
		Customer[5].GetComponent<Animation>().Play("talk2");
		Customer[6].GetComponent<Animation>().Play("talk2");
		Invoke("t4",2.5f);
		}
	}
	void t4()
	{ if(skip_Dialog)
		{ Customer[0].GetComponent<Animation>().Play("idle1");
		  Customer[1].GetComponent<Animation>().Play("idle1");
		  Customer[2].GetComponent<Animation>().Play("idle1");
		  Customer[3].GetComponent<Animation>().Play("idle1");
		  Customer[4].GetComponent<Animation>().Play("idle1");
		  Customer[5].GetComponent<Animation>().Play("idle1");
		  Customer[6].GetComponent<Animation>().Play("idle1");
		  Invoke("t5",2.5f);
		}
	}
	void t5()
	{ if(skip_Dialog)
		{ Dialogs[0].SetActive(false);
		Dialogs[1].SetActive(false);
		Dialogs[2].SetActive(false);
		Dialogs[3].SetActive(false);
		Dialogs[4].SetActive(true);
		Dialogs[5].SetActive(false);
		Customer[0].GetComponent<Animation>().Play("talk2");
		Customer[1].GetComponent<Animation>().Play("talk2");
		Customer[2].GetComponent<Animation>().Play("talk2");
		Customer[3].GetComponent<Animation>().Play("talk2");
		Customer[4].GetComponent<Animation>().Play("talk2");
		Customer[5].GetComponent<Animation>().Play("talk2");
		Customer[6].GetComponent<Animation>().Play("talk2");
		Invoke("t6",2.5f);
		}
	}
	void t6()
	{ if(skip_Dialog)
		{ Customer[0].GetComponent<Animation>().Play("idle1");
		  Customer[1].GetComponent<Animation>().Play("idle1");
		  Customer[2].GetComponent<Animation>().Play("idle1");
		  Customer[3].GetComponent<Animation>().Play("idle1");
		  Customer[4].GetComponent<Animation>().Play("idle1");
		  Customer[5].GetComponent<Animation>().Play("idle1");
		  Customer[6].GetComponent<Animation>().Play("idle1");
		  // The last gap is 3.5s instead of 2.5s, leaving bubble 4 up longer before everything is
		  // cleared.
		  Invoke("t_1",3.5f);
		}
	}
	/// <summary>
	/// Clears every bubble and shows the task popup. Skip_Button is hidden outside the guard, so it
	/// is hidden even if the step runs after a skip.
	/// </summary>
	void t_1()
	{if(skip_Dialog)
		{Dialogs[0].SetActive(false);
		Dialogs[1].SetActive(false);
		Dialogs[2].SetActive(false);
		Dialogs[3].SetActive(false);
		Dialogs[4].SetActive(false);
		Dialogs[5].SetActive(false);
		}
	if(skip_Dialog)
		{TaskToPerform.SetActive(true);
		
		}
		Skip_Button.SetActive(false);
	}
	/// <summary>
	/// Plays the popup close animation and delays CL by 0.6s so the animation can play before CL
	/// deactivates TaskToPerform.
	/// </summary>
	public void Ok()
	{TaskToPerformAnim.GetComponent<Animation>().Play("PopupClose");
		Invoke("CL",0.6f);
	}
	/// <summary>
	/// Starts Walk on all 12 characters and 7 customers, enables both group Animators, hides the
	/// task popup, and schedules StartGame two seconds later.
	/// </summary>
	void CL()
	{ Character[0].GetComponent<Animation>().Play("Walk");
      Character[1].GetComponent<Animation>().Play("Walk");
   	  Character[2].GetComponent<Animation>().Play("Walk");
   	  Character[3].GetComponent<Animation>().Play("Walk");
   	  Character[4].GetComponent<Animation>().Play("Walk");
   	  Character[5].GetComponent<Animation>().Play("Walk");
   	  Character[6].GetComponent<Animation>().Play("Walk");
   	  Character[7].GetComponent<Animation>().Play("Walk");
      Character[8].GetComponent<Animation>().Play("Walk");
      Character[9].GetComponent<Animation>().Play("Walk");
      Character[10].GetComponent<Animation>().Play("Walk");
      Character[11].GetComponent<Animation>().Play("Walk");
      Customer[0].GetComponent<Animation>().Play("Walk");
      Customer[1].GetComponent<Animation>().Play("Walk");
   	  Customer[2].GetComponent<Animation>().Play("Walk");
   	  Customer[3].GetComponent<Animation>().Play("Walk");
   	  Customer[4].GetComponent<Animation>().Play("Walk");
   	  Customer[5].GetComponent<Animation>().Play("Walk");
   	  Customer[6].GetComponent<Animation>().Play("Walk");
      CharacterAnim.GetComponent<Animator>().enabled =true;
      CustomerAnim.GetComponent<Animator>().enabled = true;
      TaskToPerform.SetActive(false);
      Invoke("StartGame",2f);
	}
	/// <summary>
	/// Clearing skip_Dialog does not cancel pending Invokes. It makes each pending step return
	/// without scheduling another. This hides the single Dialog object rather than the Dialogs
	/// entries, and it shows the task popup at once.
	/// </summary>
	public void Skip()
	{ skip_Dialog=false;
	  CharacterScript.GetComponent<Character_Anim>().enabled = false;
	  skip_Dialog=false;
	  this.Dialog.SetActive(false);
	  TaskToPerform.SetActive(true);
	  Skip_Button.SetActive(false);
	}
	/// <summary>
	/// Clears skip_Dialog again so that any step still queued stays inert. It turns on the
	/// per-frame walk, shows the score, menu and objects, and schedules C_Off four seconds later.
	/// </summary>
	void StartGame()
	{OnlyWalk=true;
		skip_Dialog=false;
		CharacterScript.GetComponent<Character_Anim>().enabled = false;
        CharacterAnim.GetComponent<Animator>().enabled =true;
      	CustomerAnim.GetComponent<Animator>().enabled = true;
      	 this.Score.SetActive(true);
        Skip_Button.SetActive(false);
        MenuButton.SetActive(true);
        Show_Objects.SetActive(true);
        Invoke("C_Off",4f);
	}
	void C_Off()
	{Character_Off.SetActive(false);
	}
	// Update is called once per frame
	void Update ()
	{
	// Once OnlyWalk is set, Walk is requested on all 19 objects every frame for the rest of this
	// object's life. Any other clip started on them is replaced on the next frame.
	if(OnlyWalk)
	{  Character[0].GetComponent<Animation>().Play("Walk");
	   Character[1].GetComponent<Animation>().Play("Walk");
	   Character[2].GetComponent<Animation>().Play("Walk");
   	   Character[3].GetComponent<Animation>().Play("Walk");
   	   Character[4].GetComponent<Animation>().Play("Walk");
   	   Character[5].GetComponent<Animation>().Play("Walk");
   	   Character[6].GetComponent<Animation>().Play("Walk");
   	   Character[7].GetComponent<Animation>().Play("Walk");
      Character[8].GetComponent<Animation>().Play("Walk");
      Character[9].GetComponent<Animation>().Play("Walk");
      Character[10].GetComponent<Animation>().Play("Walk");
      Character[11].GetComponent<Animation>().Play("Walk");
      Customer[0].GetComponent<Animation>().Play("Walk");
      Customer[1].GetComponent<Animation>().Play("Walk");
   	  Customer[2].GetComponent<Animation>().Play("Walk");
   	  Customer[3].GetComponent<Animation>().Play("Walk");
   	  Customer[4].GetComponent<Animation>().Play("Walk");
   	  Customer[5].GetComponent<Animation>().Play("Walk");
   	  Customer[6].GetComponent<Animation>().Play("Walk");
	}
		
		
	}
}

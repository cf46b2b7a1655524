/*
 * Plays a timed intro clip. Start shows the first customer and schedules T1, and each step from T1
 * through T_4 checks the static Check_Skip before acting and scheduling the next. T_4 stores the
 * PlayerPrefs values, raises flags in Select_Level and CheckLevels, and clears Check_Skip, so any
 * later step would be a no-op.
 */
using UnityEngine;

public class DentingClip_Script : MonoBehaviour
{public GameObject DentingClip_Skip,DentingClip_Clip5,DentingClip;
 /// <summary>
 /// Static, so every instance shares it and it outlives scene loads. Start resets it to true each
 /// time the script starts.
 /// </summary>
 public static bool Check_Skip=false;
	public GameObject[] Customers;
	public GameObject Denting_Clip,StartGamePannelAnim;
	public GameObject[] Text_;
 void Start()
 {Check_Skip=true;
  // Timeline: T1 at 1s, T2 at 3s, T_1 at 4s, T_2 at 9s, T_3 at 13s and T_4 at 14s.
  Invoke("T1",1f);
  Customers[0].SetActive(true);
 }
 void T1()
 {if(Check_Skip)
	{Customers[0].GetComponent<Animation>().Play("Walk");
    Invoke("T2",2f);
	}
 }
 void T2()
 { if(Check_Skip)
	{ Denting_Clip.SetActive(true);
      Customers[0].GetComponent<Animation>().Play("talk2");
      Invoke("T_1",1f);
	}
 }
 void T_1()
 { if(Check_Skip)
	{ Text_[1].SetActive(true);
	  Invoke("T_2",5f);
	}
 }
 void T_2()
 { if(Check_Skip)
	{Text_[0].SetActive(false);
	 Text_[1].SetActive(false);
	 Text_[2].SetActive(true);
	 Invoke("T_3",4f);
	}
 }
 void T_3()
 { if(Check_Skip)
		{ Text_[2].SetActive(false);
		  Denting_Clip.SetActive(false);
		  StartGamePannelAnim.SetActive(true);
		  Invoke("T_4",1f);
		}
 }
 void T_4()
 {if(Check_Skip)
	{DentingClip_Skip.SetActive(false);
	 Select_Level.StartAnim5=true;
	 PlayerPrefs.SetInt("Splash",0);
	 PlayerPrefs.SetInt("Main",0);
	 PlayerPrefs.SetInt("Levels",1);
	 CheckLevels.Check_Levels=true;
	 DentingClip_Clip5.SetActive(false);

	 Check_Skip=false;
	}

 }

}

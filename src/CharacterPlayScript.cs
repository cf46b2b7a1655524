/*
 * Runs the intro cutscene on timers: the car drives in and falls four seconds later while the girl
 * turns sad, then the character walks and idles and the animated props start. Five seconds after
 * that, a water spray plays for six seconds before rain starts and the girl turns happy. The talk
 * line and the car assembly buttons follow only when the static CheckCompleteFirst is true.
 */
using UnityEngine;

public class CharacterPlayScript : MonoBehaviour {
	
	public GameObject Character_Girl;								//Character Girl
	public GameObject OhNo;
	public GameObject WaterSpray;

	public GameObject Rain;
	public GameObject Character;									//Character moving car
	public GameObject Stone2;

	public GameObject CharacterAnimator;

	public GameObject AnimatedComponents;

	public GameObject CarAssembleStart;								//Car assemble button
	public GameObject CarAssembleNext;
	public GameObject Start_BG;

	/// <summary>
	/// Static, so its value carries across scenes. t4 reads it once to decide whether to schedule
	/// t5.
	/// </summary>
	public static bool CheckCompleteFirst = false;

	// Use this for initialization
	void Start () {
		Character.GetComponent <Animation> ().Play ("Take 001");
		Invoke ("t2", 4f);
	}

	void t2()
	{
		Character_Girl.GetComponent <Animation> ().Play ("sad");
		OhNo.SetActive (true);
		Character.GetComponent <Animation> ().Play ("fall1");
		Invoke ("t3", 3f);
		// The half-second t3_1 hides Stone2 while the fall plays, and t3 follows at three seconds.
		Invoke ("t3_1", 0.5f);
    }
    void t3_1()
    {
        Stone2.SetActive(false);
    }

    void t3()
	{
		Character.GetComponent <Animation> ().Play ("Walk");
		Invoke ("t4",3f);
	}

	void t4()
	{
		Character.GetComponent <Animation> ().Play ("idle3");
		AnimatedComponents.GetComponent<Animator> ().enabled = true;
		Invoke ("t5_1", 5f);
		if (CheckCompleteFirst) {
			Invoke ("t5",7f);
		}
	}

	void t5()
	{
		Character.GetComponent < Animation > ().Play ("talk2");
		CarAssembleStart.SetActive (true);
		Invoke ("t6",5f);
    }
	void t6()
	{
		Character.GetComponent < Animation > ().Play ("idle3");
		CarAssembleNext.SetActive (true);
	}

	/// <summary>
	/// Turns off both Animators and this component, and hides the start button and the background.
	/// </summary>
	public void Next()
	{
		AnimatedComponents.GetComponent<Animator> ().enabled = false;
		CharacterAnimator.GetComponent<Animator> ().enabled = false;
		GetComponent < CharacterPlayScript > ().enabled = false;
		CarAssembleStart.SetActive (false);
		Start_BG.SetActive (false);
	}

	void t5_1()
	{
		WaterSpray.SetActive (true);
		Invoke ("WS1", 6f);
	}

	void WS1()
	{
		Character_Girl.GetComponent < Animation > ().Play ("happy");
		Rain.SetActive (true);
		WaterSpray.SetActive (false);
	}
}

/*
 * Counts a UI number up from 0 to 16, one step per frame, with its audio source on. After a
 * one-second timer it switches phase and adds 1 to the "Diamond" pref each frame for 16 frames.
 */
using UnityEngine;
using UnityEngine.UI;

public class COUNT : MonoBehaviour {
	private int Score = 0;
	public AudioClip Counter;
	private bool win;
	private bool win1;		
	private bool C_win;
	private bool C_win2;
	public float at;
	public Text WinText;				
	public Text C_Score;
	private int CountScore;				
	// Use this for initialization
	void Start () 
	{
		win = true;
		C_win = true;
		C_win2 = false;
		win1 = true;
	}
	
	// Update is called once per frame
	void Update () {
		if (win1) {
			if (win && Score != 17) {
				WinText.text = Score.ToString ();
				Score++;
				GetComponent<AudioSource>().enabled = true;
			} else {
				GetComponent<AudioSource>().enabled = false;
			}
		}
		if (C_win2) {
			if (C_win && CountScore != 16) {
				PlayerPrefs.SetInt ("Diamond", PlayerPrefs.GetInt ("Diamond") + 1);
				CountScore++;
				GetComponent<AudioSource>().enabled = true;
			} else {
				GetComponent<AudioSource>().enabled = false;
			}
		}
		// t1 is scheduled again every frame, and the first call lands about one second in. Below
		// 17 frames per second, the displayed count stops before it reaches 16.
		Invoke ("t1", 1f);
	}
	void t1()
	{
		win1=false;
		C_win2 = true;
	}
}

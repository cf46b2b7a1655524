/*
 * Plays the end-of-assembly celebration as a chain of delayed Invoke calls. After 2 seconds the
 * mechanics play happy and the customers clap, and 2 seconds later the six car frame views are
 * shown. One second after that, the Tick marks appear in four waves 0.2 seconds apart, and then t7
 * enables the six counting scripts. Later replays the tail of the chain: 0.6 seconds after it is
 * called, ClosePannel raises Check, and the next Update shows the views again and schedules t3.
 * Each step names the next by string, so those method names must stay as written.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;

public class CharacterEndCarAssembly : MonoBehaviour 
{	
	/// <summary>
	/// At least 38 entries are needed: t3 to t6 together switch on each index from 0 to 37 exactly
	/// once.
	/// </summary>
	public GameObject[] Tick;

	public GameObject CarFrame_TopView;
	public GameObject CarFrame;
	public GameObject CarFrameRight;
	public GameObject CarFrame_TyreChange;
	public GameObject CarFrame_DashBoard;
	public GameObject CarFrameEngine;

	// mechanics animation
	public GameObject[] Mechanics;
	public GameObject[] Customer;
	/// <summary>
	/// Six entries, each carrying the counting component that t7 looks up at that index.
	/// </summary>
	public GameObject[] Count;

	/// <summary>
	/// Set by ClosePannel and cleared by Update after one pass, so each Later call shows the views
	/// and schedules t3 once.
	/// </summary>
	bool Check;
	bool Check_RateUs;

	void Start () 
	{
		Check_RateUs = false; 
		Check = false;
		Invoke ("t1", 2f);
	}

	void Update () 
	{
		if (Check) 
		{
			CarFrame_TopView.SetActive(true); 
			CarFrame.SetActive(true);
			CarFrameRight.SetActive(true);
			CarFrame_TyreChange.SetActive(true);
			CarFrame_DashBoard.SetActive(true);
			CarFrameEngine.SetActive(true); 
			// Starts the tick waves again; ticks that are already on stay on.
			Invoke ("t3", 1f);

			Check = false;
		}
	}

	void ClosePannel()
	{
		Check = true;
	}

	public void Later()
	{
		Invoke ("ClosePannel", 0.6f);
	}

    void t1()
    {
    	Mechanics[0].GetComponent<Animation>().Play("happy");
    	Mechanics[1].GetComponent<Animation>().Play("happy");
    	Mechanics[2].GetComponent<Animation>().Play("happy");
    	Mechanics[3].GetComponent<Animation>().Play("happy");
    	Mechanics[4].GetComponent<Animation>().Play("happy");
    	Mechanics[5].GetComponent<Animation>().Play("happy");
    	Mechanics[6].GetComponent<Animation>().Play("happy");
    	Mechanics[7].GetComponent<Animation>().Play("happy");
    	Mechanics[8].GetComponent<Animation>().Play("happy");
    	Mechanics[9].GetComponent<Animation>().Play("happy");
    	Mechanics[10].GetComponent<Animation>().Play("happy");
    	Mechanics[11].GetComponent<Animation>().Play("happy");

    	Customer[0].GetComponent<Animation>().Play("clap");
    	Customer[1].GetComponent<Animation>().Play("clap");
    	Customer[2].GetComponent<Animation>().Play("clap");
    	Customer[3].GetComponent<Animation>().Play("clap");
    	Customer[4].GetComponent<Animation>().Play("clap");
    	Customer[5].GetComponent<Animation>().Play("clap");
    	Customer[6].GetComponent<Animation>().Play("clap");

        Invoke("t2", 2f);
    }

	void t2()
	{
    Check_RateUs = true; 
		CarFrame_TopView.SetActive(true); 
		CarFrame.SetActive(true);
		CarFrameRight.SetActive(true); 
		CarFrame_TyreChange.SetActive(true);
		CarFrame_DashBoard.SetActive(true);
		CarFrameEngine.SetActive(true);
		Invoke ("t3", 1f);
	}

  void t3()
  {
	// first 
		Tick [0].SetActive (true);
		Tick [1].SetActive (true);
		Tick [8].SetActive (true);
		Tick [14].SetActive (true);
		Tick [15].SetActive (true);
		Tick [22].SetActive (true);
		Tick [29].SetActive (true);
		Tick [30].SetActive (true);
		Tick [31].SetActive (true);
  	// The waves start at 0, 0.2, 0.4 and 0.6 seconds after t3, and t7 follows at 0.8 seconds.
  	Invoke ("t4", 0.2f);
  }

  void t4()
  {
	// second 
		Tick [2].SetActive (true);
		Tick [3].SetActive (true);
		Tick [4].SetActive (true);
		Tick [11].SetActive (true);
		Tick [16].SetActive (true);
		Tick [17].SetActive (true);
		Tick [23].SetActive (true);
		Tick [24].SetActive (true);
		Tick [32].SetActive (true);
		Tick [33].SetActive (true);
		Tick [34].SetActive (true);
  	Invoke ("t5", 0.2f);
  }

  void t5()
  {
	// third 
		Tick [5].SetActive (true);
		Tick [9].SetActive (true);
		Tick [12].SetActive (true);
		Tick [18].SetActive (true);
		Tick [19].SetActive (true);
		Tick [25].SetActive (true);
		Tick [26].SetActive (true);
		Tick [35].SetActive (true);
		Tick [36].SetActive (true);
  	Invoke ("t6", 0.2f);
  }

  void t6()
  {
	// fourth 
		Tick [6].SetActive (true);
		Tick [7].SetActive (true);
		Tick [10].SetActive (true);
		Tick [13].SetActive (true);
		Tick [20].SetActive (true);
		Tick [21].SetActive (true);
		Tick [27].SetActive (true);
		Tick [28].SetActive (true);
    Tick [37].SetActive (true);
    Invoke ("t7", 0.2f);	
  }

  void t7()
  {
		//Scripts
    Count[0].GetComponent<Count_Task6>().enabled = true;
    Count[1].GetComponent<Count_Task3>().enabled = true;
    Count[2].GetComponent<Count_Task3>().enabled = true;
    Count[3].GetComponent<Count_Task4>().enabled = true;
    Count[4].GetComponent<Count_Task7>().enabled = true;
    Count[5].GetComponent<Count_Task9>().enabled = true;
  }
}

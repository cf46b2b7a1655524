/*
 * Hides the walk object and shows P2 once, about four seconds after updates begin.
 */
using UnityEngine;


public class Walk : MonoBehaviour {
	
	public GameObject walk,P2;
	bool OnlyOnce = true;
	void Start()
	{
		OnlyOnce = true;
	}
	void Update () 
	{
		Invoke("t1",4);
	}
	
	void t1()
	
	{
		if(OnlyOnce)
		{
			walk.SetActive(false);
			P2.SetActive(true);
			OnlyOnce = false;
		}
	}
}

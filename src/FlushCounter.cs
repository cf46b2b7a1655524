/*
 * Sets the static Check_Flush_Level in Start and clears it on the first Update that sees it set,
 * so it stays true only until then.
 */
using UnityEngine;
using UnityEngine.UI;

public class FlushCounter : MonoBehaviour
{	
	public static bool Check_Flush_Level = false;
	public Text[] Counter;
	public GameObject[] Locks;
	// Use this for initialization
	void Start ()
	{
		Check_Flush_Level = true;

	}
	void Update ()
	{
		if (Check_Flush_Level)
		{
			Check_Flush_Level = false;
		}
	}
}

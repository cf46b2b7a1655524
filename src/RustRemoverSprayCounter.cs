/*
 * Start raises the static Check_Spray_Level flag, and the next Update of this object lowers it
 * again.
 */
using UnityEngine;
using UnityEngine.UI;

public class RustRemoverSprayCounter : MonoBehaviour {

	public Text[] Counter;
	public GameObject[] Locks;

	public static bool Check_Spray_Level = false;

	void Start () {
		Check_Spray_Level = true;
	}

	void Update () {
		if(Check_Spray_Level == true) {
			Check_Spray_Level = false;
		}
	}

}

/*
 * Activates Object once, time seconds after the component starts, through a delayed Invoke.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;

public class CheckMechanic : MonoBehaviour 
{
	public GameObject Object;
	public float time;
    void Start()
    {
    	Invoke ("T1", time);
    }

    void T1()
    {
      	Object.SetActive(true); 
    }
}

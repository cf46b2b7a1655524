/*
 * Drives the not-enough-cash popup, the in-app purchase panel opened from it, and analytics events
 * for the ad and buy buttons. Each close plays PopupClose first and deactivates the object 0.6
 * seconds later through Invoke, so the animation is seen before the object disappears.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;
using UnityEngine.Events;	

public class NotEnoughCash : MonoBehaviour {
    public GameObject CollectCoins;
    public GameObject Free;
    public GameObject NO_Ads;
    public GameObject NO_Ads_Static;
    public GameObject Not_Enough_Cash;
    public GameObject Free_Cash;
    public GameObject In_App_Pannel_Glow;
    public GameObject In_App_Pannel;
    public GameObject In_App_Pannel_Anim;
    public GameObject Not_Enough_Cash_Anim;

    // Use this for initialization
    void Start () {
	}

    //Close Not enough cash pannel 
    public void Close()
    {
        Not_Enough_Cash_Anim.GetComponent<Animation>().Play("PopupClose");
        NO_Ads.SetActive(false);
        NO_Ads_Static.SetActive(false);
        Invoke("Close_1", 0.6f);
    }

    void Close_1()
    {
        Not_Enough_Cash.SetActive(false);
    }


    //Static AD button press Analytics
    public void StaticAd()
    {
        // Only logs an Analytics custom event with an empty parameter dictionary. Nothing on
        // screen changes.
        Analytics.CustomEvent("Static_Ad_Button_Press", new Dictionary<string, object>());
    }

    //Video AD button press Analytics
    public void VideoAd()
    {
        Analytics.CustomEvent("Video_Ad_Button_Press", new Dictionary<string, object>());
    }


    //IN APP button press Analytics
    public void BuyCoins()
    {
        // Swaps which of the two panels draws its background Image. The in-app panel shows over
        // the popup while the popup object stays active underneath.
        In_App_Pannel.GetComponent<Image>().enabled = true;
        Not_Enough_Cash.GetComponent<Image>().enabled = false;
        In_App_Pannel.SetActive(true);
        Free_Cash.SetActive(false);
        Analytics.CustomEvent("Buy_Coins_Button_Press", new Dictionary<string, object>());
    }
    
    //Close In APP Purchases pannel 
    public void BuyCoins_Close()
    {
        // Reverses BuyCoins. The glow is hidden during the close animation, and t1 turns it back
        // on once the panel is deactivated, so it is ready for the next open.
        In_App_Pannel.GetComponent<Image>().enabled = false;
        Not_Enough_Cash.GetComponent<Image>().enabled = true;
        Free_Cash.SetActive(true);
        In_App_Pannel_Anim.GetComponent<Animation>().Play("PopupClose");
        In_App_Pannel_Glow.SetActive(false);
        Invoke("t1", 0.6f);
        
    }
    
    void t1()
    {
        In_App_Pannel_Glow.SetActive(true);
        In_App_Pannel.SetActive(false);
    }


    //Close Free Coins Pannnel

    public void Continue()
    {
        // Goes through Video_AdClose, which animates Free closed and deactivates CollectCoins 0.6
        // seconds later.
        Video_AdClose();
    }


    //Close Video AD
    void Video_AdClose()
    {
        Free.GetComponent<Animation>().Play("PopupClose");
        Invoke("Close_Video_Ad", 0.6f);
    }

    void Close_Video_Ad()
    {
        CollectCoins.SetActive(false);
    }
}

/*
 * Shows a rewarded video ad through Unity Ads and grants Remote_VideoAd diamonds when it is
 * watched to the end. On a finished ad, the current time is stored under "HE". Every frame,
 * TimeCheck compares the current time to the stored one and shows either a countdown or "Free". A
 * Failed or Skipped result only hides or shows panels and grants nothing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.Analytics;
using System;

public class CreditVideoAdd : MonoBehaviour
{
    public GameObject VideoAds_CollectCoins;
    public string unityID;
    public AudioClip Click;
    public GameObject spin;
    public GameObject AdNotAvaliable;
    public GameObject Timer;
    public Text RTime;
    public int Remote_VideoAd;
    public Text T_Remote_VideoAd;

    void Start()
    {
        T_Remote_VideoAd.text = Remote_VideoAd.ToString();
        // Initialization has to happen before ShowAD can display anything.
        Advertisement.Initialize(unityID);
    }

    public void FiveStarButton()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Analytics.CustomEvent("Unity_Video_Ad", new Dictionary<string, object>());
        ShowAD();
    }
    public void ShowAD(string zone = "rewardedVideo")
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = AdCallbackhanler;
        Advertisement.Show(zone, options);
    }
   
    void AdCallbackhanler(ShowResult result)
    {
        
        switch (result)
        {
            case ShowResult.Failed:
                VideoAds_CollectCoins.SetActive(false);
                Debug.Log("Ad failed");
                AdNotAvaliable.SetActive(true);
                break;

            case ShowResult.Skipped:
                VideoAds_CollectCoins.SetActive(false);
                Debug.Log("Ad Skipped");
                break;

            case ShowResult.Finished:
                // The time is stored as a culture-formatted string, and TimeCheck reads it back
                // with Convert.ToDateTime under the current culture.
                DateTime Sime = System.DateTime.Now;
                string Dtime = Convert.ToString(Sime);
                PlayerPrefs.SetString("HE", Dtime);
                Timer.SetActive(true);
                AdNotAvaliable.SetActive(false);
                VideoAds_CollectCoins.SetActive(true);
                PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") + Remote_VideoAd);
                break;
        }
    }
    void Update()
    {
        TimeCheck();
    }
    public void TimeCheck()
    {
        

        // Nothing is shown or changed until an ad has been finished at least once.
        if (PlayerPrefs.HasKey("HE"))
        {
            string s1 = PlayerPrefs.GetString("HE");
            var sstr = Convert.ToDateTime(s1);
            var csvc = DateTime.Now;
            TimeSpan diff2 = csvc.Subtract(sstr);
            // At exactly two minutes, neither comparison holds, so the else branch also reports
            // "Free".
            if (diff2.TotalMinutes > 2)
            {
                spin.SetActive(true);
                RTime.text = "Free";
            }
           
            else if (diff2.TotalMinutes < 2)
            {
                spin.SetActive(false);
                Timer.SetActive(true);
                // This counts down from 1:59. For example, 30 seconds elapsed shows "1:29", and 1
                // minute 50 seconds shows "0:9", since there is no zero padding.
                RTime.text =  (1-diff2.Minutes).ToString()+":"+(59-diff2.Seconds).ToString();
               
            }
            else
            {
                spin.SetActive(true);
                RTime.text = "Free";
            }
            
        }
    }
}

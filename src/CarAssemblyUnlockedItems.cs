/*
 * Sells six car-frame wheel options for the Diamond balance kept in PlayerPrefs. Each CF_Wheel1 to
 * CF_Wheel6 handler checks the balance against its price, which runs from 200 to 450 in steps of
 * 50. On success it deducts the price, records the purchase under CF_P_Wheel_n, marks that wheel
 * as the only selected one among the CFWheel keys, plays the panel animation and closes the panel
 * 1.5 seconds later through CFWheelClosePannel. The static CheckUnLocked flag, raised by Start and
 * by every purchase, makes Update scan the purchase keys once and hide the lock overlay of each
 * bought wheel. A short balance opens the NotEnoughCredit panel instead.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;

public class CarAssemblyUnlockedItems : MonoBehaviour
{

	public GameObject BG_Particle;
	public GameObject SP_Anim;
	public AudioClip PannelOut;
	public GameObject Characters;
	public GameObject End_Characters;
	public GameObject NotEnoughCredit;
	/// <summary>
	/// Static, so any script can request a rescan; Update clears it after one pass.
	/// </summary>
	public static bool CheckUnLocked = false;

	//  Objects

//Option (CARFRAME)
	public GameObject CF_WheelTransform1;
	public GameObject CF_WheelTransform2;
	public GameObject CF_WheelTransform3;
	public GameObject CF_WheelTransform4;
	/// <summary>
	/// Its Animation component must hold a clip named PannelDown, played on every purchase.
	/// </summary>
	public GameObject CF_WheelPannelAnim;
	public GameObject CF_WheelPannel;

  public GameObject CF_Clickable;

  /// <summary>
  /// Lock overlays indexed by wheel number minus one; Update reads indices 0 to 5, so at least six
  /// entries are needed.
  /// </summary>
  public GameObject[] CF_Wheel_Unlocked1;

	/// <summary>
	/// Raising the flag here lets the first Update hide overlays for wheels bought in earlier
	/// sessions.
	/// </summary>
	void Start()
  {
  	CheckUnLocked = true; 		
	}

  /// <summary>
  /// Buys wheel 1 for 200. Example: a balance of 230 passes and is saved as 30, while 199 opens
  /// NotEnoughCredit and changes no keys.
  /// </summary>
  public void CF_Wheel1()
  {
    if (PlayerPrefs.GetInt("Diamond") >= 200)
    {
      // Set before the purchase key is written, which still works because Update runs only after
      // this handler returns.
      CheckUnLocked = true;
      Analytics.CustomEvent("CarFrame_1_Wheel1_Unlocked", new Dictionary<string, object>());
      int total = PlayerPrefs.GetInt("Diamond");
      total = total - 200;
      PlayerPrefs.SetInt("Diamond", total);

      SP_Anim.SetActive(true);
      PlayerPrefs.SetInt("CF_P_Wheel_1", 1);
      // The sound plays unless the B preference is 1.
      if (PlayerPrefs.GetInt("B") != 1)
      {
          AudioSource.PlayClipAtPoint(this.PannelOut, transform.position);
      }

      //car Frame Wheel
      PlayerPrefs.SetInt("CFWheel1", 1);
      // Together with the line above, exactly one of the six CFWheel keys holds 1, marking this
      // wheel as selected.
      PlayerPrefs.SetInt("CFWheel2", 0);
      PlayerPrefs.SetInt("CFWheel3", 0);
      PlayerPrefs.SetInt("CFWheel4", 0);
      PlayerPrefs.SetInt("CFWheel5", 0);
      PlayerPrefs.SetInt("CFWheel6", 0);
      CarFrame_Wheel1.CF_1_Wheel1 = true;

      CF_WheelTransform1.SetActive(true);
      CF_WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
      // Invoked by name, so CFWheelClosePannel must keep that exact spelling; it runs 1.5 seconds
      // after the purchase.
      Invoke("CFWheelClosePannel", 1.5f);
    }
    else
    {
      // Failure path: no Diamond is spent and no purchase or selection key is written.
      BG_Particle.SetActive(true);
      Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
      NotEnoughCredit.SetActive(true);
    }

  }

  /// <summary>
  /// Same flow as CF_Wheel1 at a price of 250, recording CF_P_Wheel_2 and selecting CFWheel2; it
  /// sets CarFrame_Wheel1.CF_1_Wheel1 and shows CF_WheelTransform1 like the others.
  /// </summary>
  public void CF_Wheel2()
  {
    if (PlayerPrefs.GetInt("Diamond") >= 250)
    {
      CheckUnLocked = true;
      Analytics.CustomEvent("CarFrame_1_Wheel2_Unlocked", new Dictionary<string, object>());
      int total = PlayerPrefs.GetInt("Diamond");
      total = total - 250;
      PlayerPrefs.SetInt("Diamond", total);

      SP_Anim.SetActive(true);
      PlayerPrefs.SetInt("CF_P_Wheel_2", 1);
      if (PlayerPrefs.GetInt("B") != 1)
      {
          AudioSource.PlayClipAtPoint(this.PannelOut, transform.position);
      }

      //car Frame Wheel
      PlayerPrefs.SetInt("CFWheel1", 0);
      PlayerPrefs.SetInt("CFWheel2", 1);
      PlayerPrefs.SetInt("CFWheel3", 0);
      PlayerPrefs.SetInt("CFWheel4", 0);
      PlayerPrefs.SetInt("CFWheel5", 0);
      PlayerPrefs.SetInt("CFWheel6", 0);
      CarFrame_Wheel1.CF_1_Wheel1 = true;

      CF_WheelTransform1.SetActive(true);
      CF_WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
      Invoke("CFWheelClosePannel", 1.5f);
    }
    else
    {
      BG_Particle.SetActive(true);
      Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
      NotEnoughCredit.SetActive(true);
    }

  }

  /// <summary>
  /// Same flow at a price of 300, recording CF_P_Wheel_3 and selecting CFWheel3.
  /// </summary>
  public void CF_Wheel3()
  {
    if (PlayerPrefs.GetInt("Diamond") >= 300)
    {
      CheckUnLocked = true;
      Analytics.CustomEvent("CarFrame_1_Wheel3_Unlocked", new Dictionary<string, object>());
      int total = PlayerPrefs.GetInt("Diamond");
      total = total - 300;
      PlayerPrefs.SetInt("Diamond", total);

      SP_Anim.SetActive(true);
      PlayerPrefs.SetInt("CF_P_Wheel_3", 1);
      if (PlayerPrefs.GetInt("B") != 1)
      {
          AudioSource.PlayClipAtPoint(this.PannelOut, transform.position);
      }

      //car Frame Wheel
      PlayerPrefs.SetInt("CFWheel1", 0);
      PlayerPrefs.SetInt("CFWheel2", 0);
      PlayerPrefs.SetInt("CFWheel3", 1);
      PlayerPrefs.SetInt("CFWheel4", 0);
      PlayerPrefs.SetInt("CFWheel5", 0);
      PlayerPrefs.SetInt("CFWheel6", 0);
      CarFrame_Wheel1.CF_1_Wheel1 = true;

      CF_WheelTransform1.SetActive(true);
      CF_WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
      Invoke("CFWheelClosePannel", 1.5f);
    }
    else
    {
      BG_Particle.SetActive(true);
      Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
      NotEnoughCredit.SetActive(true);
    }

  }

  /// <summary>
  /// Same flow at a price of 350, recording CF_P_Wheel_4 and selecting CFWheel4.
  /// </summary>
  public void CF_Wheel4()
  {
    if (PlayerPrefs.GetInt("Diamond") >= 350)
    {
      CheckUnLocked = true;
      Analytics.CustomEvent("CarFrame_1_Wheel4_Unlocked", new Dictionary<string, object>());
      int total = PlayerPrefs.GetInt("Diamond");
      total = total - 350;
      PlayerPrefs.SetInt("Diamond", total);

      SP_Anim.SetActive(true);
      PlayerPrefs.SetInt("CF_P_Wheel_4", 1);
      if (PlayerPrefs.GetInt("B") != 1)
      {
          AudioSource.PlayClipAtPoint(this.PannelOut, transform.position);
      }

      //car Frame Wheel
      PlayerPrefs.SetInt("CFWheel1", 0);
      PlayerPrefs.SetInt("CFWheel2", 0);
      PlayerPrefs.SetInt("CFWheel3", 0);
      PlayerPrefs.SetInt("CFWheel4", 1);
      PlayerPrefs.SetInt("CFWheel5", 0);
      PlayerPrefs.SetInt("CFWheel6", 0);
      CarFrame_Wheel1.CF_1_Wheel1 = true;

      CF_WheelTransform1.SetActive(true);
      CF_WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
      Invoke("CFWheelClosePannel", 1.5f);
    }
    else
    {
      BG_Particle.SetActive(true);
      Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
      NotEnoughCredit.SetActive(true);
    }

  }

  /// <summary>
  /// Same flow at a price of 400, recording CF_P_Wheel_5 and selecting CFWheel5.
  /// </summary>
  public void CF_Wheel5()
  {
    if (PlayerPrefs.GetInt("Diamond") >= 400)
    {
      CheckUnLocked = true;
      Analytics.CustomEvent("CarFrame_1_Wheel5_Unlocked", new Dictionary<string, object>());
      int total = PlayerPrefs.GetInt("Diamond");
      total = total - 400;
      PlayerPrefs.SetInt("Diamond", total);

      SP_Anim.SetActive(true);
      PlayerPrefs.SetInt("CF_P_Wheel_5", 1);
      if (PlayerPrefs.GetInt("B") != 1)
      {
          AudioSource.PlayClipAtPoint(this.PannelOut, transform.position);
      }

      //car Frame Wheel
      PlayerPrefs.SetInt("CFWheel1", 0);
      PlayerPrefs.SetInt("CFWheel2", 0);
      PlayerPrefs.SetInt("CFWheel3", 0);
      PlayerPrefs.SetInt("CFWheel4", 0);
      PlayerPrefs.SetInt("CFWheel5", 1);
      PlayerPrefs.SetInt("CFWheel6", 0);
      CarFrame_Wheel1.CF_1_Wheel1 = true;

      CF_WheelTransform1.SetActive(true);
      CF_WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
      Invoke("CFWheelClosePannel", 1.5f);
    }
    else
    {
      BG_Particle.SetActive(true);
      Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
      NotEnoughCredit.SetActive(true);
    }

  }

  /// <summary>
  /// Same flow at the highest price, 450, recording CF_P_Wheel_6 and selecting CFWheel6.
  /// </summary>
  public void CF_Wheel6()
  {
    if (PlayerPrefs.GetInt("Diamond") >= 450)
    {
      CheckUnLocked = true;
      Analytics.CustomEvent("CarFrame_1_Wheel6_Unlocked", new Dictionary<string, object>());
      int total = PlayerPrefs.GetInt("Diamond");
      total = total - 450;
      PlayerPrefs.SetInt("Diamond", total);

      SP_Anim.SetActive(true);
      PlayerPrefs.SetInt("CF_P_Wheel_6", 1);
      if (PlayerPrefs.GetInt("B") != 1)
      {
          AudioSource.PlayClipAtPoint(this.PannelOut, transform.position);
      }
      
      //car Frame Wheel
      PlayerPrefs.SetInt("CFWheel1", 0);
      PlayerPrefs.SetInt("CFWheel2", 0);
      PlayerPrefs.SetInt("CFWheel3", 0);
      PlayerPrefs.SetInt("CFWheel4", 0);
      PlayerPrefs.SetInt("CFWheel5", 0);
      PlayerPrefs.SetInt("CFWheel6", 1);
      CarFrame_Wheel1.CF_1_Wheel1 = true;

      CF_WheelTransform1.SetActive(true);
      CF_WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");
      Invoke("CFWheelClosePannel", 1.5f);
    }
    else
    {
      BG_Particle.SetActive(true);
      Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>());
      NotEnoughCredit.SetActive(true);
    }

  }
    
  /// <summary>
  /// Turns off SP_Anim, which the purchase turned on, and hides the clickable area and the wheel
  /// panel.
  /// </summary>
  void CFWheelClosePannel()
  {
    SP_Anim.SetActive(false);
    CF_Clickable.SetActive(false); 
    CF_WheelPannel.SetActive(false);
  }

	/// <summary>
	/// PlayerPrefs is read only on frames where the flag is raised, not every frame. Overlays are
	/// only ever hidden here, never shown again.
	/// </summary>
	void Update ()
  {
    if(CheckUnLocked)
    {
      if(PlayerPrefs.GetInt("CF_P_Wheel_1") == 1)
      {
        CF_Wheel_Unlocked1[0].SetActive(false);
      }
      if(PlayerPrefs.GetInt("CF_P_Wheel_2") == 1)
      {
        CF_Wheel_Unlocked1[1].SetActive(false);
      }
      if(PlayerPrefs.GetInt("CF_P_Wheel_3") == 1)
      {
        CF_Wheel_Unlocked1[2].SetActive(false);
      }
      if(PlayerPrefs.GetInt("CF_P_Wheel_4") == 1)
      {
        CF_Wheel_Unlocked1[3].SetActive(false);
      }
      if(PlayerPrefs.GetInt("CF_P_Wheel_5") == 1)
      {
        CF_Wheel_Unlocked1[4].SetActive(false);
      }
      if(PlayerPrefs.GetInt("CF_P_Wheel_6") == 1)
      {
        CF_Wheel_Unlocked1[5].SetActive(false);
      }
      // A later purchase must raise the flag again before its overlay disappears.
      CheckUnLocked = false;
    }
	}
}

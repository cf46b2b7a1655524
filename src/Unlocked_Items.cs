/*
 * Handles diamond purchases for two sets of six wheels and for an inflator, each bought through a
 * panel button. Every purchase method checks the "Diamond" balance in PlayerPrefs against a fixed
 * price, subtracts the price and stores the result, marks the item as owned under its own key, and
 * writes a one-hot group of selection keys so that exactly one item in its group reads 1. It then
 * switches scene objects to show the new part, plays the panel's "PannelDown" animation with
 * SP_Anim shown, and 1.5 seconds later closes the panel through Invoke by method name. On a short
 * balance nothing is stored, and BG_Particle and NotEnoughCredit are shown instead. CheckUnLocked
 * is set on every successful purchase, while PlayerPrefsInflator.InflatorCheck is set only by the
 * first-shop wheels and the inflator.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Analytics;
using UnityEngine.UI;

public partial class Unlocked_Items : MonoBehaviour
{
    //Wheel 1
    public GameObject WheelPannel, WheelPannelAnim, WheelDummy, WheelNew, WheelButton2Display, Clickable;
    /// <summary>
    /// The first wheel shop indexes TyreDamage at 0 and 2 and the second shop at 1 and 3, so it
    /// needs at least four entries. The other four arrays are indexed 0 to 5, one slot per wheel,
    /// and need at least six entries, or the purchase throws after the diamonds are already stored.
    /// </summary>
    public GameObject[] TyreDamage, WheelSelected, WheelUNSelected, Blast_WheelSelected1, Blast_WheelSelected2;
    //Wheel 2
    public GameObject WheelPannel_2, WheelPannelAnim_2, WheelG, WheelDummy_2, WheelNew_2, WheelGPannel1;
    /// <summary>
    /// Every second-shop purchase turns Screw, Arrow1, PointL2 and G on and ScrewPannelGrey off.
    /// None of the first-shop methods touch these objects.
    /// </summary>
    public GameObject Screw, Arrow1, PointL2, ScrewPannelGrey, G;
    //Inflator
    public GameObject InflatorTransform, InflatorPannel, InflatorPannelAnim;
    //Screw small
    public GameObject ScrewPannel2, ScrewPannelAnim2, ScrewArrow, Screw_2, Clickable2;
    //Bulb 1
    public GameObject BulbPannel, BulbPannelAnim, Button_L, B_Hand2, BulbButton_2;
    public GameObject[] Selected, NotSelected;
    //Bulb 2
    public GameObject BulbPannel_2, BulbPannelAnim_2, B_Arrow1, ScrewArrow_Repeat, B_Screw, B_ScrewPannelGrey, B_G;
    public GameObject ScrewRightD1, ScrewRightD2, ScrewLeftD1, ScrewLeftD2, ScrewRight1, ScrewRight2, ScrewLeft1, ScrewLeft2;
    public GameObject CarFront1, CarFront2, CarFront1Nut;
    //Spray, Wrench, Welding Gun, Hammer
    public GameObject SprayPannel, SprayAnim, SprayTransform, SprayLevel, Brush_Arrow1, Clickable3;
    public Image SprayBarMove;
    public GameObject WrenchPannel, WrenchAnim, WrenchTransform, WrenchArrow1;
    public GameObject WeldPannel, WeldAnim, WeldTransform, WeldArrow1;
    public GameObject HammerPannel, HammerAnim, HammerTransform, HammerArrow1;
    //Spoilers
    public GameObject SpoilerPannel, SpoilerAnim, Spoiler_Grey_Pf, Spoiler_Green, Agree_Pannel;
    //Bottle
    public GameObject BottlePannel, BottleAnim, BottleTransform;

    /// <summary>
    /// Buys the third wheel of the first shop for 200 diamonds. Wheel4, Wheel5 and Wheel6 repeat
    /// this method line for line except for the price, the analytics name, the owned key and the
    /// selected index, so a change here usually needs the same change in all four.
    /// </summary>
    public void Wheel3()
    {
        // GetInt returns 0 for a key that was never set, so a player with no stored balance always
        // takes the else branch. For example, a balance of 150 fails here, and a balance of 200
        // passes and leaves 0.
        if (PlayerPrefs.GetInt("Diamond") >= 200)
        {
            Analytics.CustomEvent("TyreShop_1_Wheel3_Unlocked", new Dictionary<string, object>
            {

            });

            // The balance is read a second time instead of reusing the checked value. Nothing
            // between the check and this read changes it, so both reads agree.
            int Diamond_cash = PlayerPrefs.GetInt("Diamond");

            // For example, 320 diamonds minus 200 stores 120. The check above requires at least
            // 200, so the result cannot go negative.
            Diamond_cash -= 200;


            // The balance is written before any scene object is touched, so an exception further
            // down leaves the diamonds spent.
            PlayerPrefs.SetInt("Diamond", Diamond_cash);


            // This ownership key is set to 1 and is kept separate from the "Wheel3" selection key
            // written below, so owning a wheel and having it selected are stored apart.
            PlayerPrefs.SetInt("P_Wheel_3", 1);
            // Hides damage object 0 and shows damage object 2. The second shop uses indices 1 and
            // 3 in the same way.
            TyreDamage[0].SetActive(false);
            TyreDamage[2].SetActive(true);
            // Set to true by every successful purchase in this file, in both shops and for the
            // inflator.
            CheckUnLocked = true;
            // Stores "Hand2" as 1 and, a few lines below, shows the Hand2 object, so the stored
            // value and the scene agree for this session.
            PlayerPrefs.SetInt("Hand2", 1);
            WheelDummy.SetActive(false);
            WheelNew.SetActive(true);
            Hand2.SetActive(true);
            WheelButton2Display.SetActive(true);
            // Only the first-shop wheels and Inflator1 set this static flag. The second-shop wheel
            // methods leave it unchanged.
            PlayerPrefsInflator.InflatorCheck = true;
            // The clip plays unless the stored "B" value is exactly 1. A missing key reads 0, so
            // by default the clip plays. PannelOut is played once at this object's position.
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            // One-hot selection: exactly one of the six keys is 1. For example, buying wheel 3
            // stores Wheel1=0, Wheel2=0, Wheel3=1 and the rest 0, which replaces whatever wheel
            // was selected before.
            PlayerPrefs.SetInt("Wheel1", 0);
            PlayerPrefs.SetInt("Wheel2", 0);
            PlayerPrefs.SetInt("Wheel3", 1);
            PlayerPrefs.SetInt("Wheel4", 0);
            PlayerPrefs.SetInt("Wheel5", 0);
            PlayerPrefs.SetInt("Wheel6", 0);

            // This array and the three that follow use index 2, the wheel number minus one, for
            // the bought wheel. Only that slot is turned on.
            Wheel_Hand[0].SetActive(false);
            Wheel_Hand[1].SetActive(false);
            Wheel_Hand[2].SetActive(true);
            Wheel_Hand[3].SetActive(false);
            Wheel_Hand[4].SetActive(false);
            Wheel_Hand[5].SetActive(false);

            WheelSelected[0].SetActive(false);
            WheelSelected[1].SetActive(false);
            WheelSelected[2].SetActive(true);
            WheelSelected[3].SetActive(false);
            WheelSelected[4].SetActive(false);
            WheelSelected[5].SetActive(false);


            // The inverse of WheelSelected: slot 2 is off and the other five are on, so each wheel
            // shows exactly one of its two states.
            WheelUNSelected[0].SetActive(true);
            WheelUNSelected[1].SetActive(true);
            WheelUNSelected[2].SetActive(false);
            WheelUNSelected[3].SetActive(true);
            WheelUNSelected[4].SetActive(true);
            WheelUNSelected[5].SetActive(true);


            // Both blast arrays mirror WheelSelected, so the same slot is shown in all three.
            Blast_WheelSelected1[0].SetActive(false);
            Blast_WheelSelected1[1].SetActive(false);
            Blast_WheelSelected1[2].SetActive(true);
            Blast_WheelSelected1[3].SetActive(false);
            Blast_WheelSelected1[4].SetActive(false);
            Blast_WheelSelected1[5].SetActive(false);

            Blast_WheelSelected2[0].SetActive(false);
            Blast_WheelSelected2[1].SetActive(false);
            Blast_WheelSelected2[2].SetActive(true);
            Blast_WheelSelected2[3].SetActive(false);
            Blast_WheelSelected2[4].SetActive(false);
            Blast_WheelSelected2[5].SetActive(false);



            // SP_Anim stays visible until WheelClosePannel turns it off 1.5 seconds later.
            SP_Anim.SetActive(true);

            // The Animation component is looked up on each call. If WheelPannelAnim has none,
            // GetComponent returns null and this line throws, after the balance and keys are
            // already stored.
            WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");

            // Invoke finds the method by its string name on this component, so renaming
            // WheelClosePannel without changing this string leaves the panel open. The 1.5-second
            // delay gives "PannelDown" time to play before the panel is hidden.
            Invoke("WheelClosePannel", 1.5f);
        }
        else
        {
            // Short balance: nothing is spent or stored. Only the particle background and the
            // NotEnoughCredit panel are shown, and the purchase panel stays open.
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
            {
            });
            // Nothing in these methods turns either object off again.
            NotEnoughCredit.SetActive(true);
        }


    }




    /// <summary>
    /// Same flow as Wheel3 at 290 diamonds, selecting index 3 and the key "Wheel4". For example,
    /// 300 diamonds leaves 10.
    /// </summary>
    public void Wheel4()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 290)
        {
            Analytics.CustomEvent("TyreShop_1_Wheel4_Unlocked", new Dictionary<string, object>
            {

            });

            int Diamond_cash = PlayerPrefs.GetInt("Diamond");

            Diamond_cash -= 290;


            PlayerPrefs.SetInt("Diamond", Diamond_cash);

            // Here the damage swap comes before the owned key, unlike in Wheel3. None of these
            // lines depend on each other, so the result is the same.
            TyreDamage[0].SetActive(false);
            TyreDamage[2].SetActive(true);

            PlayerPrefs.SetInt("P_Wheel_4", 1);
            CheckUnLocked = true;
            WheelDummy.SetActive(false);
            WheelNew.SetActive(true);
            Hand2.SetActive(true);
            PlayerPrefs.SetInt("Hand2", 1);
            WheelButton2Display.SetActive(true);
            PlayerPrefsInflator.InflatorCheck = true;
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            PlayerPrefs.SetInt("Wheel1", 0);
            PlayerPrefs.SetInt("Wheel2", 0);
            PlayerPrefs.SetInt("Wheel3", 0);
            PlayerPrefs.SetInt("Wheel4", 1);
            PlayerPrefs.SetInt("Wheel5", 0);
            PlayerPrefs.SetInt("Wheel6", 0);

            Wheel_Hand[0].SetActive(false);
            Wheel_Hand[1].SetActive(false);
            Wheel_Hand[2].SetActive(false);
            Wheel_Hand[3].SetActive(true);
            Wheel_Hand[4].SetActive(false);
            Wheel_Hand[5].SetActive(false);

            WheelSelected[0].SetActive(false);
            WheelSelected[1].SetActive(false);
            WheelSelected[2].SetActive(false);
            WheelSelected[3].SetActive(true);
            WheelSelected[4].SetActive(false);
            WheelSelected[5].SetActive(false);


            WheelUNSelected[0].SetActive(true);
            WheelUNSelected[1].SetActive(true);
            WheelUNSelected[2].SetActive(true);
            WheelUNSelected[3].SetActive(false);
            WheelUNSelected[4].SetActive(true);
            WheelUNSelected[5].SetActive(true);


            Blast_WheelSelected1[0].SetActive(false);
            Blast_WheelSelected1[1].SetActive(false);
            Blast_WheelSelected1[2].SetActive(false);
            Blast_WheelSelected1[3].SetActive(true);
            Blast_WheelSelected1[4].SetActive(false);
            Blast_WheelSelected1[5].SetActive(false);

            Blast_WheelSelected2[0].SetActive(false);
            Blast_WheelSelected2[1].SetActive(false);
            Blast_WheelSelected2[2].SetActive(false);
            Blast_WheelSelected2[3].SetActive(true);
            Blast_WheelSelected2[4].SetActive(false);
            Blast_WheelSelected2[5].SetActive(false);


            SP_Anim.SetActive(true);

            WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel", 1.5f);
        }

        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
            {
            });
            NotEnoughCredit.SetActive(true);
        }

    }


    /// <summary>
    /// Same flow as Wheel3 at 390 diamonds, selecting index 4 and the key "Wheel5". For example,
    /// 389 diamonds fails and 390 leaves 0.
    /// </summary>
    public void Wheel5()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 390)
        {
            Analytics.CustomEvent("TyreShop_1_Wheel5_Unlocked", new Dictionary<string, object>
            {

            });

            int Diamond_cash = PlayerPrefs.GetInt("Diamond");

            Diamond_cash -= 390;


            PlayerPrefs.SetInt("Diamond", Diamond_cash);


            TyreDamage[0].SetActive(false);
            TyreDamage[2].SetActive(true);
            PlayerPrefs.SetInt("P_Wheel_5", 1);
            CheckUnLocked = true;
            PlayerPrefs.SetInt("Hand2", 1);
            WheelDummy.SetActive(false);
            WheelNew.SetActive(true);
            Hand2.SetActive(true);
            WheelButton2Display.SetActive(true);
            PlayerPrefsInflator.InflatorCheck = true;
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            PlayerPrefs.SetInt("Wheel1", 0);
            PlayerPrefs.SetInt("Wheel2", 0);
            PlayerPrefs.SetInt("Wheel3", 0);
            PlayerPrefs.SetInt("Wheel4", 0);
            PlayerPrefs.SetInt("Wheel5", 1);
            PlayerPrefs.SetInt("Wheel6", 0);

            Wheel_Hand[0].SetActive(false);
            Wheel_Hand[1].SetActive(false);
            Wheel_Hand[2].SetActive(false);
            Wheel_Hand[3].SetActive(false);
            Wheel_Hand[4].SetActive(true);
            Wheel_Hand[5].SetActive(false);

            WheelSelected[0].SetActive(false);
            WheelSelected[1].SetActive(false);
            WheelSelected[2].SetActive(false);
            WheelSelected[3].SetActive(false);
            WheelSelected[4].SetActive(true);
            WheelSelected[5].SetActive(false);


            WheelUNSelected[0].SetActive(true);
            WheelUNSelected[1].SetActive(true);
            WheelUNSelected[2].SetActive(true);
            WheelUNSelected[3].SetActive(true);
            WheelUNSelected[4].SetActive(false);
            WheelUNSelected[5].SetActive(true);


            Blast_WheelSelected1[0].SetActive(false);
            Blast_WheelSelected1[1].SetActive(false);
            Blast_WheelSelected1[2].SetActive(false);
            Blast_WheelSelected1[3].SetActive(false);
            Blast_WheelSelected1[4].SetActive(true);
            Blast_WheelSelected1[5].SetActive(false);

            Blast_WheelSelected2[0].SetActive(false);
            Blast_WheelSelected2[1].SetActive(false);
            Blast_WheelSelected2[2].SetActive(false);
            Blast_WheelSelected2[3].SetActive(false);
            Blast_WheelSelected2[4].SetActive(true);
            Blast_WheelSelected2[5].SetActive(false);


            SP_Anim.SetActive(true);

            WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel", 1.5f);
        }

        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
            {
            });
            NotEnoughCredit.SetActive(true);
        }

    }

    /// <summary>
    /// Same flow as Wheel3 at 500 diamonds, the highest price in this file, selecting index 5 and
    /// the key "Wheel6".
    /// </summary>
    public void Wheel6()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 500)
        {
            Analytics.CustomEvent("TyreShop_1_Wheel6_Unlocked", new Dictionary<string, object>
            {

            });

            int Diamond_cash = PlayerPrefs.GetInt("Diamond");

            Diamond_cash -= 500;


            PlayerPrefs.SetInt("Diamond", Diamond_cash);
            TyreDamage[0].SetActive(false);
            TyreDamage[2].SetActive(true);
            PlayerPrefs.SetInt("P_Wheel_6", 1);
            CheckUnLocked = true;
            PlayerPrefs.SetInt("Hand2", 1);
            WheelDummy.SetActive(false);
            WheelNew.SetActive(true);
            Hand2.SetActive(true);
            WheelButton2Display.SetActive(true);
            PlayerPrefsInflator.InflatorCheck = true;
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            PlayerPrefs.SetInt("Wheel1", 0);
            PlayerPrefs.SetInt("Wheel2", 0);
            PlayerPrefs.SetInt("Wheel3", 0);
            PlayerPrefs.SetInt("Wheel4", 0);
            PlayerPrefs.SetInt("Wheel5", 0);
            PlayerPrefs.SetInt("Wheel6", 1);

            Wheel_Hand[0].SetActive(false);
            Wheel_Hand[1].SetActive(false);
            Wheel_Hand[2].SetActive(false);
            Wheel_Hand[3].SetActive(false);
            Wheel_Hand[4].SetActive(false);
            Wheel_Hand[5].SetActive(true);

            WheelSelected[0].SetActive(false);
            WheelSelected[1].SetActive(false);
            WheelSelected[2].SetActive(false);
            WheelSelected[3].SetActive(false);
            WheelSelected[4].SetActive(false);
            WheelSelected[5].SetActive(true);


            WheelUNSelected[0].SetActive(true);
            WheelUNSelected[1].SetActive(true);
            WheelUNSelected[2].SetActive(true);
            WheelUNSelected[3].SetActive(true);
            WheelUNSelected[4].SetActive(true);
            WheelUNSelected[5].SetActive(false);


            Blast_WheelSelected1[0].SetActive(false);
            Blast_WheelSelected1[1].SetActive(false);
            Blast_WheelSelected1[2].SetActive(false);
            Blast_WheelSelected1[3].SetActive(false);
            Blast_WheelSelected1[4].SetActive(false);
            Blast_WheelSelected1[5].SetActive(true);

            Blast_WheelSelected2[0].SetActive(false);
            Blast_WheelSelected2[1].SetActive(false);
            Blast_WheelSelected2[2].SetActive(false);
            Blast_WheelSelected2[3].SetActive(false);
            Blast_WheelSelected2[4].SetActive(false);
            Blast_WheelSelected2[5].SetActive(true);


            SP_Anim.SetActive(true);

            WheelPannelAnim.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel", 1.5f);
        }

        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
            {
            });
            NotEnoughCredit.SetActive(true);
        }

    }

    /// <summary>
    /// Runs through Invoke after each first-shop wheel purchase. It hides SP_Anim, the Clickable
    /// object and the whole first wheel panel. Two overlapping purchases each call it, and the
    /// second call changes nothing, because SetActive(false) on an inactive object has no further
    /// effect.
    /// </summary>
    void WheelClosePannel()
    {
        SP_Anim.SetActive(false);
        Clickable.SetActive(false);
        WheelPannel.SetActive(false);
    }



    /// <summary>
    /// Buys the first wheel of the second shop for 20 diamonds. Wheel_2 through Wheel_6 differ only
    /// in price (50, 100, 145, 195, 250), analytics name, owned key "P_Wheel2_n" and which
    /// "2Wheeln" key is set to 1. Unlike the first shop, these methods switch no per-wheel arrays
    /// and set neither "Hand2" nor the inflator flag.
    /// </summary>
    public void Wheel_1()
    {
        // For example, 20 diamonds passes and leaves 0, while 19 fails with nothing changed.
        if (PlayerPrefs.GetInt("Diamond") >= 20)
        {
            Analytics.CustomEvent("TyreShop_2_Wheel1_Unlocked", new Dictionary<string, object>
            {

            });

            int Diamond_cash = PlayerPrefs.GetInt("Diamond");

            Diamond_cash -= 20;


            // WheelG is turned on before the balance is stored. Wheel_4 turns it on later, with
            // the same end state.
            WheelG.SetActive(true);
            PlayerPrefs.SetInt("Diamond", Diamond_cash);
            // Second-shop damage pair: index 1 off, index 3 on. It does not touch the first shop's
            // pair at 0 and 2.
            TyreDamage[1].SetActive(false);
            TyreDamage[3].SetActive(true);
            PlayerPrefs.SetInt("P_Wheel2_1", 1);
            CheckUnLocked = true;
            WheelDummy_2.SetActive(false);
            WheelNew_2.SetActive(true);
            // The same five objects are switched by every second-shop wheel, so any of the six
            // purchases leaves the scene in one shared state apart from the stored keys.
            Screw.SetActive(true);
            Arrow1.SetActive(true);
            PointL2.SetActive(true);
            ScrewPannelGrey.SetActive(false);
            G.SetActive(true);
            // WheelGPannel1 is hidden in the same step that shows WheelG.
            WheelGPannel1.SetActive(false);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            // The "2" prefix keeps the second shop's one-hot selection apart from the first shop's
            // "Wheel1".."Wheel6" keys. A purchase here leaves the first-shop keys unchanged.
            PlayerPrefs.SetInt("2Wheel1", 1);
            PlayerPrefs.SetInt("2Wheel2", 0);
            PlayerPrefs.SetInt("2Wheel3", 0);
            PlayerPrefs.SetInt("2Wheel4", 0);
            PlayerPrefs.SetInt("2Wheel5", 0);
            PlayerPrefs.SetInt("2Wheel6", 0);
            SP_Anim.SetActive(true);

            // Uses the second shop's animation object, so the first wheel panel is not touched.
            WheelPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            // Closes through WheelClosePannel2, which hides WheelPannel_2 instead of WheelPannel.
            Invoke("WheelClosePannel2", 1.5f);



        }

        else
        {
            // Same fallback as the first shop: nothing is stored and the panel stays open.
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
            {
            });
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same as Wheel_1 at 50 diamonds, with "2Wheel2" set to 1. For example, 120 diamonds leaves
    /// 70.
    /// </summary>
    public void Wheel_2()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 50)
        {

            Analytics.CustomEvent("TyreShop_2_Wheel2_Unlocked", new Dictionary<string, object>
            {

            });

            int Diamond_cash = PlayerPrefs.GetInt("Diamond");

            Diamond_cash -= 50;


            WheelG.SetActive(true);
            PlayerPrefs.SetInt("Diamond", Diamond_cash);

            TyreDamage[1].SetActive(false);
            TyreDamage[3].SetActive(true);
            PlayerPrefs.SetInt("P_Wheel2_2", 1);
            CheckUnLocked = true;
            WheelDummy_2.SetActive(false);
            WheelNew_2.SetActive(true);
            Screw.SetActive(true);
            Arrow1.SetActive(true);
            PointL2.SetActive(true);
            ScrewPannelGrey.SetActive(false);
            G.SetActive(true);
            WheelGPannel1.SetActive(false);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            PlayerPrefs.SetInt("2Wheel1", 0);
            PlayerPrefs.SetInt("2Wheel2", 1);
            PlayerPrefs.SetInt("2Wheel3", 0);
            PlayerPrefs.SetInt("2Wheel4", 0);
            PlayerPrefs.SetInt("2Wheel5", 0);
            PlayerPrefs.SetInt("2Wheel6", 0);
            SP_Anim.SetActive(true);

            WheelPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel2", 1.5f);
        }

        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
            {
            });
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same as Wheel_1 at 100 diamonds, with "2Wheel3" set to 1.
    /// </summary>
    public void Wheel_3()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 100)
        {
            Analytics.CustomEvent("TyreShop_2_Wheel3_Unlocked", new Dictionary<string, object>
            {

            });

            int Diamond_cash = PlayerPrefs.GetInt("Diamond");

            Diamond_cash -= 100;


            WheelG.SetActive(true);
            PlayerPrefs.SetInt("Diamond", Diamond_cash);
            TyreDamage[1].SetActive(false);
            TyreDamage[3].SetActive(true);
            PlayerPrefs.SetInt("P_Wheel2_3", 1);
            CheckUnLocked = true;
            WheelDummy_2.SetActive(false);
            WheelNew_2.SetActive(true);
            Screw.SetActive(true);
            Arrow1.SetActive(true);
            PointL2.SetActive(true);
            ScrewPannelGrey.SetActive(false);
            G.SetActive(true);
            WheelGPannel1.SetActive(false);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            PlayerPrefs.SetInt("2Wheel1", 0);
            PlayerPrefs.SetInt("2Wheel2", 0);
            PlayerPrefs.SetInt("2Wheel3", 1);
            PlayerPrefs.SetInt("2Wheel4", 0);
            PlayerPrefs.SetInt("2Wheel5", 0);
            PlayerPrefs.SetInt("2Wheel6", 0);
            SP_Anim.SetActive(true);

            WheelPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel2", 1.5f);
        }

        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
            {
            });
            NotEnoughCredit.SetActive(true);
        }
    }


    /// <summary>
    /// Same as Wheel_1 at 145 diamonds, with "2Wheel4" set to 1. For example, 200 diamonds leaves
    /// 55.
    /// </summary>
    public void Wheel_4()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 145)
        {
            Analytics.CustomEvent("TyreShop_2_Wheel4_Unlocked", new Dictionary<string, object>
            {

            });

            int Diamond_cash = PlayerPrefs.GetInt("Diamond");

            Diamond_cash -= 145;


            PlayerPrefs.SetInt("Diamond", Diamond_cash);

            TyreDamage[1].SetActive(false);
            TyreDamage[3].SetActive(true);
            PlayerPrefs.SetInt("P_Wheel2_4", 1);
            CheckUnLocked = true;
            WheelDummy_2.SetActive(false);
            WheelNew_2.SetActive(true);
            Screw.SetActive(true);
            Arrow1.SetActive(true);
            PointL2.SetActive(true);
            ScrewPannelGrey.SetActive(false);
            G.SetActive(true);
            // Here WheelG is shown after the balance is written, unlike in the other second-shop
            // methods. Nothing reads it in between, so the end state is the same.
            WheelG.SetActive(true);
            WheelGPannel1.SetActive(false);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            PlayerPrefs.SetInt("2Wheel1", 0);
            PlayerPrefs.SetInt("2Wheel2", 0);
            PlayerPrefs.SetInt("2Wheel3", 0);
            PlayerPrefs.SetInt("2Wheel4", 1);
            PlayerPrefs.SetInt("2Wheel5", 0);
            PlayerPrefs.SetInt("2Wheel6", 0);
            SP_Anim.SetActive(true);

            WheelPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel2", 1.5f);
        }

        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
            {
            });
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same as Wheel_1 at 195 diamonds, with "2Wheel5" set to 1.
    /// </summary>
    public void Wheel_5()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 195)
        {
            Analytics.CustomEvent("TyreShop_2_Wheel5_Unlocked", new Dictionary<string, object>
            {

            });

            int Diamond_cash = PlayerPrefs.GetInt("Diamond");

            Diamond_cash -= 195;


            WheelG.SetActive(true);
            PlayerPrefs.SetInt("Diamond", Diamond_cash);
            TyreDamage[1].SetActive(false);
            TyreDamage[3].SetActive(true);
            PlayerPrefs.SetInt("P_Wheel2_5", 1);
            CheckUnLocked = true;
            WheelDummy_2.SetActive(false);
            WheelNew_2.SetActive(true);
            Screw.SetActive(true);
            Arrow1.SetActive(true);
            PointL2.SetActive(true);
            ScrewPannelGrey.SetActive(false);
            G.SetActive(true);
            WheelGPannel1.SetActive(false);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            PlayerPrefs.SetInt("2Wheel1", 0);
            PlayerPrefs.SetInt("2Wheel2", 0);
            PlayerPrefs.SetInt("2Wheel3", 0);
            PlayerPrefs.SetInt("2Wheel4", 0);
            PlayerPrefs.SetInt("2Wheel5", 1);
            PlayerPrefs.SetInt("2Wheel6", 0);
            SP_Anim.SetActive(true);

            WheelPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel2", 1.5f);
        }

        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
            {
            });
            NotEnoughCredit.SetActive(true);
        }
    }

    /// <summary>
    /// Same as Wheel_1 at 250 diamonds, the second shop's highest price, with "2Wheel6" set to 1.
    /// </summary>
    public void Wheel_6()
    {
        if (PlayerPrefs.GetInt("Diamond") >= 250)
        {
            Analytics.CustomEvent("TyreShop_2_Wheel6_Unlocked", new Dictionary<string, object>
            {

            });

            int Diamond_cash = PlayerPrefs.GetInt("Diamond");

            Diamond_cash -= 250;


            WheelG.SetActive(true);
            PlayerPrefs.SetInt("Diamond", Diamond_cash);
            TyreDamage[1].SetActive(false);
            TyreDamage[3].SetActive(true);
            PlayerPrefs.SetInt("P_Wheel2_6", 1);
            CheckUnLocked = true;
            WheelDummy_2.SetActive(false);
            WheelNew_2.SetActive(true);
            Screw.SetActive(true);
            Arrow1.SetActive(true);
            PointL2.SetActive(true);
            ScrewPannelGrey.SetActive(false);
            G.SetActive(true);
            WheelGPannel1.SetActive(false);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            PlayerPrefs.SetInt("2Wheel1", 0);
            PlayerPrefs.SetInt("2Wheel2", 0);
            PlayerPrefs.SetInt("2Wheel3", 0);
            PlayerPrefs.SetInt("2Wheel4", 0);
            PlayerPrefs.SetInt("2Wheel5", 0);
            PlayerPrefs.SetInt("2Wheel6", 1);
            SP_Anim.SetActive(true);

            WheelPannelAnim_2.GetComponent<Animation>().Play("PannelDown");

            Invoke("WheelClosePannel2", 1.5f);
        }

        else
        {
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
            {
            });
            NotEnoughCredit.SetActive(true);
        }
    }
    /// <summary>
    /// Invoked by name 1.5 seconds after a second-shop purchase. It hides SP_Anim and the second
    /// wheel panel.
    /// </summary>
    void WheelClosePannel2()
    {
        SP_Anim.SetActive(false);
        // Hides the same Clickable object that WheelClosePannel hides.
        Clickable.SetActive(false);
        WheelPannel_2.SetActive(false);
    }



    /// <summary>
    /// Buys the first inflator for 30 diamonds. It stores the owned key, sets "Hand4" to 1, shows
    /// InflatorTransform and writes a one-hot "Inflator1".."Inflator6" group. Unlike the wheel
    /// methods, it switches no damage or selection objects.
    /// </summary>
    public void Inflator1()
    {
        // For example, 45 diamonds passes and leaves 15, while 29 fails with nothing changed.
        if (PlayerPrefs.GetInt("Diamond") >= 30)
        {
            Analytics.CustomEvent("TyreShop_Inflator1_Unlocked", new Dictionary<string, object>
            {

            });

            int Diamond_cash = PlayerPrefs.GetInt("Diamond");

            Diamond_cash -= 30;


            PlayerPrefs.SetInt("Diamond", Diamond_cash);
            PlayerPrefs.SetInt("P_Inflator1", 1);
            CheckUnLocked = true;
            // "Hand4" is stored as 1, but this method switches no matching hand object, unlike the
            // "Hand2" handling in the first shop.
            PlayerPrefs.SetInt("Hand4", 1);
            if (PlayerPrefs.GetInt("B") != 1)
            {
                AudioSource.PlayClipAtPoint(PannelOut, transform.position);
            }
            // Sets the same shared static flag that the first-shop wheels set.
            PlayerPrefsInflator.InflatorCheck = true;
            InflatorTransform.SetActive(true);
            // Selecting inflator 1 stores 0 for the other five inflator keys.
            PlayerPrefs.SetInt("Inflator1", 1);
            PlayerPrefs.SetInt("Inflator2", 0);
            PlayerPrefs.SetInt("Inflator3", 0);
            PlayerPrefs.SetInt("Inflator4", 0);
            PlayerPrefs.SetInt("Inflator5", 0);
            PlayerPrefs.SetInt("Inflator6", 0);
            SP_Anim.SetActive(true);

            // Animates InflatorPannelAnim rather than either wheel panel.
            InflatorPannelAnim.GetComponent<Animation>().Play("PannelDown");

            // The string must name a method on this class. The inflator panel, and SP_Anim shown
            // just above, are closed only through that delayed call.
            Invoke("InflatorClosePannel2", 1.5f);


        }

        else
        {
            // Same short-balance fallback as the wheel methods: nothing is stored and the inflator
            // panel stays open.
            BG_Particle.SetActive(true);
            Analytics.CustomEvent("Not_Enough_Cash_Pannel", new Dictionary<string, object>
            {
            });
            NotEnoughCredit.SetActive(true);
        }
    }
}

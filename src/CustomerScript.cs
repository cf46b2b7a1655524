/*
 * Runs a timed shop scene. A row of workers and the current customer take turns playing legacy
 * talk and idle clips while dialog bubbles appear and disappear, and then the task popup opens for
 * whichever shop flag is set. Start queues t1, t1 queues Owner_Dialog, and Owner_Dialog queues
 * task_perform, each through a named Invoke a few seconds apart; the electrician and chassis shops
 * add the further steps E, C and C_2. The static skip_Dialog flag is set by Start and cleared by
 * any Skip button or scene swap, and it gates t1, task_perform, E, C and C_2. Each OkN button
 * closes its popup with an animation and chains timed calls that start walking, show and hide the
 * BW panel, and swap in that task's car, tools, score and menu objects, while Update keeps every
 * character on its walk clip as long as OnlyWalk is true.
 */
using UnityEngine;

/// <summary>
/// Every method reaches scene objects only through the inspector-assigned fields at the end of the
/// class. A null field, a missing component or an array shorter than the indices used makes the
/// step that needs it throw when it runs.
/// </summary>
public class CustomerScript : MonoBehaviour
{
	

    // Start is called before the first frame update
    void Start()
    {
		// Walking stays off until an OK button's follow-up sets OnlyWalk, so during the dialog
		// Update leaves the idle and talk clips alone.
		OnlyWalk = false;
		// skip_Dialog is static and keeps its value across scene loads. Setting it here means t1
		// plays the exchange unless a Skip button clears it within the next 5 seconds.
		skip_Dialog = true;
        // Both calls fire together 5 seconds in. Invoke finds the methods by their string names,
        // so renaming t1 or Character_A without changing these strings stops the sequence.
        Invoke("t1", 5f);
        Invoke("Character_A", 5f);
    }
    
    /// <summary>
    /// Turns off the Animator on Ch_Anim. The later steps re-enable the Animators on CharacterAnim
    /// and CustomerAnim, never the one on Ch_Anim.
    /// </summary>
    void Character_A()
    {
        Ch_Anim.GetComponent<Animator>().enabled = false;
    }
    
	/// <summary>
	/// First dialog step, 5 seconds after Start. If no skip has happened, it shows the opening
	/// bubbles and sets who talks for each set shop flag: in the tyre, denting, wash, paint and
	/// fuel shops the twelve workers idle while the customer talks, and in the electrician and
	/// chassis shops the workers talk while the customer idles. If several flags are set, the later
	/// blocks overwrite the clips on the shared workers.
	/// </summary>
	void t1()
	{
        if(skip_Dialog==true)
        {
            // Dialogs 0 and 3–6 and OwnerDialogs 1–2 turn on together here. Owner_Dialog hides
            // exactly these again and shows the remaining indices, so the two steps act as one
            // swap.
            Dialogs[0].SetActive(true);
            OwnerDialogs[1].SetActive(true);
            OwnerDialogs[2].SetActive(true);
            Dialogs[3].SetActive(true);
            Dialogs[4].SetActive(true);
            Dialogs[5].SetActive(true);
            Dialogs[6].SetActive(true);
            
            if(Tyre_Shop_Character==true)
            {
                // Character must hold at least twelve entries, each with a legacy Animation
                // component that has clips named idle1 and talk2. A missing component makes
                // GetComponent return null and this call throw.
                Character[0].GetComponent<Animation>().Play("idle1");
                Character[1].GetComponent<Animation>().Play("idle1");
                Character[2].GetComponent<Animation>().Play("idle1");
                Character[3].GetComponent<Animation>().Play("idle1");
                Character[4].GetComponent<Animation>().Play("idle1");
                Character[5].GetComponent<Animation>().Play("idle1");
                Character[6].GetComponent<Animation>().Play("idle1");
                Character[7].GetComponent<Animation>().Play("idle1");
                Character[8].GetComponent<Animation>().Play("idle1");
                Character[9].GetComponent<Animation>().Play("idle1");
                Character[10].GetComponent<Animation>().Play("idle1");
                Character[11].GetComponent<Animation>().Play("idle1");
                
                // The customer index follows the shop in every step: 0 tyre, 1 electrician, 2
                // chassis, 3 denting, 4 car wash, 5 paint, 6 fuel.
                Customer[0].GetComponent<Animation>().Play("talk2");
            }
            
            if(Electrician_Shop_Character==true)
            {
                Character[0].GetComponent<Animation>().Play("talk2");
                Character[1].GetComponent<Animation>().Play("talk2");
                Character[2].GetComponent<Animation>().Play("talk2");
                Character[3].GetComponent<Animation>().Play("talk2");
                Character[4].GetComponent<Animation>().Play("talk2");
                Character[5].GetComponent<Animation>().Play("talk2");
                Character[6].GetComponent<Animation>().Play("talk2");
                Character[7].GetComponent<Animation>().Play("talk2");
                Character[8].GetComponent<Animation>().Play("talk2");
                Character[9].GetComponent<Animation>().Play("talk2");
                Character[10].GetComponent<Animation>().Play("talk2");
                Character[11].GetComponent<Animation>().Play("talk2");
                
                Customer[1].GetComponent<Animation>().Play("idle1");
            }
            
            if(ChassisRepair_Shop_Character==true)
            {
                Character[0].GetComponent<Animation>().Play("talk2");
                Character[1].GetComponent<Animation>().Play("talk2");
                Character[2].GetComponent<Animation>().Play("talk2");
                Character[3].GetComponent<Animation>().Play("talk2");
                Character[4].GetComponent<Animation>().Play("talk2");
                Character[5].GetComponent<Animation>().Play("talk2");
                Character[6].GetComponent<Animation>().Play("talk2");
                Character[7].GetComponent<Animation>().Play("talk2");
                Character[8].GetComponent<Animation>().Play("talk2");
                Character[9].GetComponent<Animation>().Play("talk2");
                Character[10].GetComponent<Animation>().Play("talk2");
                Character[11].GetComponent<Animation>().Play("talk2");
                
                Customer[2].GetComponent<Animation>().Play("idle1");
                // Writes a step marker to the console. The chassis path prints 1 to 5 in order as
                // t1, Owner_Dialog, task_perform, C and C_2 run.
                print("1");
            }
            
            if(Denting_Shop_Character==true)
            {
                Character[0].GetComponent<Animation>().Play("idle1");
                Character[1].GetComponent<Animation>().Play("idle1");
                Character[2].GetComponent<Animation>().Play("idle1");
                Character[3].GetComponent<Animation>().Play("idle1");
                Character[4].GetComponent<Animation>().Play("idle1");
                Character[5].GetComponent<Animation>().Play("idle1");
                Character[6].GetComponent<Animation>().Play("idle1");
                Character[7].GetComponent<Animation>().Play("idle1");
                Character[8].GetComponent<Animation>().Play("idle1");
                Character[9].GetComponent<Animation>().Play("idle1");
                Character[10].GetComponent<Animation>().Play("idle1");
                Character[11].GetComponent<Animation>().Play("idle1");
                
                Customer[3].GetComponent<Animation>().Play("talk2");
            }
            
            if(CarWash_Shop_Character==true)
            {
                Character[0].GetComponent<Animation>().Play("idle1");
                Character[1].GetComponent<Animation>().Play("idle1");
                Character[2].GetComponent<Animation>().Play("idle1");
                Character[3].GetComponent<Animation>().Play("idle1");
                Character[4].GetComponent<Animation>().Play("idle1");
                Character[5].GetComponent<Animation>().Play("idle1");
                Character[6].GetComponent<Animation>().Play("idle1");
                Character[7].GetComponent<Animation>().Play("idle1");
                Character[8].GetComponent<Animation>().Play("idle1");
                Character[9].GetComponent<Animation>().Play("idle1");
                Character[10].GetComponent<Animation>().Play("idle1");
                Character[11].GetComponent<Animation>().Play("idle1");
                
                Customer[4].GetComponent<Animation>().Play("talk2");
            }
            
            if(CarPaint_Shop_Character==true)
            {
                Character[0].GetComponent<Animation>().Play("idle1");
                Character[1].GetComponent<Animation>().Play("idle1");
                Character[2].GetComponent<Animation>().Play("idle1");
                Character[3].GetComponent<Animation>().Play("idle1");
                Character[4].GetComponent<Animation>().Play("idle1");
                Character[5].GetComponent<Animation>().Play("idle1");
                Character[6].GetComponent<Animation>().Play("idle1");
                Character[7].GetComponent<Animation>().Play("idle1");
                Character[8].GetComponent<Animation>().Play("idle1");
                Character[9].GetComponent<Animation>().Play("idle1");
                Character[10].GetComponent<Animation>().Play("idle1");
                Character[11].GetComponent<Animation>().Play("idle1");
                
                Customer[5].GetComponent<Animation>().Play("talk2");
            }
            
            if(CarFuel_Shop_Character==true)
            {
                Character[0].GetComponent<Animation>().Play("idle1");
                Character[1].GetComponent<Animation>().Play("idle1");
                Character[2].GetComponent<Animation>().Play("idle1");
                Character[3].GetComponent<Animation>().Play("idle1");
                Character[4].GetComponent<Animation>().Play("idle1");
                Character[5].GetComponent<Animation>().Play("idle1");
                Character[6].GetComponent<Animation>().Play("idle1");
                Character[7].GetComponent<Animation>().Play("idle1");
                Character[8].GetComponent<Animation>().Play("idle1");
                Character[9].GetComponent<Animation>().Play("idle1");
                Character[10].GetComponent<Animation>().Play("idle1");
                Character[11].GetComponent<Animation>().Play("idle1");
                
                Customer[6].GetComponent<Animation>().Play("talk2");
            }
            
            // This is scheduled only when the dialog ran, so a skip before t1 ends the chain here.
            // A skip after this point does not cancel Owner_Dialog, because it has no skip check.
            Invoke("Owner_Dialog", 4f);
        }
    }
    
    /// <summary>
    /// Second dialog step, which flips the speakers. Owner bubbles 0 and 3–6 appear while 1–2 hide,
    /// Dialogs 0 and 3–6 hide while 1 and 2 appear, and each shop block reverses the clips t1
    /// chose, so the side that listened now talks. It queues task_perform 4 seconds later in every
    /// case.
    /// </summary>
    void Owner_Dialog()
    {
        OwnerDialogs[0].SetActive(true);
        OwnerDialogs[1].SetActive(false);
        OwnerDialogs[2].SetActive(false);
        OwnerDialogs[3].SetActive(true);
        OwnerDialogs[4].SetActive(true);
        OwnerDialogs[5].SetActive(true);
        OwnerDialogs[6].SetActive(true);
        
         Dialogs[0].SetActive(false);
         
         Dialogs[1].SetActive(true);
         Dialogs[2].SetActive(true);
         Dialogs[3].SetActive(false);
         Dialogs[4].SetActive(false);
         Dialogs[5].SetActive(false);
         Dialogs[6].SetActive(false);
         
         // Extra_Text needs at least six entries: this step uses index 0, task_perform uses 1, 4
         // and 5, and C uses 2 and 3.
         Extra_Text[0].SetActive(false);
         
          if(Tyre_Shop_Character==true)
         {
             
         
            Character[0].GetComponent<Animation>().Play("talk2");
            Character[1].GetComponent<Animation>().Play("talk2");
            Character[2].GetComponent<Animation>().Play("talk2");
            Character[3].GetComponent<Animation>().Play("talk2");
            Character[4].GetComponent<Animation>().Play("talk2");
            Character[5].GetComponent<Animation>().Play("talk2");
            Character[6].GetComponent<Animation>().Play("talk2");
            Character[7].GetComponent<Animation>().Play("talk2");
            Character[8].GetComponent<Animation>().Play("talk2");
            Character[9].GetComponent<Animation>().Play("talk2");
            Character[10].GetComponent<Animation>().Play("talk2");
            Character[11].GetComponent<Animation>().Play("talk2");
         
           Customer[0].GetComponent<Animation>().Play("idle1"); 
         }
         
         if(Electrician_Shop_Character==true)
         {
             
         
            Character[0].GetComponent<Animation>().Play("idle1");
            Character[1].GetComponent<Animation>().Play("idle1");
            Character[2].GetComponent<Animation>().Play("idle1");
            Character[3].GetComponent<Animation>().Play("idle1");
            Character[4].GetComponent<Animation>().Play("idle1");
            Character[5].GetComponent<Animation>().Play("idle1");
            Character[6].GetComponent<Animation>().Play("idle1");
            Character[7].GetComponent<Animation>().Play("idle1");
            Character[8].GetComponent<Animation>().Play("idle1");
            Character[9].GetComponent<Animation>().Play("idle1");
            Character[10].GetComponent<Animation>().Play("idle1");
            Character[11].GetComponent<Animation>().Play("idle1");
         
           Customer[1].GetComponent<Animation>().Play("talk2"); 
         }
         
         if(ChassisRepair_Shop_Character==true)
         {
             
         
            Character[0].GetComponent<Animation>().Play("idle1");
            Character[1].GetComponent<Animation>().Play("idle1");
            Character[2].GetComponent<Animation>().Play("idle1");
            Character[3].GetComponent<Animation>().Play("idle1");
            Character[4].GetComponent<Animation>().Play("idle1");
            Character[5].GetComponent<Animation>().Play("idle1");
            Character[6].GetComponent<Animation>().Play("idle1");
            Character[7].GetComponent<Animation>().Play("idle1");
            Character[8].GetComponent<Animation>().Play("idle1");
            Character[9].GetComponent<Animation>().Play("idle1");
            Character[10].GetComponent<Animation>().Play("idle1");
            Character[11].GetComponent<Animation>().Play("idle1");
            
            print("2");
            
            // In the chassis shop the customer starts talking here, but AnimIdle puts it back to
            // idle 3.5 seconds later. That is half a second before task_perform, queued below at 4
            // seconds, makes it talk again.
            Invoke("AnimIdle", 3.5f);
         
           Customer[2].GetComponent<Animation>().Play("talk2"); 
         }
         
         if(Denting_Shop_Character==true)
         {
             
         
            Character[0].GetComponent<Animation>().Play("talk2");
            Character[1].GetComponent<Animation>().Play("talk2");
            Character[2].GetComponent<Animation>().Play("talk2");
            Character[3].GetComponent<Animation>().Play("talk2");
            Character[4].GetComponent<Animation>().Play("talk2");
            Character[5].GetComponent<Animation>().Play("talk2");
            Character[6].GetComponent<Animation>().Play("talk2");
            Character[7].GetComponent<Animation>().Play("talk2");
            Character[8].GetComponent<Animation>().Play("talk2");
            Character[9].GetComponent<Animation>().Play("talk2");
            Character[10].GetComponent<Animation>().Play("talk2");
            Character[11].GetComponent<Animation>().Play("talk2");
         
           Customer[3].GetComponent<Animation>().Play("idle1"); 
         }
         
         if(CarWash_Shop_Character==true)
         {
             
         
            Character[0].GetComponent<Animation>().Play("talk2");
            Character[1].GetComponent<Animation>().Play("talk2");
            Character[2].GetComponent<Animation>().Play("talk2");
            Character[3].GetComponent<Animation>().Play("talk2");
            Character[4].GetComponent<Animation>().Play("talk2");
            Character[5].GetComponent<Animation>().Play("talk2");
            Character[6].GetComponent<Animation>().Play("talk2");
            Character[7].GetComponent<Animation>().Play("talk2");
            Character[8].GetComponent<Animation>().Play("talk2");
            Character[9].GetComponent<Animation>().Play("talk2");
            Character[10].GetComponent<Animation>().Play("talk2");
            Character[11].GetComponent<Animation>().Play("talk2");
         
           Customer[4].GetComponent<Animation>().Play("idle1"); 
         }
         
         if(CarPaint_Shop_Character==true)
         {
             
         
            Character[0].GetComponent<Animation>().Play("talk2");
            Character[1].GetComponent<Animation>().Play("talk2");
            Character[2].GetComponent<Animation>().Play("talk2");
            Character[3].GetComponent<Animation>().Play("talk2");
            Character[4].GetComponent<Animation>().Play("talk2");
            Character[5].GetComponent<Animation>().Play("talk2");
            Character[6].GetComponent<Animation>().Play("talk2");
            Character[7].GetComponent<Animation>().Play("talk2");
            Character[8].GetComponent<Animation>().Play("talk2");
            Character[9].GetComponent<Animation>().Play("talk2");
            Character[10].GetComponent<Animation>().Play("talk2");
            Character[11].GetComponent<Animation>().Play("talk2");
         
           Customer[5].GetComponent<Animation>().Play("idle1"); 
         }
         
         if(CarFuel_Shop_Character==true)
         {
             
         
            Character[0].GetComponent<Animation>().Play("talk2");
            Character[1].GetComponent<Animation>().Play("talk2");
            Character[2].GetComponent<Animation>().Play("talk2");
            Character[3].GetComponent<Animation>().Play("talk2");
            Character[4].GetComponent<Animation>().Play("talk2");
            Character[5].GetComponent<Animation>().Play("talk2");
            Character[6].GetComponent<Animation>().Play("talk2");
            Character[7].GetComponent<Animation>().Play("talk2");
            Character[8].GetComponent<Animation>().Play("talk2");
            Character[9].GetComponent<Animation>().Play("talk2");
            Character[10].GetComponent<Animation>().Play("talk2");
            Character[11].GetComponent<Animation>().Play("talk2");
         
           Customer[6].GetComponent<Animation>().Play("idle1"); 
         }
        
        // This is queued with no condition; the skip check sits inside task_perform.
        Invoke("task_perform", 4f);
    }
    
    /// <summary>
    /// Called only from the chassis branch of Owner_Dialog, through a 3.5-second Invoke.
    /// </summary>
    void AnimIdle()
    {
        Customer[2].GetComponent<Animation>().Play("idle1");
    }
    
    /// <summary>
    /// Third dialog step, 4 seconds after Owner_Dialog and about 13 seconds after Start. If the
    /// dialog is still running, it hides the first two skip buttons and the early bubbles, shows
    /// the particle background and hides BW. For each shop it then either opens that shop's popup
    /// at once (tyre, denting, wash, paint, fuel) or starts a further exchange (electrician through
    /// E after 3 seconds, chassis through C after 4).
    /// </summary>
    void task_perform()
    {
        if(skip_Dialog==true)
        {
            // Only Skip_Button and Skip_Button2 are hidden here. The other skip buttons keep
            // whatever state the scene gave them until their own OkN, SkipN or scene-swap step
            // hides them.
            Skip_Button.SetActive(false);
            Skip_Button2.SetActive(false);
            
            Dialogs[1].SetActive(false);
         Dialogs[3].SetActive(false);
         Dialogs[4].SetActive(false);
         Dialogs[5].SetActive(false);
         
         BG_Particle.SetActive(true);
         BW.SetActive(false);
         
         if(Tyre_Shop_Character==true)
         {
             Customer[0].GetComponent<Animation>().Play("idle1");
             Character[0].GetComponent<Animation>().Play("idle1");
             Character[1].GetComponent<Animation>().Play("idle1");
             Character[2].GetComponent<Animation>().Play("idle1");
             Character[3].GetComponent<Animation>().Play("idle1");
             Character[4].GetComponent<Animation>().Play("idle1");
             Character[5].GetComponent<Animation>().Play("idle1");
             Character[6].GetComponent<Animation>().Play("idle1");
             Character[7].GetComponent<Animation>().Play("idle1");
             Character[8].GetComponent<Animation>().Play("idle1");
             Character[9].GetComponent<Animation>().Play("idle1");
             Character[10].GetComponent<Animation>().Play("idle1");
             Character[11].GetComponent<Animation>().Play("idle1");
            
            // Popups map to shops as follows: tyre uses TaskToPerform, electrician 2, chassis 3,
            // car wash 4, denting 5, paint 6 and fuel 7. Each popup is closed by the Ok handler
            // with the same number.
            TaskToPerform.SetActive(true);
            
            // All seven Show_Objects groups are hidden while a popup is open. Each task's
            // scene-swap step later shows only its own group again.
            Show_Objects.SetActive(false);
            Show_Objects2.SetActive(false);
            Show_Objects3.SetActive(false);
            Show_Objects4.SetActive(false);
            Show_Objects5.SetActive(false);
            Show_Objects6.SetActive(false);
            Show_Objects7.SetActive(false);
            
            Dialogs_Box[0].SetActive(false);
            
            // Clearing the flag ends this shop's part of the chain, and nothing in this class sets
            // it back to true. A second pass through these steps therefore skips this shop.
            Tyre_Shop_Character=false;
         }
         
         if(Electrician_Shop_Character==true)
         {
             Customer[1].GetComponent<Animation>().Play("idle1");
             Character[0].GetComponent<Animation>().Play("talk2");
            Character[1].GetComponent<Animation>().Play("talk2");
            Character[2].GetComponent<Animation>().Play("talk2");
            Character[3].GetComponent<Animation>().Play("talk2");
            Character[4].GetComponent<Animation>().Play("talk2");
            Character[5].GetComponent<Animation>().Play("talk2");
            Character[6].GetComponent<Animation>().Play("talk2");
            Character[7].GetComponent<Animation>().Play("talk2");
            Character[8].GetComponent<Animation>().Play("talk2");
            Character[9].GetComponent<Animation>().Play("talk2");
            Character[10].GetComponent<Animation>().Play("talk2");
            Character[11].GetComponent<Animation>().Play("talk2");
            
            // In the electrician shop the workers talk for another 3 seconds with an extra caption
            // and owner bubble 1 before E opens the popup.
            Extra_Text[1].SetActive(true);
            OwnerDialogs[1].SetActive(true);
            
            // E checks both the electrician flag and skip_Dialog again. After a skip during these
            // 3 seconds it does nothing, and Skip2 has already shown the popup.
            Invoke("E",3f);
         }
         
         if(ChassisRepair_Shop_Character==true)
         {
             Customer[2].GetComponent<Animation>().Play("talk2");
             Character[0].GetComponent<Animation>().Play("idle1");
            Character[1].GetComponent<Animation>().Play("idle1");
            Character[2].GetComponent<Animation>().Play("idle1");
            Character[3].GetComponent<Animation>().Play("idle1");
            Character[4].GetComponent<Animation>().Play("idle1");
            Character[5].GetComponent<Animation>().Play("idle1");
            Character[6].GetComponent<Animation>().Play("idle1");
            Character[7].GetComponent<Animation>().Play("idle1");
            Character[8].GetComponent<Animation>().Play("idle1");
            Character[9].GetComponent<Animation>().Play("idle1");
            Character[10].GetComponent<Animation>().Play("idle1");
            Character[11].GetComponent<Animation>().Play("idle1");
            
            // In the chassis shop the customer talks while caption 5 replaces caption 4. C follows
            // in 4 seconds and C_2 four seconds after that, so the popup opens about 8 seconds
            // after this step.
            Extra_Text[4].SetActive(false);
            Extra_Text[5].SetActive(true);
            
            print("3");
            
            Invoke("C",4f);
         }
         
         if(Denting_Shop_Character==true)
         {
             Customer[3].GetComponent<Animation>().Play("idle1");
             Character[0].GetComponent<Animation>().Play("idle1");
            Character[1].GetComponent<Animation>().Play("idle1");
            Character[2].GetComponent<Animation>().Play("idle1");
            Character[3].GetComponent<Animation>().Play("idle1");
            Character[4].GetComponent<Animation>().Play("idle1");
            Character[5].GetComponent<Animation>().Play("idle1");
            Character[6].GetComponent<Animation>().Play("idle1");
            Character[7].GetComponent<Animation>().Play("idle1");
            Character[8].GetComponent<Animation>().Play("idle1");
            Character[9].GetComponent<Animation>().Play("idle1");
            Character[10].GetComponent<Animation>().Play("idle1");
            Character[11].GetComponent<Animation>().Play("idle1");

            TaskToPerform5.SetActive(true);

            Show_Objects.SetActive(false);
            Show_Objects2.SetActive(false);
            Show_Objects3.SetActive(false);
            Show_Objects4.SetActive(false);
            Show_Objects5.SetActive(false);
            Show_Objects6.SetActive(false);
            Show_Objects7.SetActive(false);

            Dialogs_Box[3].SetActive(false);
            
            Denting_Shop_Character=false;
         }
         
         if(CarWash_Shop_Character==true)
         {
             Customer[4].GetComponent<Animation>().Play("idle1");
             Character[0].GetComponent<Animation>().Play("idle1");
            Character[1].GetComponent<Animation>().Play("idle1");
            Character[2].GetComponent<Animation>().Play("idle1");
            Character[3].GetComponent<Animation>().Play("idle1");
            Character[4].GetComponent<Animation>().Play("idle1");
            Character[5].GetComponent<Animation>().Play("idle1");
            Character[6].GetComponent<Animation>().Play("idle1");
            Character[7].GetComponent<Animation>().Play("idle1");
            Character[8].GetComponent<Animation>().Play("idle1");
            Character[9].GetComponent<Animation>().Play("idle1");
            Character[10].GetComponent<Animation>().Play("idle1");
            Character[11].GetComponent<Animation>().Play("idle1");
            
            TaskToPerform4.SetActive(true);

            Show_Objects.SetActive(false);
            Show_Objects2.SetActive(false);
            Show_Objects3.SetActive(false);
            Show_Objects4.SetActive(false);
            Show_Objects5.SetActive(false);
            Show_Objects6.SetActive(false);
            Show_Objects7.SetActive(false);

            Dialogs_Box[4].SetActive(false);
            
            CarWash_Shop_Character=false;
         }
         
         if(CarPaint_Shop_Character==true)
         {
             Customer[5].GetComponent<Animation>().Play("idle1");
             Character[0].GetComponent<Animation>().Play("idle1");
            Character[1].GetComponent<Animation>().Play("idle1");
            Character[2].GetComponent<Animation>().Play("idle1");
            Character[3].GetComponent<Animation>().Play("idle1");
            Character[4].GetComponent<Animation>().Play("idle1");
            Character[5].GetComponent<Animation>().Play("idle1");
            Character[6].GetComponent<Animation>().Play("idle1");
            Character[7].GetComponent<Animation>().Play("idle1");
            Character[8].GetComponent<Animation>().Play("idle1");
            Character[9].GetComponent<Animation>().Play("idle1");
            Character[10].GetComponent<Animation>().Play("idle1");
            Character[11].GetComponent<Animation>().Play("idle1");
            
            TaskToPerform6.SetActive(true);

            Show_Objects.SetActive(false);
            Show_Objects2.SetActive(false);
            Show_Objects3.SetActive(false);
            Show_Objects4.SetActive(false);
            Show_Objects5.SetActive(false);
            Show_Objects6.SetActive(false);
            Show_Objects7.SetActive(false);

            Dialogs_Box[5].SetActive(false);
            
            CarPaint_Shop_Character=false;
         }
         
         if(CarFuel_Shop_Character==true)
         {
             Customer[6].GetComponent<Animation>().Play("idle1");
             Character[0].GetComponent<Animation>().Play("idle1");
            Character[1].GetComponent<Animation>().Play("idle1");
            Character[2].GetComponent<Animation>().Play("idle1");
            Character[3].GetComponent<Animation>().Play("idle1");
            Character[4].GetComponent<Animation>().Play("idle1");
            Character[5].GetComponent<Animation>().Play("idle1");
            Character[6].GetComponent<Animation>().Play("idle1");
            Character[7].GetComponent<Animation>().Play("idle1");
            Character[8].GetComponent<Animation>().Play("idle1");
            Character[9].GetComponent<Animation>().Play("idle1");
            Character[10].GetComponent<Animation>().Play("idle1");
            Character[11].GetComponent<Animation>().Play("idle1");
            
            TaskToPerform7.SetActive(true);

            Show_Objects.SetActive(false);
            Show_Objects2.SetActive(false);
            Show_Objects3.SetActive(false);
            Show_Objects4.SetActive(false);
            Show_Objects5.SetActive(false);
            Show_Objects6.SetActive(false);
            Show_Objects7.SetActive(false);

            Dialogs_Box[6].SetActive(false);
            
            CarFuel_Shop_Character=false;
         }
        }
        
        
    }
    
    /// <summary>
    /// Final electrician step. It idles everyone, hides owner bubble 1 and Dialogs_Box[1], opens
    /// TaskToPerform2 with all Show_Objects groups hidden, and clears the electrician flag. It acts
    /// only if the flag is still set and no skip has happened since task_perform.
    /// </summary>
    void E()
    {
         if(Electrician_Shop_Character==true && skip_Dialog==true)
         {
             Character[0].GetComponent<Animation>().Play("idle1");
            Character[1].GetComponent<Animation>().Play("idle1");
            Character[2].GetComponent<Animation>().Play("idle1");
            Character[3].GetComponent<Animation>().Play("idle1");
            Character[4].GetComponent<Animation>().Play("idle1");
            Character[5].GetComponent<Animation>().Play("idle1");
            Character[6].GetComponent<Animation>().Play("idle1");
            Character[7].GetComponent<Animation>().Play("idle1");
            Character[8].GetComponent<Animation>().Play("idle1");
            Character[9].GetComponent<Animation>().Play("idle1");
            Character[10].GetComponent<Animation>().Play("idle1");
            Character[11].GetComponent<Animation>().Play("idle1");
            Customer[1].GetComponent<Animation>().Play("idle1");
            
            
            OwnerDialogs[1].SetActive(false);
            Dialogs_Box[1].SetActive(false);
            
             TaskToPerform2.SetActive(true);
             Show_Objects.SetActive(false);
                Show_Objects2.SetActive(false);
                Show_Objects3.SetActive(false);
                Show_Objects4.SetActive(false);
                Show_Objects5.SetActive(false);
                Show_Objects6.SetActive(false);
                Show_Objects7.SetActive(false);
                
                Electrician_Shop_Character=false;
         }
    }
    
    /// <summary>
    /// Fourth chassis step. The workers talk with owner bubble 2 and caption 3 while the customer
    /// idles, dialog 2 is hidden, and C_2 is queued 4 seconds out. Like E, it does nothing after a
    /// skip or once the chassis flag has been cleared.
    /// </summary>
    void C()
    {
         if(ChassisRepair_Shop_Character==true && skip_Dialog==true)
         {
             Character[0].GetComponent<Animation>().Play("talk2");
            Character[1].GetComponent<Animation>().Play("talk2");
            Character[2].GetComponent<Animation>().Play("talk2");
            Character[3].GetComponent<Animation>().Play("talk2");
            Character[4].GetComponent<Animation>().Play("talk2");
            Character[5].GetComponent<Animation>().Play("talk2");
            Character[6].GetComponent<Animation>().Play("talk2");
            Character[7].GetComponent<Animation>().Play("talk2");
            Character[8].GetComponent<Animation>().Play("talk2");
            Character[9].GetComponent<Animation>().Play("talk2");
            Character[10].GetComponent<Animation>().Play("talk2");
            Character[11].GetComponent<Animation>().Play("talk2");
            
            OwnerDialogs[2].SetActive(true);
            Dialogs[2].SetActive(false);
            
            Extra_Text[2].SetActive(false);
            Extra_Text[3].SetActive(true);
            
            Customer[2].GetComponent<Animation>().Play("idle1");
            
            Invoke("C_2",4f);
            
            
            print("4");
         }
    }
    
    /// <summary>
    /// Last chassis step. It idles everyone, hides the owner bubble and Dialogs_Box[2], opens
    /// TaskToPerform3 and clears the chassis flag.
    /// </summary>
    void C_2()
    {
        if(ChassisRepair_Shop_Character==true && skip_Dialog==true)
         {
             Character[0].GetComponent<Animation>().Play("idle1");
            Character[1].GetComponent<Animation>().Play("idle1");
            Character[2].GetComponent<Animation>().Play("idle1");
            Character[3].GetComponent<Animation>().Play("idle1");
            Character[4].GetComponent<Animation>().Play("idle1");
            Character[5].GetComponent<Animation>().Play("idle1");
            Character[6].GetComponent<Animation>().Play("idle1");
            Character[7].GetComponent<Animation>().Play("idle1");
            Character[8].GetComponent<Animation>().Play("idle1");
            Character[9].GetComponent<Animation>().Play("idle1");
            Character[10].GetComponent<Animation>().Play("idle1");
            Character[11].GetComponent<Animation>().Play("idle1");
             
          print("5");
          
          Customer[2].GetComponent<Animation>().Play("idle1");
         
            // This queues C_2 again before the flag is cleared below. That call arrives 4 seconds
            // later, fails the flag check and returns, so the popup opens only once.
            Invoke("C_2",4f);
             
             OwnerDialogs[2].SetActive(false);
             Dialogs_Box[2].SetActive(false);
             
             TaskToPerform3.SetActive(true);
                Show_Objects.SetActive(false);
                Show_Objects2.SetActive(false);
                Show_Objects3.SetActive(false);
                Show_Objects4.SetActive(false);
                Show_Objects5.SetActive(false);
                Show_Objects6.SetActive(false);
                Show_Objects7.SetActive(false);
                
                ChassisRepair_Shop_Character=false;
         }
    }
    
    /// <summary>
    /// Puts all seven customers back on idle1 in one call. Customer must have at least seven
    /// entries, each with an Animation component.
    /// </summary>
    void CUS_Idle()
    {
        Customer[0].GetComponent<Animation>().Play("idle1");
        Customer[1].GetComponent<Animation>().Play("idle1");
        Customer[2].GetComponent<Animation>().Play("idle1");
        Customer[3].GetComponent<Animation>().Play("idle1");
        Customer[4].GetComponent<Animation>().Play("idle1");
        Customer[5].GetComponent<Animation>().Play("idle1");
        Customer[6].GetComponent<Animation>().Play("idle1");
    }
	
	/// <summary>
	/// Button handler for the tyre popup. It hides the first dialog box, sets Car1_Task's back-key
	/// flag, hides the skip button and plays PopupClose on the popup. CL runs 0.6 seconds later, so
	/// the close clip plays before CL deactivates the popup object.
	/// </summary>
	public void Ok()
	{
        Dialogs_Box[0].SetActive(false);
		Car1_Task.Back_Key_Functionality=true;
        Skip_Button.SetActive(false);
        TaskToPerformAnim.GetComponent<Animation>().Play("PopupClose");
        Invoke("CL",0.6f);
	}
	
	/// <summary>
	/// Starts the walk phase, re-enables both Animators, and hides the popup and particle
	/// background. StartGame follows after 1 second, while CL2 to CL7 wait 3 seconds before their
	/// StartGame.
	/// </summary>
	void CL()
	{
		OnlyWalk=true;
		CharacterAnim.GetComponent<Animator>().enabled = true;
		CustomerAnim.GetComponent<Animator>().enabled = true;
		TaskToPerform.SetActive(false);
        BG_Particle.SetActive(false);
        Invoke("StartGame", 1f);
	}
	
	/// <summary>
	/// Skip button for the tyre shop. Clearing skip_Dialog makes t1, task_perform, E, C and C_2
	/// return without acting, and disabling Character_Anim on CharacterScript stops its Update
	/// calls. The popup is shown at once, so Ok carries on from here as usual.
	/// </summary>
	public void Skip()
	{
		skip_Dialog=false;
		CharacterScript.GetComponent<Character_Anim>().enabled = false;
              skip_Dialog=false;
              Dialogs[0].SetActive(false);
              TaskToPerform.SetActive(true);
              Skip_Button.SetActive(false);
	}
	
	/// <summary>
	/// Shows BW. CheckCar swaps the scene one second later while BW is up, and CheckCar1 hides BW
	/// one second after that.
	/// </summary>
	void StartGame()
	{
		BW.SetActive(true);
        Invoke("CheckCar", 1f);
	}  
	
	/// <summary>
	/// Swaps the shop view for the first task: BG1 becomes BG2, the dummy car becomes TS_Car, and
	/// the score, lifter, menu button and Show_Objects appear. It repeats the walk, skip and
	/// Animator settings from CL and Skip, so these hold whichever path led here.
	/// </summary>
	void CheckCar()
	{
		 Character_Off.SetActive(false);
		
        BG1.SetActive(false);
		BG2.SetActive(true);
		CarDummy.SetActive(false);
		TS_Car.SetActive(true);
       OnlyWalk=true;
       skip_Dialog=false;
       CharacterScript.GetComponent<Character_Anim>().enabled = false;
		
		CharacterAnim.GetComponent<Animator>().enabled = true;
		CustomerAnim.GetComponent<Animator>().enabled = true;
        Score.SetActive(true);
        Skip_Button.SetActive(false);
        Lifter_Transform.SetActive(true);
		MenuButton.SetActive(true);
        Show_Objects.SetActive(true);
		
        // C_Off hides Character_Off again 4 seconds later, repeating the hide at the top of this
        // method. Both timers start together, so BW goes off at 1 second and C_Off runs at 4.
        Invoke("C_Off", 4f);
		Invoke("CheckCar1", 1f);
	}
	void CheckCar1()
	{
		BW.SetActive(false);
	}
	void C_Off()
	{
		Character_Off.SetActive(false);
	}
	
	
	
	
	
    // Update is called once per frame
    void Update()
    {
	     // While OnlyWalk is true, every frame puts the twelve workers and seven customers on the
	     // Walk clip and queues another Close_WalkAnim. The first queued call ends walking about 3
	     // seconds after it began. The calls queued on later frames keep arriving for up to 3 more
	     // seconds, and each one sets OnlyWalk false again, even if some method has set it true in
	     // the meantime.
	     if(OnlyWalk==true)
		 {
			 Character[0].GetComponent<Animation>().Play("Walk");
			 Character[1].GetComponent<Animation>().Play("Walk");
			 Character[2].GetComponent<Animation>().Play("Walk");
			 Character[3].GetComponent<Animation>().Play("Walk");
			 Character[4].GetComponent<Animation>().Play("Walk");
			 Character[5].GetComponent<Animation>().Play("Walk");
			 Character[6].GetComponent<Animation>().Play("Walk");
			 Character[7].GetComponent<Animation>().Play("Walk");
			 Character[8].GetComponent<Animation>().Play("Walk");
			 Character[9].GetComponent<Animation>().Play("Walk");
			 Character[10].GetComponent<Animation>().Play("Walk");
			 Character[11].GetComponent<Animation>().Play("Walk");
			 
			 Customer[0].GetComponent<Animation>().Play("Walk");
			 Customer[1].GetComponent<Animation>().Play("Walk");
			 Customer[2].GetComponent<Animation>().Play("Walk");
			 Customer[3].GetComponent<Animation>().Play("Walk");
			 Customer[4].GetComponent<Animation>().Play("Walk");
			 Customer[5].GetComponent<Animation>().Play("Walk");
			 Customer[6].GetComponent<Animation>().Play("Walk");
			 
			 Invoke("Close_WalkAnim",3f);
		 }
    }
	/// <summary>
	/// Reached only through the Invoke in Update.
	/// </summary>
	void Close_WalkAnim()
	{
		OnlyWalk=false;
	}
    #region Car 2 Task
    /// <summary>
    /// Car 2 (electrician) popup. It follows the same close pattern as Ok and sets Car2_Task's
    /// back-key flag. It leaves Dialogs_Box alone because E has already hidden box 1.
    /// </summary>
    public void Ok2()
    {
        Car2_Task.Back_Key_Functionality = true;
        Skip_Button2.SetActive(false);
        TaskToPerformAnim2.GetComponent<Animation>().Play("PopupClose");
        Invoke("CL2", 0.6f);
    }

    /// <summary>
    /// Same as CL but for TaskToPerform2, and StartGame2 follows after 3 seconds instead of 1.
    /// </summary>
    void CL2()
    {
        OnlyWalk = true;
        CharacterAnim.GetComponent<Animator>().enabled = true;
        CustomerAnim.GetComponent<Animator>().enabled = true;
        TaskToPerform2.SetActive(false);
        BG_Particle.SetActive(false);
        Invoke("StartGame2", 3f);
    }

    /// <summary>
    /// Same as Skip for car 2: clears skip_Dialog, hides Dialogs[1] and shows TaskToPerform2 at
    /// once, so Ok2 continues from there.
    /// </summary>
    public void Skip2()
    {
        skip_Dialog = false;
        CharacterScript.GetComponent<Character_Anim>().enabled = false;
        skip_Dialog = false;
        Dialogs[1].SetActive(false);
        TaskToPerform2.SetActive(true);
        Skip_Button2.SetActive(false);
    }

    /// <summary>
    /// The zero-delay Invoke defers BW_Pannel instead of calling it inline. C_Off is scheduled from
    /// the same moment 3 seconds out, so it lands after BW_Pannel2, which runs at about 2 seconds.
    /// </summary>
    void StartGame2()
    {
        OnlyWalk = true;
        Invoke("C_Off", 3f);

        Invoke("BW_Pannel", 0f);
    }

    /// <summary>
    /// Shows BW, and the car swap in BW_Pannel1 happens one second later while it is visible.
    /// </summary>
    void BW_Pannel()
    {
        BW.SetActive(true);
        Invoke("BW_Pannel1", 1f);
    }

    /// <summary>
    /// Replaces Car_2 with Car_Front and the scanner, repeats the skip and Animator settings, and
    /// shows car 2's score, menu button and Show_Objects2.
    /// </summary>
    void BW_Pannel1()
    {
        Car_2.SetActive(false);
        Scanner_Transform.SetActive(true);

        Car_Front.SetActive(true);

        skip_Dialog = false;
        CharacterScript.GetComponent<Character_Anim>().enabled = false;

        CharacterAnim.GetComponent<Animator>().enabled = true;
        CustomerAnim.GetComponent<Animator>().enabled = true;
        Score2.SetActive(true);
        Skip_Button2.SetActive(false);
        MenuButton2.SetActive(true);
        Show_Objects2.SetActive(true);

        Invoke("BW_Pannel2", 1f);
    }
    /// <summary>
    /// Hides BW and both character groups one second after the swap.
    /// </summary>
    void BW_Pannel2()
    {
        Character_Off_M.SetActive(false);
        BW.SetActive(false);
        Character_Off.SetActive(false);
    }
    #endregion
    #region Car 3 Task
    /// <summary>
    /// Car 3 (chassis) popup, closed the same way as Ok2. Car_3Tasks gets the back-key flag.
    /// </summary>
    public void Ok3()
    {
        Car_3Tasks.Back_Key_Functionality = true;
        Skip_Button3.SetActive(false);
        TaskToPerformAnim3.GetComponent<Animation>().Play("PopupClose");
        Invoke("CL3", 0.6f);
    }

    /// <summary>
    /// Same as CL2 for TaskToPerform3, with StartGame3 3 seconds later.
    /// </summary>
    void CL3()
    {
        OnlyWalk = true;
        CharacterAnim.GetComponent<Animator>().enabled = true;
        CustomerAnim.GetComponent<Animator>().enabled = true;
        TaskToPerform3.SetActive(false);
        BG_Particle.SetActive(false);
        Invoke("StartGame3", 3f);
    }

    /// <summary>
    /// Skip for car 3: hides Dialogs[2] and shows TaskToPerform3 at once.
    /// </summary>
    public void Skip3()
    {
        skip_Dialog = false;
        CharacterScript.GetComponent<Character_Anim>().enabled = false;
        skip_Dialog = false;
        Dialogs[2].SetActive(false);
        TaskToPerform3.SetActive(true);
        Skip_Button3.SetActive(false);
    }
   
    /// <summary>
    /// Same timing as StartGame2: BW_Pannel3 runs on the deferred zero-delay Invoke, BW_Pannel4 1
    /// second later, BW_Pannel5 at 2 seconds and C_Off at 3.
    /// </summary>
    void StartGame3()
    {
        OnlyWalk = true;
        Invoke("C_Off", 3f);

        Invoke("BW_Pannel3", 0f);
    }
    void BW_Pannel3()
    {
        BW.SetActive(true);
        Invoke("BW_Pannel4", 1f);
    }

    /// <summary>
    /// Car 3 swap. NonClickable comes on first, then Car_3 is replaced by Car_Active and the rust
    /// remover spray, and car 3's score, menu and Show_Objects3 appear.
    /// </summary>
    void BW_Pannel4()
    {

        NonClickable.SetActive(true);

        Car_3.SetActive(false);
        Rust_Remover_Spray.SetActive(true);
        Car_Active.SetActive(true);

        skip_Dialog = false;
        CharacterScript.GetComponent<Character_Anim>().enabled = false;

        CharacterAnim.GetComponent<Animator>().enabled = true;
        CustomerAnim.GetComponent<Animator>().enabled = true;
        Score3.SetActive(true);
        Skip_Button3.SetActive(false);
        MenuButton3.SetActive(true);
        Show_Objects3.SetActive(true);

        Invoke("BW_Pannel5", 1f);
    }
    /// <summary>
    /// Hides BW and both character groups one second after the car 3 swap.
    /// </summary>
    void BW_Pannel5()
    {
        Character_Off_M.SetActive(false);
        BW.SetActive(false);
        Character_Off.SetActive(false);
    }
    #endregion
    #region Task 4
    /// <summary>
    /// Car 4 (car wash) popup, closed the same way. Car_4Tasks gets the back-key flag.
    /// </summary>
    public void Ok4()
    {
        Car_4Tasks.Back_Key_Functionality = true;
        Skip_Button4.SetActive(false);
        TaskToPerformAnim4.GetComponent<Animation>().Play("PopupClose");
        Invoke("CL4", 0.6f);
    }

    /// <summary>
    /// Same as CL2 for TaskToPerform4, with StartGame4 3 seconds later.
    /// </summary>
    void CL4()
    {
        OnlyWalk = true;
        CharacterAnim.GetComponent<Animator>().enabled = true;
        CustomerAnim.GetComponent<Animator>().enabled = true;
        TaskToPerform4.SetActive(false);
        BG_Particle.SetActive(false);
        Invoke("StartGame4", 3f);
    }

    /// <summary>
    /// Skip for car 4: hides Dialogs[3] and shows TaskToPerform4 at once.
    /// </summary>
    public void Skip4()
    {
        skip_Dialog = false;
        CharacterScript.GetComponent<Character_Anim>().enabled = false;
        skip_Dialog = false;
        Dialogs[3].SetActive(false);
        TaskToPerform4.SetActive(true);
        Skip_Button4.SetActive(false);
    }
   
    /// <summary>
    /// Unlike cars 2, 3 and 7, car 4 swaps its objects directly with no BW panel. It hides
    /// Character_Off, shows NonClickable4, the score, the menu, Show_Objects4 and FlushPannel, and
    /// CW hides Character_Off_M 4 seconds later.
    /// </summary>
    void StartGame4()
    {
        Character_Off.SetActive(false);
        OnlyWalk = true;

        NonClickable4.SetActive(true);

        skip_Dialog = false;
        CharacterScript.GetComponent<Character_Anim>().enabled = false;

        CharacterAnim.GetComponent<Animator>().enabled = true;
        CustomerAnim.GetComponent<Animator>().enabled = true;
        Score4.SetActive(true);
        Skip_Button4.SetActive(false);
        MenuButton4.SetActive(true);
        Show_Objects4.SetActive(true);

        FlushPannel.SetActive(true);
        Invoke("CW", 4f);
    }
    void CW()
    {
        Character_Off_M.SetActive(false);
    }
    #endregion
    #region Task 5
    /// <summary>
    /// Car 5 (denting) popup, closed the same way. Car_5Tasks gets the back-key flag.
    /// </summary>
    public void Ok5()
    {
        Car_5Tasks.Back_Key_Functionality = true;
        Skip_Button5.SetActive(false);
        TaskToPerformAnim5.GetComponent<Animation>().Play("PopupClose");
        Invoke("CL5", 0.6f);
    }

    /// <summary>
    /// Same as CL2 for TaskToPerform5, with StartGame5 3 seconds later.
    /// </summary>
    void CL5()
    {
        OnlyWalk = true;
        CharacterAnim.GetComponent<Animator>().enabled = true;
        CustomerAnim.GetComponent<Animator>().enabled = true;
        TaskToPerform5.SetActive(false);
        BG_Particle.SetActive(false);
        Invoke("StartGame5", 3f);
    }

    /// <summary>
    /// Skip for car 5: hides Dialogs[4] and shows TaskToPerform5 at once.
    /// </summary>
    public void Skip5()
    {
        skip_Dialog = false;
        CharacterScript.GetComponent<Character_Anim>().enabled = false;
        skip_Dialog = false;
        Dialogs[4].SetActive(false);
        TaskToPerform5.SetActive(true);
        Skip_Button5.SetActive(false);
    }

    /// <summary>
    /// Direct swap like StartGame4, but it shows NonClickable5, car 5's score, menu and
    /// Show_Objects5, and HammerPannel.
    /// </summary>
    void StartGame5()
    {
        Character_Off.SetActive(false);
        OnlyWalk = true;

        NonClickable5.SetActive(true);

        skip_Dialog = false;
        CharacterScript.GetComponent<Character_Anim>().enabled = false;

        CharacterAnim.GetComponent<Animator>().enabled = true;
        CustomerAnim.GetComponent<Animator>().enabled = true;
        Score5.SetActive(true);
        Skip_Button5.SetActive(false);
        MenuButton5.SetActive(true);
        Show_Objects5.SetActive(true);

        HammerPannel.SetActive(true);
        Invoke("CW5", 4f);
    }
    void CW5()
    {
        Character_Off_M.SetActive(false);
    }
    #endregion
    #region Task 6
    /// <summary>
    /// Car 6 (paint) popup, closed the same way. Car_6Tasks gets the back-key flag.
    /// </summary>
    public void Ok6()
    {
        Car_6Tasks.Back_Key_Functionality = true;
        Skip_Button6.SetActive(false);
        TaskToPerformAnim6.GetComponent<Animation>().Play("PopupClose");
        Invoke("CL6", 0.6f);
    }

    /// <summary>
    /// Same as CL2 for TaskToPerform6, with StartGame6 3 seconds later.
    /// </summary>
    void CL6()
    {
        OnlyWalk = true;
        CharacterAnim.GetComponent<Animator>().enabled = true;
        CustomerAnim.GetComponent<Animator>().enabled = true;
        TaskToPerform6.SetActive(false);
        BG_Particle.SetActive(false);
        Invoke("StartGame6", 3f);
    }

    /// <summary>
    /// Skip for car 6: hides Dialogs[5] and shows TaskToPerform6 at once.
    /// </summary>
    public void Skip6()
    {
        skip_Dialog = false;
        CharacterScript.GetComponent<Character_Anim>().enabled = false;
        skip_Dialog = false;
        Dialogs[5].SetActive(false);
        TaskToPerform6.SetActive(true);
        Skip_Button6.SetActive(false);
    }

    /// <summary>
    /// Direct swap like StartGame5. It turns on both HammerPannel, which car 5 also uses, and
    /// PaintPannel.
    /// </summary>
    void StartGame6()
    {
        Character_Off.SetActive(false);
        OnlyWalk = true;

        NonClickable6.SetActive(true);

        skip_Dialog = false;
        CharacterScript.GetComponent<Character_Anim>().enabled = false;

        CharacterAnim.GetComponent<Animator>().enabled = true;
        CustomerAnim.GetComponent<Animator>().enabled = true;
        Score6.SetActive(true);
        Skip_Button6.SetActive(false);
        MenuButton6.SetActive(true);
        Show_Objects6.SetActive(true);

        HammerPannel.SetActive(true);
        PaintPannel.SetActive(true);

        Invoke("CW6", 4f);
    }
    void CW6()
    {
        Character_Off_M.SetActive(false);
    }
    #endregion
    #region Task 7
    /// <summary>
    /// Car 7 (fuel) popup, closed the same way. Car7Tasks gets the back-key flag.
    /// </summary>
    public void Ok7()
    {
        Car7Tasks.Back_Key_Functionality = true;
        Skip_Button7.SetActive(false);
        TaskToPerformAnim7.GetComponent<Animation>().Play("PopupClose");
        Invoke("CL7", 0.6f);
    }

    /// <summary>
    /// Same as CL2 for TaskToPerform7, with StartGame7 3 seconds later.
    /// </summary>
    void CL7()
    {
        OnlyWalk = true;
        CharacterAnim.GetComponent<Animator>().enabled = true;
        CustomerAnim.GetComponent<Animator>().enabled = true;
        TaskToPerform7.SetActive(false);
        BG_Particle.SetActive(false);
        Invoke("StartGame7", 3f);
    }

    /// <summary>
    /// Skip for car 7: hides Dialogs[6] and shows TaskToPerform7 at once.
    /// </summary>
    public void Skip7()
    {
        skip_Dialog = false;
        CharacterScript.GetComponent<Character_Anim>().enabled = false;
        skip_Dialog = false;
        Dialogs[6].SetActive(false);
        TaskToPerform7.SetActive(true);
        Skip_Button7.SetActive(false);
    }

    /// <summary>
    /// BW7_Pannel runs on the deferred zero-delay Invoke and the swap follows 1 second later. CW7,
    /// not the swap step, hides BW, so BW stays visible from about 0 to 4 seconds here, compared
    /// with 2 seconds for cars 2 and 3.
    /// </summary>
    void StartGame7()
    {
        OnlyWalk = true;

        Invoke("BW7_Pannel", 0f);
        Invoke("CW7", 4f);
    }
    void BW7_Pannel()
    {
        BW.SetActive(true);
        Invoke("BW7_Pannel1", 1f);
    }

    /// <summary>
    /// Car 7 swap. Car is replaced by CarFront, the character group is hidden, car 7's score, menu
    /// and Show_Objects7 appear, and the tray and its collider come on.
    /// </summary>
    void BW7_Pannel1()
    {
        Car.SetActive(false);
        CarFront.SetActive(true);
        Character_Off.SetActive(false);
        OnlyWalk = true;

        skip_Dialog = false;
        CharacterScript.GetComponent<Character_Anim>().enabled = false;

        CharacterAnim.GetComponent<Animator>().enabled = true;
        CustomerAnim.GetComponent<Animator>().enabled = true;
        Score7.SetActive(true);
        Skip_Button7.SetActive(false);
        MenuButton7.SetActive(true);
        Show_Objects7.SetActive(true);

        TrayTransform.SetActive(true);
        TrayCollider.SetActive(true);
    }
    /// <summary>
    /// Ends the car 7 transition 4 seconds after StartGame7 by hiding BW and Character_Off_M.
    /// </summary>
    void CW7()
    {
        BW.SetActive(false);
        Character_Off_M.SetActive(false);
    }
    #endregion

    // ------- Shops Character -------- //


    public static bool Tyre_Shop_Character = false;
    /// <summary>
    /// The static shop flags choose which branch each dialog step takes, and they keep their values
    /// across scene loads. If more than one is set, their blocks run in declaration order and the
    /// later ones overwrite the shared workers' clips.
    /// </summary>
    public static bool Electrician_Shop_Character = false;
    public static bool ChassisRepair_Shop_Character = false;
    public static bool Denting_Shop_Character = false;
    public static bool CarWash_Shop_Character = false;
    public static bool CarPaint_Shop_Character = false;
    public static bool CarFuel_Shop_Character = false;

    // ------- / Shops Character -------- //


    // ------- NPC Dialogs-------- //


    public GameObject[] Extra_Text;
    public GameObject BG_Particle;
    /// <summary>
    /// Needs at least twelve workers (indices 0–11), each with an Animation component that has
    /// idle1, talk2 and Walk clips.
    /// </summary>
    public GameObject[] Character;
    /// <summary>
    /// Needs at least seven customers, one per shop in the order used by t1, each with the same
    /// three clips.
    /// </summary>
    public GameObject[] Customer;


    /// <summary>
    /// Needs at least seven entries. Indices 0–6 are switched by t1, Owner_Dialog, task_perform and
    /// C; Skip hides 0, and Skip2 to Skip7 hide 1 to 6.
    /// </summary>
    public GameObject[] Dialogs;
    /// <summary>
    /// One box per shop, indices 0–6 in customer order, each hidden when that shop's popup opens.
    /// Ok hides box 0 again.
    /// </summary>
    public GameObject[] Dialogs_Box;

    /// <summary>
    /// Needs at least seven entries. Owner_Dialog sets all seven, and task_perform, E and C switch
    /// indices 1 and 2 again for the electrician and chassis shops.
    /// </summary>
    public GameObject[] OwnerDialogs;
    public GameObject Score;
    public GameObject Skip_Button;

    public GameObject BG1;
    public GameObject BG2;
    public GameObject TaskToPerform;
    /// <summary>
    /// Must carry a legacy Animation with a PopupClose clip. The same applies to TaskToPerformAnim2
    /// to TaskToPerformAnim7.
    /// </summary>
    public GameObject TaskToPerformAnim;
    public GameObject Ch_Anim;
    /// <summary>
    /// Both must carry an Animator. CL, CL2 to CL7 and every scene-swap step enable them.
    /// </summary>
    public GameObject CharacterAnim;
    public GameObject CustomerAnim;
    public GameObject MenuButton;

    public GameObject Show_Objects;
    /// <summary>
    /// Hidden by every task's scene swap, and hidden again by C_Off or the matching late step.
    /// </summary>
    public GameObject Character_Off;
    public GameObject Character_Off_M;

    public GameObject Lifter_Transform;
    /// <summary>
    /// Must have a Character_Anim component. Every Skip handler and every scene-swap step disables
    /// it.
    /// </summary>
    public GameObject CharacterScript;

    public GameObject CarDummy;
    public GameObject TS_Car;
    public static bool Skip_Anim = false;
    /// <summary>
    /// Gate for the dialog chain. Start sets it true, and it becomes false after any Skip handler
    /// or scene-swap step.
    /// </summary>
    public static bool skip_Dialog = false;
    // ------- /NPC Dialogs-------- //

    // ------- Car 2 Dialogs-------- //

    public GameObject Car_Front;
    public GameObject Skip_Button2;
    public GameObject TaskToPerform2;
    public GameObject TaskToPerformAnim2;
    public GameObject MenuButton2;

    public GameObject Show_Objects2;
    public GameObject Score2;

    public GameObject Scanner_Transform;
    public GameObject Car_2;
    /// <summary>
    /// Shared by task_perform, which hides it, and by the transitions for the first task and cars
    /// 2, 3 and 7, which show it and later hide it.
    /// </summary>
    public GameObject BW;

    // ------- / Car 2 Dialogs-------- //

    // ------- Car 3 Dialogs-------- //

    public GameObject Car_Active;
    public GameObject Skip_Button3;
    public GameObject TaskToPerform3;
    public GameObject TaskToPerformAnim3;
    public GameObject MenuButton3;

    public GameObject Show_Objects3;
    public GameObject Score3;

    public GameObject Rust_Remover_Spray;
    public GameObject Car_3;

    /// <summary>
    /// Shown only by the car 3 swap in BW_Pannel4. NonClickable4 to NonClickable6 play the same
    /// part for cars 4 to 6.
    /// </summary>
    public GameObject NonClickable;
    // ------- / Car 3 Dialogs-------- //

    // ------- Car 4 Dialogs-------- //

    public GameObject NonClickable4;
    public GameObject Skip_Button4;
    public GameObject TaskToPerform4;
    public GameObject TaskToPerformAnim4;
    public GameObject MenuButton4;

    public GameObject Show_Objects4;
    public GameObject Score4;
    public GameObject FlushPannel;
    // ------- / Car 4 Dialogs-------- //

    // ------- Car 5 Dialogs-------- //
    public GameObject NonClickable5;

    public GameObject Skip_Button5;
    public GameObject TaskToPerform5;
    public GameObject TaskToPerformAnim5;
    public GameObject MenuButton5;

    public GameObject Show_Objects5;
    public GameObject Score5;
    /// <summary>
    /// Shared by cars 5 and 6: StartGame5 and StartGame6 both turn it on.
    /// </summary>
    public GameObject HammerPannel;
    // ------- / Car 5 Dialogs-------- //

    // ------- Car 6 Dialogs-------- //

    public GameObject NonClickable6;

    public GameObject Skip_Button6;
    public GameObject TaskToPerform6;
    public GameObject TaskToPerformAnim6;
    public GameObject MenuButton6;

    public GameObject Show_Objects6;
    public GameObject Score6;
    public GameObject PaintPannel;
    // ------- / Car 6 Dialogs-------- //


    // ------- Car 7 Dialogs-------- //

    public GameObject NonClickable7;

    public GameObject Skip_Button7;
    public GameObject TaskToPerform7;
    public GameObject TaskToPerformAnim7;
    public GameObject MenuButton7;

    public GameObject Show_Objects7;
    public GameObject Score7;

    public GameObject TrayTransform;
    public GameObject TrayCollider;

    public GameObject CarFront;
    public GameObject Car;
    // ------- Car 7 Dialogs-------- //

    private bool OnlyWalk;
}

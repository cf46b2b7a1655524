/*
 * Lets the player drag an inflator over the car tyres with the mouse and decides when inflation is
 * finished. OnMouseDown and OnMouseUp only set flags, and Update does the work: it moves the
 * object each frame while dragging, and once after release it snaps the object back and plays the
 * "IN" animation. Tyre timer scripts such as CarTyreTimerL write the static TyreL_Air_Check and
 * TyreR_Air_Check flags, and Update turns them into Check_LC and the hint hands. A release while
 * both flags are true schedules t2 one second later, which hides the inflator, disables both tyre
 * timers and shows the next controls.
 */
using UnityEngine;

public class CarInflatorTransform : MonoBehaviour {

    public GameObject ArrowL;
    public GameObject Hand;
    public GameObject Hand4;
    public GameObject Hand5;
    public GameObject InflatorGrey;
    public GameObject PointStop2;
    public GameObject JackDownButton;
    public GameObject DisplayPannel;
    public GameObject Inflator_LeftTyre;
    public GameObject Inflator_RightTyre;
    public GameObject Inflator_LeftSound;
    public GameObject Inflator_RightSound;
    public GameObject G;
    public GameObject Glow;
    public GameObject InflatorTransform;

    /// <summary>
    /// Set by the tyre timers and true while that tyre's count is in its accepted range; static, so
    /// every instance reads and writes the same value.
    /// </summary>
    public static bool TyreL_Air_Check = false;
    public static bool TyreR_Air_Check = false;


    public GameObject Particle;
    public GameObject ObjectAnim;
    public Transform Object;
    /// <summary>
    /// Set by OnMouseUp and consumed once by Update, which runs the snap-back and then clears it.
    /// </summary>
    public static bool checkPos;
    public Transform mainCam;
    public Camera mainObject;
    public static bool dragging;
    public GameObject[] InflatorBody;
    public GameObject[] Inflator;

    /// <summary>
    /// Camera-to-object distance captured on grab and used as the ray depth while dragging, so the
    /// object stays under the cursor at the same depth.
    /// </summary>
    float distance;
    bool Check_LC;
    /// <summary>
    /// True only after a drop has been snapped back and until the next drag starts; it gates the
    /// partial-inflation checks in Update.
    /// </summary>
    bool Check_AirLevel;
    public static bool InflatorOFF;
    // Use this for initialization
    void Start () {
		Hand.SetActive (true);
        Check_LC = false;
        dragging = false;
    }
	private void OnMouseEnter()
	{
		
	}
	private void OnMouseExit()
	{
	}
    void t1()
    {
        
    }
    void OnMouseDown()
    {
		distance = Vector3.Distance(transform.position, mainCam.position);
        dragging = true;
		ClickSound.ObjectSound_Out = true;
    }
    void OnMouseUp()
    {
       
        checkPos = true;
        dragging = false;
        // Check_LC is read only at release time; t2 runs one second later without checking the
        // tyre flags again.
        if (Check_LC == true)
        {
			Invoke("t2",1f);
        }

    }
    void t2()
    {
      
        InflatorGrey.SetActive(true);

        DisplayPannel.SetActive(true);
        JackDownButton.SetActive(true);

        G.SetActive(true);

        InflatorTransform.SetActive(false);

        InflatorOFF = true;
        Inflator_LeftTyre.GetComponent<CarTyreTimerL>().enabled = false;
        Inflator_RightTyre.GetComponent<CarTyreTimerR>().enabled = false;
        Inflator_LeftTyre.SetActive(false);
        Inflator_RightTyre.SetActive(false);
    }
    // Update is called once per frame
    void Update () {
        
        // Runs before the Check_AirLevel block, and every branch there needs at least one flag to
        // be false, so Check_LC stays true once both tyres are done.
        if (TyreR_Air_Check == true && TyreL_Air_Check == true)
        {
            Check_LC = true;
            Hand4.SetActive(false);
            Hand5.SetActive(false);
        }
        if (Check_AirLevel == true)
        {
            if(TyreR_Air_Check==false && TyreL_Air_Check == true)
            {
                Check_LC = false;
                InflatorOFF = false;
                Hand4.SetActive(true);
                Hand5.SetActive(false);
            }
            // Only the right tyre is done, so the hint points at the left tyre and only the left
            // sound object's collider stays enabled.
            if (TyreR_Air_Check == true && TyreL_Air_Check == false)
            {
                Check_LC = false;
                InflatorOFF = false;
                Hand4.SetActive(false);
                Hand5.SetActive(true);
                Inflator_LeftSound.GetComponent<BoxCollider2D>().enabled = true;
                Inflator_RightSound.GetComponent<BoxCollider2D>().enabled = false;
                ArrowL.SetActive(true);

            }
            if (TyreR_Air_Check == false && TyreL_Air_Check == false)
            {
                Check_LC = false;
                InflatorOFF = false;
            }
           
        }
        if (dragging)
        {
			PointStop2.SetActive (true);
            Glow.SetActive(false);
            Particle.SetActive(false);
            Hand.SetActive(false);
            Check_AirLevel = false;
            // Both arrays are indexed 0 to 5, so each needs at least six elements; dragging shows
            // the Inflator set and hides the body set, and the snap-back reverses this.
            Inflator[0].SetActive(true);
            Inflator[1].SetActive(true);
            Inflator[2].SetActive(true);
            Inflator[3].SetActive(true);
            Inflator[4].SetActive(true);
            Inflator[5].SetActive(true);
            InflatorBody[0].SetActive(false);
            InflatorBody[1].SetActive(false);
            InflatorBody[2].SetActive(false);
            InflatorBody[3].SetActive(false);
            InflatorBody[4].SetActive(false);
            InflatorBody[5].SetActive(false);

            // Example: if the object was 10 units from the camera when grabbed, it is placed 10
            // units along the cursor ray, then z is forced to 0 to keep it on the 2D plane.
            Ray ray = mainObject.ScreenPointToRay(Input.mousePosition);
            Vector3 v = ray.GetPoint(distance);
            transform.position = new Vector3(v.x, v.y, 0);
        }
        else if(checkPos)
        {
            Check_AirLevel = true;
            Hand.SetActive(true);
            Inflator[0].SetActive(false);
            Inflator[1].SetActive(false);
            Inflator[2].SetActive(false);
            Inflator[3].SetActive(false);
            Inflator[4].SetActive(false);
            Inflator[5].SetActive(false);
			InflatorBody[0].SetActive(true);
			InflatorBody[1].SetActive(true);
			InflatorBody[2].SetActive(true);
			InflatorBody[3].SetActive(true);
			InflatorBody[4].SetActive(true);
			InflatorBody[5].SetActive(true);
            Glow.SetActive(true);

            ClickSound.ObjectSound = true;


            Particle.SetActive(true);
            ObjectAnim.GetComponent<Animation>().Play("IN");
            // Returns the object to a fixed local position with zero rotation; checkPos is cleared
            // afterwards so this runs once per release.
            Object.transform.localPosition = new Vector3(7.391f,-3.74f,0);
            Object.localEulerAngles = new Vector3(0, 0, 0);
            checkPos = false;

        }
	}

   
  
}

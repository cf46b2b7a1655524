/*
 * While the mouse holds this object, the object follows the cursor at z=0 and On_Off stays active.
 * On release, the next Update hides On_Off and restores Object to local (a, b, 0) with zero
 * rotation. Its static flags are shared across every instance of this class and separate from the
 * other variants.
 */
using UnityEngine;
using System;

public class Drag_TransformElectricWires3_2 : MonoBehaviour{
  /// <summary>
  /// Rest coordinates for this instance in Object's local space.
  /// </summary>
  public float a;
  public float b;
private  float distance;
public GameObject On_Off;
public Transform Object;
 public static bool checkPos;
public Transform mainCam;
public Camera mainObject;

     public static bool dragging=false;


	void Start () 
	{
		dragging=false;
		Invoke("t1",1f);
	}
	void t1()
	{


	}

    void OnMouseEnter()

    {

    }
    void OnMouseExit()

    {

    }
    public void OnMouseDown()
	{ distance=Vector3.Distance(transform.position,mainCam.position);
             dragging=true;

        ClickSound.ObjectSound_Out=true;

	}
	public void  OnMouseUp()
   {checkPos=true;
   	dragging=false;
	}

    void Update()
     { if(dragging)
     	{On_Off.SetActive(true);
        	Ray mouseRay =mainObject.ScreenPointToRay(Input.mousePosition);
            Vector3  rayPoint = mouseRay.GetPoint(distance);
        	transform.position=new Vector3(rayPoint.x,rayPoint.y,0);
     	}
     	else if(checkPos)
     	{On_Off.SetActive(false);
            Object.transform.localPosition=new Vector3(a, b, 0);
            Object.localEulerAngles = new Vector3(0,0,0);
            checkPos=false;
     	}

     }
}

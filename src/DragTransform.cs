/*
 * Lets the player drag this object with the mouse in the z=0 plane and snaps it back when
 * released. OnMouseDown records the distance to the camera and sets the static dragging flag.
 * While the flag is set, Update moves the object to the point that far along the mouse ray. After
 * OnMouseUp sets checkPos, the next Update resets Object, replays IN, and restores the glow and
 * particles. Both flags are static, so Dent and every instance share them.
 */
using UnityEngine;
using System;

public class DragTransform : MonoBehaviour{
	public GameObject Glow;
private  float distance;
 public static bool dragging=false;
public GameObject Particle;
public GameObject ObjectAnim;
public Transform Object;
 public static bool checkPos;
public Transform mainCam;
public Camera mainObject;
   
	void Start () 
	{
		Particle.SetActive(true);
       Glow.SetActive(true);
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
     	{Glow.SetActive(false);
         Particle.SetActive(false);
        	Ray mouseRay =mainObject.ScreenPointToRay(Input.mousePosition);
            Vector3  rayPoint = mouseRay.GetPoint(distance);
        	transform.position=new Vector3(rayPoint.x,rayPoint.y,0);
     	}
     	else if(checkPos)
     	{Particle.SetActive(true);
            Glow.SetActive(true);
            ClickSound.ObjectSound=true;
     		ObjectAnim.GetComponent<Animation>().Play("IN");
            
        // Fixed rest pose in Object's local space. Clearing checkPos afterwards makes the reset
        // happen exactly once per release.
        Object.transform.localPosition=new Vector3(7.391f,-3.74f,0);
            Object.localEulerAngles = new Vector3(0,0,0);
            checkPos=false;
     	}
      
     }
}

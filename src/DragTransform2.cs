/*
 * Uses the same drag-and-snap-back scheme as DragTransform, with its own static flags and a
 * different rest position. If the static CheckWaterFlush is true when the mouse is released, t2
 * runs one second later. t2 switches the panels to the sponge step, blocks clicks through
 * Non_Clickable and hides FlushTransform. Start resets CheckWaterFlush to false, and nothing in
 * this class sets it back to true.
 */
using UnityEngine;
using System;

public class DragTransform2 : MonoBehaviour{
	public GameObject Glow;
private  float distance;
 public static bool dragging=false;
 public  static bool CheckWaterFlush=false;
public GameObject Particle;
public GameObject ObjectAnim;
public Transform Object;
 public static bool checkPos;
public Transform mainCam;
public GameObject FlushTransform,Spong_Pannel_S,Flush_G,Flush_G_Pannel,Spong_W,Spong_Pannel_G,Non_Clickable;
public Camera mainObject;
   
	void Start () 
	{CheckWaterFlush=false;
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
   	// CheckWaterFlush is read at the moment of release. The one-second delay lets Update's
   	// snap-back run first.
   	if(CheckWaterFlush)
   	  {Invoke("t2",1f);
   	  }
   	
	}
	void t2()
	{Spong_Pannel_S.SetActive(true);
      Flush_G.SetActive(true);
      Flush_G_Pannel.SetActive(true);
      Spong_W.SetActive(true);
      Spong_Pannel_G.SetActive(false);
      Non_Clickable.SetActive(true);
      FlushTransform.SetActive(false);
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
            
        // This rest position differs from DragTransform's (7.391, -3.74). The rotation is reset to
        // zero as well.
        Object.transform.localPosition=new Vector3(8.16f,-4.3f,0);
            Object.localEulerAngles = new Vector3(0,0,0);
            checkPos=false;
     	}
      
     }
}

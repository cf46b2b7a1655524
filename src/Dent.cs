/*
 * When a collider tagged Hammer enters this trigger, the trigger hides the hammer, starts the car
 * and hammer Animators and disables its own BoxCollider2D so it can fire only once. At 0.5s t2
 * plays the effect animation and shows the particles. At 1s t1 stops the car Animator and switches
 * the panels over to the brush step.
 */
using UnityEngine;
using UnityEngine.UI;

public class Dent : MonoBehaviour
{  public GameObject CarAnim,ShowObjectAnim,Particle,Hammer_Transform,G,GrayPannel_Hammer,Hammer_Animator,W,GrayPannel_Brush,ArrowF,Brush_Pannel,NoNClickable;
	// Use this for initialization
	void Start ()
	{}
	void OnTriggerEnter2D(Collider2D col)
    {if(col.gameObject.tag=="Hammer")
     {Hammer_Transform.SetActive(false);
      CarAnim.GetComponent<Animator>().enabled=true;
      ArrowF.SetActive(false);
      this.GetComponent<BoxCollider2D>().enabled=false;
      Hammer_Animator.GetComponent<Animator>().enabled=true;
      Invoke("t1",1f);
      Invoke("t2",0.5f);
     }
	}
	void t1()
	{ CarAnim.GetComponent<Animator>().enabled=false;
      Brush_Pannel.SetActive(true);
	  // Setting the shared DragTransform flags this way makes its next Update snap the dragged
	  // tool back to its rest position.
	  DragTransform.checkPos=true;
	  DragTransform.dragging=false;
	  G.SetActive(true);
	  GrayPannel_Hammer.SetActive(true);
	  W.SetActive(true);
	  GrayPannel_Brush.SetActive(false);
	  NoNClickable.SetActive(true);
	}
	void t2()
	{ShowObjectAnim.GetComponent<Animation>().Play("C3_6Anim");
	  Particle.SetActive(true);
	}

}

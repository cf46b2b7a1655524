/*
 * Finishes the screw task once the static Active flag is true. A "Mannual_Screw" object entering
 * the trigger plays the screw animation. 1.55 s later, t1 shows the stars and end characters and
 * hides the objects, score and menu button.
 */
using UnityEngine;

public class Screw4End : MonoBehaviour
{
		/// <summary>
		/// Static so other scripts can set it; Start resets it to false whenever this component
		/// starts.
		/// </summary>
		public static bool Active = false;
		public GameObject Stars;
		public GameObject ShowObjects; 
		public GameObject MenuButton;
		public GameObject Score;
		public GameObject Character;
		public GameObject CharacterEnd;
		public GameObject Arrow4;
		public GameObject Screw_Transform,Screw_Anim,Screw_Object;
	void Start ()
	{
	Active = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
		 void OnTriggerEnter2D(Collider2D col)
	{
	 if (col.gameObject.tag== "Mannual_Screw" && Active)
	{
	
	Arrow4.SetActive(false);
	this.GetComponent <PolygonCollider2D>().enabled = false;
	Screw_Transform.SetActive(false);
	Screw_Anim.GetComponent <Animator>().enabled = true;
	Invoke ("t1",1.55f);
	}
 }
	void t1()
	{
	Stars.SetActive(true);
	ScrewTransform.dragging = false;

	Screw_Transform.SetActive(false);
    Screw_Anim.GetComponent <Animator>().enabled = false;
	ShowObjects.SetActive(false);
	Score.SetActive(false);
	MenuButton.SetActive(false);
 	Character.SetActive(true);
	CharacterEnd.SetActive(true);
	}
		
}

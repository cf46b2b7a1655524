/*
 * Handles dropping the pipe. On contact with a collider tagged "Pipe", the draggable pipe is
 * swapped for a fixed dummy with a star effect. A second later the press-and-hold prompt, the cap
 * and the oil change button appear.
 */
using UnityEngine;

public class CheckPipe : MonoBehaviour {
	public GameObject Press_Hold;
	public GameObject OIL_Change_Button;
	public GameObject Pipe_Transform;
	public GameObject Pipe_Dummy;
	public GameObject StarParticle;
	public GameObject Arrow1;
	public GameObject Pipe_G;
	public GameObject Pipe_G_Pannel;
	public GameObject Cap_W;
	public GameObject Cap_G_Pannel;

	void OnTriggerEnter2D(Collider2D col)
	{
        if (col.gameObject.tag == "Pipe") {
            Pipe_Transform.SetActive (false);
            Pipe_Dummy.SetActive (true);
            StarParticle.SetActive (true);
            Arrow1.SetActive (false);
            // Disabling this trigger's collider stops the drop from firing again.
            GetComponent<BoxCollider2D> ().enabled = false;
            Invoke ("t1", 1f);
        }
	}

	void t1()
	{
		Press_Hold.SetActive (true);
		Pipe_G.SetActive (true);
		Pipe_G_Pannel.SetActive (true);
		Cap_W.SetActive (true);
		Cap_G_Pannel.SetActive (false);
		OIL_Change_Button.SetActive (true);
	}
}

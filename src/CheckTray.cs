/*
 * Handles dropping the tray. When a collider tagged "Tray" enters, the draggable tray is swapped
 * for a fixed dummy with stars. One second later it shows the tray marks, switches the pipe
 * highlight and turns on the draggable pipe with its arrow.
 */
using UnityEngine;

public class CheckTray : MonoBehaviour {
	public GameObject Pipe_Transform;
	public GameObject Tray_Transform;
	public GameObject Tray_Dummy;
	public GameObject StarParticle;
	public GameObject Arrow1;
	public GameObject Arrow2;
	public GameObject Tray_G;
	public GameObject Tray_G_Pannel;
	public GameObject Pipe_W;
	public GameObject Pipe_G_Pannel;
	void OnTriggerEnter2D(Collider2D col)
	{
        if (col.gameObject.tag == "Tray") {
            Tray_Transform.SetActive (false);
            Tray_Dummy.SetActive (true);
            StarParticle.SetActive (true);
            Arrow1.SetActive (false);
            // Disables the collider so the drop runs only once.
            GetComponent<BoxCollider2D> ().enabled = false;
            Invoke ("t1", 1f);
        }
	}

	void t1()
	{
		Tray_G.SetActive (true);
		Tray_G_Pannel.SetActive (true);
		Pipe_W.SetActive (true);
		Pipe_G_Pannel.SetActive (false);
		Arrow2.SetActive (true);
		Pipe_Transform.SetActive (true);
	}
}

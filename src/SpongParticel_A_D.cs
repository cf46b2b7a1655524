/*
 * Counts how long a sponge-tagged collider stays in this trigger. While it stays, six particle and
 * six sound objects are kept active, and they are switched off when it leaves. The count lives in
 * the "SpongCounter" PlayerPrefs key, which Start clears, and Update raises
 * DragTransform3.CheckWaterSponge once the count reaches 73.
 */
using UnityEngine;

public class SpongParticel_A_D : MonoBehaviour {

	bool t1;

	public GameObject[] Particle;
	public GameObject[] Sound;

	// Use this for initialization
	void Start () {
		// t1 latches the threshold check, so the flag is raised only once per run even though the
		// counter keeps growing.
		t1 = true;
		PlayerPrefs.DeleteKey ("SpongCounter");
	}

	private void OnTriggerStay2D(Collider2D col){
		if (col.gameObject.tag == "Sponge") {
			// Each frame a sponge rubs here adds one; at 73 Update lets the sponge stage finish.
			PlayerPrefs.SetInt ("SpongCounter", PlayerPrefs.GetInt ("SpongCounter") + 1);
			Particle [0].SetActive (true);
			Particle [1].SetActive (true);
			Particle [2].SetActive (true);
			Particle [3].SetActive (true);
			Particle [4].SetActive (true);
			Particle [5].SetActive (true);
			Sound [0].SetActive (true);
			Sound [1].SetActive (true);
			Sound [2].SetActive (true);
			Sound [3].SetActive (true);
			Sound [4].SetActive (true);
			Sound [5].SetActive (true);
		}
	}

	private void OnTriggerExit2D(Collider2D col){
		if (col.gameObject.tag == "Sponge") {
			Particle [0].SetActive (false);
			Particle [1].SetActive (false);
			Particle [2].SetActive (false);
			Particle [3].SetActive (false);
			Particle [4].SetActive (false);
			Particle [5].SetActive (false);
			Sound [0].SetActive (false);
			Sound [1].SetActive (false);
			Sound [2].SetActive (false);
			Sound [3].SetActive (false);
			Sound [4].SetActive (false);
			Sound [5].SetActive (false);
		}
	}


	// Update is called once per frame
	void Update () {
		if (t1 && PlayerPrefs.GetInt ("SpongCounter") >= 73) {
			DragTransform3.CheckWaterSponge = true;
			t1 = false;
		}
	}
}

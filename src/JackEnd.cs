/*
 * When a collider tagged "Lifter" enters this trigger, hides the gameplay interface and the jack,
 * and shows the stars and the ending characters.
 */
using UnityEngine;

public class JackEnd : MonoBehaviour {

	public GameObject DisplayPannel,Stars,CharactersEnd,Show_Objects,MenuButton,Score,PressDown,Jack;
	void OnTriggerEnter2D(Collider2D col) {
		
		if (col.gameObject.tag == "Lifter") {
			DisplayPannel.SetActive (false);
			Stars.SetActive (true);
			Jack.SetActive (false);
			Show_Objects.SetActive (false);
			MenuButton.SetActive (false);
			Score.SetActive (false);
			PressDown.SetActive (false);
			CharactersEnd.SetActive (true);
		}
		
	}
}

/*
 * Rotates this object about z by Speed degrees per second, which is set in the Inspector. A
 * negative value turns it the other way.
 */
using UnityEngine;

public class TyreRotation_SpeedManual : MonoBehaviour {

	public int Speed;
	
	void Start(){
	}

	void Update(){
		transform.Rotate(0f,0f,Speed * Time.deltaTime);
	}
}

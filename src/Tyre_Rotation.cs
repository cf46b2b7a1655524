/*
 * Rotates this object about z at 200 degrees per second, in the opposite direction to TyreCar.
 */
using UnityEngine;

public class Tyre_Rotation : MonoBehaviour 
{
	void Start()
	{
		
	}
	
	void Update()
	{
		transform.Rotate(0f,0f,-200 * Time.deltaTime);
	}
}

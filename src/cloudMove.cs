/*
 * Drifts a cloud rightward at a random speed and destroys it once x passes 12.
 */
using System;
using UnityEngine;

public class cloudMove : MonoBehaviour {

	float speed;

	void Start () 
	{
		speed = UnityEngine.Random.Range (5, 30);
	}
	

	void Update () 
	{
		// Integer Range gives 5 to 29, so each frame moves 0.005 to 0.029 units.
		transform.Translate (speed/1000,0,0);
		if(transform.position.x > 12)
		{
			Destroy(gameObject);
		}
	}

}

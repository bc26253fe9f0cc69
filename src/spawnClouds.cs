/*
 * Spawns a cloud every one to four seconds at a random height between -5 and 4.
 */
using System;
using UnityEngine;

public class spawnClouds : MonoBehaviour {

	public GameObject cloud;


	private float nextCloud;

	void Update () 
	{
		if (Time.time > nextCloud) {
			transform.position = new Vector2 (transform.position.x, UnityEngine.Random.Range (-5, 5));
			// Scale is set on the source object before cloning, so the clone gets x 5 to 14 and y
			// 3 to 6.
			cloud.transform.localScale = new Vector2 (UnityEngine.Random.Range (5, 15), UnityEngine.Random.Range (3, 7));
			Instantiate (cloud, transform.position, transform.rotation) ;
			nextCloud = Time.time + UnityEngine.Random.Range (1, 5);
		}
	}

}

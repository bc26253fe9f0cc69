using System;
using UnityEngine;

public class enemySpawn : MonoBehaviour {


	private float next7;

	public GameObject enemy;

	void Start () 
	{
		
	}
	
	
	void Update () 
	{
		if (Time.time > next7) 
		{
			transform.position = new Vector2 (UnityEngine.Random.Range (-10, 10), UnityEngine.Random.Range (-10, 10));

			Instantiate (enemy, transform.position, transform.rotation) ;
			next7 = Time.time + UnityEngine.Random.Range (1, 5);

		}


	}
}

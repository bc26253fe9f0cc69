/*
 * Spawns the enemy prefab at random whole-number coordinates, moving this spawner there first.
 */
using System;
using UnityEngine;

public class enemySpawn : MonoBehaviour {


	private float nextEnemy;

	public GameObject enemy;

	void Start () 
	{
		
	}
	
	
	void Update () 
	{
		if (Time.time > nextEnemy) 
		{
			transform.position = new Vector2 (UnityEngine.Random.Range (-10, 10), UnityEngine.Random.Range (-10, 10));

			Instantiate (enemy, transform.position, transform.rotation) ;
			// Integer Range gives a wait of 1 to 4 seconds before the next spawn.
			nextEnemy = Time.time + UnityEngine.Random.Range (1, 5);

		}


	}
}

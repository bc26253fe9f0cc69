/*
 * Gives each enemy one of four sprites at random, moves it toward the Player-tagged object each
 * frame, and destroys it on collision with a Shot-tagged object.
 */
using System;
using UnityEngine;

public class enemy : MonoBehaviour {

	public Sprite spr1;
	public Sprite spr2;
	public Sprite spr3;
	public Sprite spr4;

	int random;
	SpriteRenderer spriteR;

	public GameObject player;



	void Start () 
	{
		player = GameObject.FindGameObjectWithTag ("Player");

		spriteR = GetComponent<SpriteRenderer> ();

		// Integer Range excludes the max, so random is 1 to 4, matching the four cases.
		random = UnityEngine.Random.Range (1, 5);
		switch (random)
		{
		case 1:
			spriteR.sprite = spr1;
			break;
		case 2:
			spriteR.sprite = spr2;
			break;
		case 3:
			spriteR.sprite = spr3;
			break;
		case 4:
			spriteR.sprite = spr4;
			break;
		}
	}
	
	
	void Update () 
	{
		transform.position = Vector3.MoveTowards (transform.position, player.transform.position, 0.03f);
	}

	void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "Shot") 
		{
			Destroy (gameObject);
		}
	}
}

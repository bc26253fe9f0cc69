/*
 * Places this object at the player's position, ten units back on z, every frame.
 */
using UnityEngine;

public class cameraFollow : MonoBehaviour {

	public GameObject player;

	private Vector3 offset;

	void Start () 
	{
		offset = new Vector3 (0, 0, -10);
	}

	void Update () 
	{
		transform.position = player.transform.position + offset;
	}

}

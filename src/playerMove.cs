/*
 * Moves the player by axis input times speed each frame, then clamps x and y to -9..9 and sets z
 * to 0.
 */
using UnityEngine;

public class playerMove : MonoBehaviour {
		
	private float h;
	private float v;

	public float speed;

	void Update () 
	{
			h = Input.GetAxis ("Horizontal") * speed;
			v = Input.GetAxis ("Vertical") * speed;
			transform.Translate (h, v, 0);
			transform.position = new Vector3 (Mathf.Clamp (transform.position.x, -9, 9), Mathf.Clamp (transform.position.y, -9, 9), 0);
	}

}

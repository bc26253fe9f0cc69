/*
 * Drives the shot along its local up axis at constant speed each physics step.
 */
using UnityEngine;

public class shotMove : MonoBehaviour {

	private Rigidbody rb;

	public float speed;

	void Start () 
	{
		rb = GetComponent<Rigidbody> ();

	}
	
	void FixedUpdate () 
	{
		rb.velocity = transform.up * speed;
	}
}

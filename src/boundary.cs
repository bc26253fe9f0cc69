/*
 * Destroys any object whose collider leaves this object's trigger volume.
 */
using UnityEngine;

public class boundary : MonoBehaviour {

	void OnTriggerExit(Collider other)
	{
		Destroy(other.gameObject);
	}

}

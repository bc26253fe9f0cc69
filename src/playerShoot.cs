/*
 * Fires a shot on Fire1 once the cooldown has passed, with the Shoot animation and a sound, and
 * turns the player toward the mouse.
 */
using UnityEngine;
using UnityEngine.UI;

public class playerShoot : MonoBehaviour {

	private Animator animator;

	public float shotRate;

	private float nextShot;

	float x1;
	float x2;
	float y1;
	float y2;
	float angle;

	public Slider slider;

	public GameObject shot;
	public GameObject spawn;
	AudioSource audioSource;
	public AudioClip screme;
	void Start () 
	{
		animator = gameObject.GetComponent<Animator> ();
		audioSource = gameObject.GetComponent<AudioSource> ();
	}
		
	void Update () 
	{
		if (Input.GetButtonDown ("Fire1") && Time.time > nextShot) {
			animator.SetTrigger("Shoot");
			Instantiate (shot, spawn.transform.position, transform.rotation);
			audioSource.PlayOneShot (screme, 0.5f);
			nextShot = Time.time + shotRate;
			// The slider restarts at zero and then grows by elapsed seconds each frame.
			slider.value = 0;
		}
		slider.value += Time.deltaTime;



		x1 = Camera.main.WorldToViewportPoint (transform.position).x;
		y1 = Camera.main.WorldToViewportPoint (transform.position).y;
		x2 = Camera.main.ScreenToViewportPoint (Input.mousePosition).x;
		y2 = Camera.main.ScreenToViewportPoint (Input.mousePosition).y;

		// Both points are in viewport space; a cursor straight above the player gives 90 degrees.
		angle = Mathf.Atan2 (y2 - y1, x2 - x1) * Mathf.Rad2Deg;
		// Subtracting 90 points local up at the cursor, and shots are spawned with this rotation.
		transform.rotation = Quaternion.Euler (0, 0, angle - 90);
	}
}

/*
 * Exposes a public method that asks the application to quit.
 */
using UnityEngine;

public class quitGame : MonoBehaviour {

	public void Quit()
	{
		Application.Quit ();
	}
}

/*
 * Toggles the assigned menu object on and off each time Escape is pressed.
 */
using UnityEngine;
using UnityEngine.UI;

public class pause : MonoBehaviour {
	

	public GameObject menu;


	void Update () 
	{
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			if (menu.activeSelf) 
			{

				menu.SetActive (false);
			} else 
			{
				menu.SetActive (true);
			}
		}
	}
}

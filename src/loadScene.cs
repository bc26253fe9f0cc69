/*
 * Replaces the current scene with the scene at the given build index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class loadScene : MonoBehaviour {

	public void Load(int sceneIndex)
	{
		SceneManager.LoadScene (sceneIndex);
	}
}

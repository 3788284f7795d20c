/*
 * Reloads the level that is currently loaded, by its index.
 */
using UnityEngine;

public class GameOverScrn : MonoBehaviour {
	public void RestartLevel()
	{
		Application.LoadLevel(Application.loadedLevel);
	}
}

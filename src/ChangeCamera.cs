/*
 * Keeps one camera shown and, on each call, hides it and shows the next, wrapping to index 0 after
 * the last.
 */
using UnityEngine;

public class ChangeCamera : MonoBehaviour {
	public static ChangeCamera instance;
	public GameObject[] cameras;
	int current;

	void Awake()
	{
		instance = this;
	}

	public void cameraAlternate()
	{
		cameras[current].SetActive(false);
		current = (current + 1) % cameras.Length;
		cameras[current].SetActive(true);
	}
}

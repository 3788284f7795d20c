/*
 * Exposes itself through a static instance set in Awake and shows the round text on request.
 */
using UnityEngine;
using UnityEngine.UI;

public class HealthBar : MonoBehaviour {
	public static HealthBar instance;
	public Text roundText;

	void Awake()
	{
		instance = this;
	}

	public void RoundText()
	{
		roundText.gameObject.SetActive(true);
	}
}

/*
 * Turns every listed enemy behaviour on or off through the instance set in Awake, so Awake must
 * run before either static call.
 */
using UnityEngine;

public class EnemyManager : MonoBehaviour {
	static EnemyManager instance;
	public Behaviour[] enemyAIs;

	void Awake()
	{
		instance = this;
	}

	public static void DisableAllEnemyAIs()
	{
		EnableAllEnemyAIs(false);
	}

	public static void EnableAllEnemyAIs(bool on = true)
	{
		foreach (Behaviour enemyAI in instance.enemyAIs)
			enemyAI.enabled = on;
	}
}

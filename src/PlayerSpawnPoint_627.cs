/*
 * Replaces the current player with a new copy of the given prefab, parented under this spawn
 * point.
 */
using UnityEngine;

public class PlayerSpawnPoint_627 : MonoBehaviour {
	GameObject player;

	public void loadNewPlayer(GameObject prefab)
	{
		Destroy(player);
		player = Instantiate(prefab, transform);
	}
}

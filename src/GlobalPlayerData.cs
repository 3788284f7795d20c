/*
 * Holds, as shared static state, the chosen player prefab, which Program sets from player= clicks.
 */
using UnityEngine;

public class GlobalPlayerData {
	public static GameObject Player1Prefab;
}

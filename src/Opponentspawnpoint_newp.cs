/*
 * Holds only a shared static game-over flag, false by default.
 */
using UnityEngine;

public class Opponentspawnpoint_newp : MonoBehaviour {
	public static bool isGameOver;
}

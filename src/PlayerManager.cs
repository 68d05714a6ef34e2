using UnityEngine;

/// <summary>
/// Required on the player's plane by Plane_Player.
/// </summary>
public class PlayerManager : MonoBehaviour {
}

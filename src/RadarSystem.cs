using UnityEngine;

/// <summary>
/// The player's radar; GameUI enables it in play and disables it on the pause and end screens.
/// </summary>
public class RadarSystem : MonoBehaviour {
}

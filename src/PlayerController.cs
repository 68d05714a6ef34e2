using UnityEngine;

/// <summary>
/// The player's plane; GameUI turns Active on in play and off in pause and game over.
/// </summary>
public class PlayerController : MonoBehaviour {

	public bool Active;
}

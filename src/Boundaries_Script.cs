using UnityEngine;

/// <summary>
/// The play area's trigger: outOfBoundary is true while the player is outside it.
/// </summary>
public class Boundaries_Script : MonoBehaviour {

	public static bool outOfBoundary;

	void Start () {
		// A static outlives a scene load, so each level starts inside.
		outOfBoundary = false;
	}

	void OnTriggerEnter (Collider other) {
		if (other.GetComponent<PlayerController>()) {
			outOfBoundary = false;
		}
	}

	void OnTriggerExit (Collider other) {
		if (other.GetComponent<PlayerController>()) {
			outOfBoundary = true;
		}
	}
}

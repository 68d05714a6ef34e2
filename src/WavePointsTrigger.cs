using UnityEngine;

/// <summary>
/// A red point's trigger: counter is the number of red points the player has passed.
/// </summary>
public class WavePointsTrigger : MonoBehaviour {

	public static int counter;

	void Start () {
		counter = 0;
	}

	void OnTriggerEnter (Collider other) {
		if (other.GetComponent<PlayerController>()) {
			counter++;
			// Hidden, so each point counts once.
			gameObject.SetActive(false);
		}
	}
}

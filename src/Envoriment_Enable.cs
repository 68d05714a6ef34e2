using UnityEngine;

/// <summary>
/// A base: counterObject is the number of bases still standing, so a destroyed (hidden) base
/// leaves the count.
/// </summary>
public class Envoriment_Enable : MonoBehaviour {

	public static int counterObject;

	void OnEnable () {
		counterObject++;
	}

	void OnDisable () {
		counterObject--;
	}
}

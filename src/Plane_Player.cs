using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Ensures a PlayerManager sits on the same object.
/// </summary>
[RequireComponent(typeof(PlayerManager))]
public class Plane_Player : MonoBehaviour {


	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

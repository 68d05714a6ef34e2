/*
 * Empty component; RequireComponent makes Unity add an AIController beside it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[RequireComponent(typeof(AIController))]
public class Plane_AI : MonoBehaviour {
	
	void Start () {
	}
}

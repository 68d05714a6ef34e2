using UnityEngine;

/// <summary>
/// Base of the cockpit indicators: what to draw, and the markers over enemy planes.
/// </summary>
public class Indicator : MonoBehaviour {

	public bool Show = true;
	public NavMode Mode;
	public Texture2D Crosshair_in;
	public Vector2 CrosshairOffset;
	public Texture2D NavTexture;
	public FlightSystem flight;

	void Start () {
		flight = GetComponent<FlightSystem>();
	}

	/// <summary>
	/// Draws NavTexture centred over each enemy plane in front of the main camera; the GUI's y
	/// axis runs down.
	/// </summary>
	public void DrawNavEnemy () {
		foreach (AIController enemy in FindObjectsOfType(typeof(AIController))) {
			Vector3 point = Camera.main.WorldToScreenPoint(enemy.transform.position);
			if (point.z > 0) {
				GUI.DrawTexture(new Rect(point.x - NavTexture.width / 2, Screen.height - point.y - NavTexture.height / 2, NavTexture.width, NavTexture.height), NavTexture);
			}
		}
	}
}

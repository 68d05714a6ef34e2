/*
 * Makes this object's UI graphic fail every raycast, so pointer events pass through it.
 */
using UnityEngine;

public class GraphicIgnoreRaycast : MonoBehaviour, ICanvasRaycastFilter {

	public bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) {
		return false;	
	}

}

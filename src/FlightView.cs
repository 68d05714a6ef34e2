using UnityEngine;

/// <summary>
/// The player's view cameras; only the current one is enabled.
/// </summary>
public class FlightView : MonoBehaviour {

	public Camera[] Cameras;
	int indexCamera;

	void Start () {
		SetCamera ();
	}

	public void SwitchCameras () {
		indexCamera += 1;
		if (indexCamera >= Cameras.Length) {
			indexCamera = 0;
		}
		SetCamera ();
	}

	void SetCamera () {
		for (int i = 0; i < Cameras.Length; i++) {
			Cameras[i].enabled = i == indexCamera;
		}
	}
}

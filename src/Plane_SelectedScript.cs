/*
 * On start, reads the saved Plane_Selected number and activates the matching plane and camera from
 * two parallel arrays, deactivating the other two.
 */
using UnityEngine;

public class Plane_SelectedScript : MonoBehaviour {

	// Use this for initialization
	public GameObject[] planes;
	/// <summary>
	/// CameraPlanes[i] pairs with planes[i]; both arrays need at least three entries, or the chosen
	/// branch throws.
	/// </summary>
	public GameObject[] CameraPlanes;
	void Start () {
		Plane_Selected();
	}
	
	void Plane_Selected () {
		Debug.Log("Selected Plane :" + PlayerPrefs.GetInt("Plane_Selected"));
		// Values 1 to 3 map to indices 0 to 2, so 2 enables CameraPlanes[1] and planes[1]; any
		// other value, including 0 when nothing was saved, changes nothing.
		if (PlayerPrefs.GetInt("Plane_Selected") == 1) {
			CameraPlanes[0].SetActive(true);
			CameraPlanes[1].SetActive(false);
			CameraPlanes[2].SetActive(false);
			
			planes[0].SetActive(true);
			planes[1].SetActive(false);
			planes[2].SetActive(false);
		} else if(PlayerPrefs.GetInt("Plane_Selected")==2) {
			
			CameraPlanes[0].SetActive(false);
			CameraPlanes[1].SetActive(true);
			CameraPlanes[2].SetActive(false);
			
			planes[0].SetActive(false);
			planes[1].SetActive(true);
			planes[2].SetActive(false);
		}
		else if(PlayerPrefs.GetInt("Plane_Selected")==3) {
			
			CameraPlanes[0].SetActive(false);
			CameraPlanes[1].SetActive(false);
			CameraPlanes[2].SetActive(true);
			
			planes[0].SetActive(false);
			planes[1].SetActive(false);
			planes[2].SetActive(true);
		}
		
	}
}

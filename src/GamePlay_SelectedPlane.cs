/*
 * On scene start, shows the plane model at index Plane_Selected minus one and hides the other two.
 * Any other saved value, including the 0 an unset key returns, leaves all three models as the
 * scene set them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GamePlay_SelectedPlane : MonoBehaviour {

	public GameObject[] Planes;  // 0 denotes Plane_1 , 1 denotes Plane_2 , 2 denotes Plane_3

	// Use this for initialization
	void Start () {

		if (PlayerPrefs.GetInt ("Plane_Selected") == 1)
		{			
			Planes[0].SetActive(true);
			Planes[1].SetActive(false);
			Planes[2].SetActive(false);
		}
		else  if (PlayerPrefs.GetInt ("Plane_Selected") == 2)
		{
			Planes[0].SetActive(false);
			Planes[1].SetActive(true);
			Planes[2].SetActive(false);
		}
		else  if (PlayerPrefs.GetInt ("Plane_Selected") == 3)
		{
			Planes[0].SetActive(false);
			Planes[1].SetActive(false);
			Planes[2].SetActive(true);
		}

	}

}

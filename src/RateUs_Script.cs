/*
 * Shows the rate-us popup on every third enabling, starting with the fourth.
 */
using UnityEngine;

public class RateUs_Script : MonoBehaviour {

	public GameObject gos_RateUs;
	static public int counterRate;
	void OnEnable ()
	{
		// The check runs before the increment, so counts 3, 6 and 9 (the 4th, 7th and 10th
		// enablings) show it.
		if (counterRate % 3 == 0 && counterRate != 0) {
			gos_RateUs.SetActive (true);
		} else {
			gos_RateUs.SetActive (false);
	
		}
		counterRate++;
	}

	public void RateMe() {
		gos_RateUs.SetActive (false);
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.app&hl=en");
	}

	public void Later () {
		gos_RateUs.SetActive (false);
	}
}

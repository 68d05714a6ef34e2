using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

public class ShowAdd : MonoBehaviour {

	public GameObject FailPopUp, Success;
	void Start () {
			Advertisement.Initialize( "YOUR_UNITY_ADS_GAME_ID",false );
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Hides both popups after sec seconds; all callers pass 3.
	/// </summary>
	IEnumerator renable(float sec) {
		yield return new WaitForSeconds(sec);
		FailPopUp.SetActive(false);
		Success.SetActive(false);
	}
	//................VideoAdd................//...............
	void AdCallbackhanler(ShowResult result) {
		// Only Finished adds 200 to the saved Score and unlocks Swat; Skipped or Failed shows the fail popup.
		if (result == ShowResult.Finished)
		{
			//rewarded
			PlayerPrefs.SetInt("Score",PlayerPrefs.GetInt("Score")+200);
			PlayerPrefs.SetInt("Swat",1);
			Success.SetActive (true);
			StartCoroutine (renable (3));
		}
		else
		{
			StartCoroutine (renable (3));
			FailPopUp.SetActive (true); 
		}
	}
	public void WatchVideoAd() {
		ShowOptions option = new ShowOptions ();
		option.resultCallback = AdCallbackhanler;
		if (Advertisement.IsReady()) {
			Advertisement.Show("rewardedVideo", option);
		
		} else {
			FailPopUp.SetActive (true);
			StartCoroutine (renable (3));
		}
	}
}

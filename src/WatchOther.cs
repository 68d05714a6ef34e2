/*
 * Lets the player unlock the Shadow item by watching a rewarded Unity Ads video. WatchVideoAd
 * shows the ad only when Advertisement.IsReady is true and passes AdCallbackhanler as the result
 * callback. On a finished view, the callback records the unlock in PlayerPrefs and hides both
 * buttons. OnEnable shows Shadow_btn while the locked Shadow button is active in the scene, and
 * closes hides it again.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections.Generic;
public class WatchOther : MonoBehaviour {

    public GameObject WatchVedio_Button;
    public GameObject Shadow_btn;
    void Start () {
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
    }

    void OnEnable()
    {
        // GameObject.Find returns only active objects, so an inactive or absent lock button leaves
        // Shadow_btn unchanged.
        if (GameObject.Find("btn_F16(Shadow)_LOCK"))
        {
            Shadow_btn.SetActive(true);
            Debug.Log("yes_find");
        }
    }
    public void openpop()
    {
        Debug.Log("paaaaaa");

    }
    public void closes()
    {
        Shadow_btn.SetActive(false);

    }
    // Update is called once per frame
    void Update () {
	
	}
  IEnumerator renable(float sec)
    {
        yield return new WaitForSeconds(sec);
    }
    private void AdCallbackhanler(ShowResult result)
    {
        // Only a finished video unlocks Shadow and hides the buttons; skipped or failed views leave them visible.
        if(result == ShowResult.Finished)
        {
            PlayerPrefs.SetInt("Shadow", 1);
            StartCoroutine(renable(3f));
            Shadow_btn.SetActive(false);
           WatchVedio_Button.SetActive(false);
        }
        else
        {
            StartCoroutine(renable(3f));
        }
    }

    public void WatchVideoAd()
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = AdCallbackhanler;

        if (Advertisement.IsReady())
        {
            
            Advertisement.Show("rewardedVideo", options);
            
            // Hidden as soon as the show starts, so it cannot be tapped again mid-ad; a skipped or
            // failed view does not bring it back.
            WatchVedio_Button.SetActive(false);
        }
        else
        {

            StartCoroutine(renable(3f));

        }

    }
}

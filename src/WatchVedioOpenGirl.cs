/*
 * Lets the player unlock the Swat item through a rewarded Unity Ads video. WatchVideoAd shows the
 * ad when one is ready and hides the watch button. On a finished view, AdCallbackhanler sets the
 * Swat PlayerPrefs flag to 1 and hides both buttons. OnEnable shows Swat_btn while the locked Swat
 * button object is active, and closes hides it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
public class WatchVedioOpenGirl : MonoBehaviour {


    public GameObject WatchVedio_Button;
    public GameObject Swat_btn;
    void OnEnable()
    {
        if (GameObject.Find("btn_F16(Swat)_LOCK"))
        {
            Swat_btn.SetActive(true);
            Debug.Log("yes_find");
        }
    }
    // Use this for initialization
    void Start()
    {
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
    }
    
    public void closes()
    {
        Swat_btn.SetActive(false);

    }
   
    IEnumerator renable(float sec)
    {
        yield return new WaitForSeconds(sec);
    }
    private void AdCallbackhanler(ShowResult result)
    {
        // Only a finished video unlocks Swat and hides the buttons; other results leave them.
        if (result == ShowResult.Finished)
        {
            // PlayerPrefs keeps this flag across app restarts.
            PlayerPrefs.SetInt("Swat", 1);
            StartCoroutine(renable(3f));
            Swat_btn.SetActive(false);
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
            WatchVedio_Button.SetActive(false);
        }
        else
        {

            // When no ad is ready, nothing is shown and the watch button stays visible, so the
            // player can tap again.
            StartCoroutine(renable(3f));

        }

    }
}

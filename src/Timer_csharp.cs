/*
 * Counts the static seconds down by about one per second while outside the boundary, holds it at
 * 0, and resets it to 10 once back inside; GameUI ends the run at 0.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Timer_csharp : MonoBehaviour {
	
	public static float seconds = 10f;
	float miliseconds;
    public AudioClip tiktikSound;
	bool ticTic = false;

    void Update () {

		if (Boundaries_Script.outOfBoundary) {

			if (miliseconds <= 0)
			{
				if (seconds <= 0)
				{
                }
				else if (seconds >= 0)
				{
					seconds--;
				}
				miliseconds = 100;
			}
			miliseconds -= Time.deltaTime * 100;

		}else{
			seconds = 10;
		}
		if(seconds<=100 && !ticTic){
			ticTic = true;
			StartCoroutine(TimeTicToc());
        }

	}
	IEnumerator TimeTicToc(){
		yield return new WaitForSeconds(1);
		ticTic=false;
	}
}

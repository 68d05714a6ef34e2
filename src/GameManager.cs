/*
 * Keeps a running score and kill count, and on game over or mission complete finds the scene's
 * GameUI and sets its Mode to 1 or 3.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
	public int Score;

	public int Killed;

	private void Start()
	{
		Score = 0;
		Killed = 0;
	}

	private void Update()
	{
	}

	public void AddScore(int score)
	{
		Score += score;
		// Each AddScore call counts as one kill, whatever score value is passed.
		Killed++;
	}

	private void OnGUI()
	{
	}

	public void GameOver()
	{
		GameUI gameUI = (GameUI)Object.FindObjectOfType(typeof(GameUI));
		if (gameUI)
		{
			gameUI.Mode = 1;
		}
	}

	public void MissionComplete()
	{
		GameUI gameUI = (GameUI)Object.FindObjectOfType(typeof(GameUI));
		if (gameUI)
		{
			gameUI.Mode = 3;
		}
	}
}

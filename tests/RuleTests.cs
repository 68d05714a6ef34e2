/*
 * Checks the level rules for every level index: which condition wins a level, the mission bonus
 * each index pays, and where Next leads. SelectLevel is set before FighterN is loaded, so the
 * scene reads the index under test.
 */
using UnityEngine;
using Xunit;

/// <summary>The rules the jobs rest on, for every level index.</summary>
public class RuleTests : GameTest
{
	[Theory]
	[InlineData(0, 2)]
	[InlineData(1, 5)]
	[InlineData(2, 2)]
	[InlineData(3, 5)]
	[InlineData(4, 8)]
	[InlineData(5, 10)]
	[InlineData(6, 12)]
	[InlineData(7, 15)]
	[InlineData(8, 17)]
	[InlineData(9, 18)]
	[InlineData(10, 19)]
	[InlineData(11, 20)]
	public void WinRule(int level, int count)
	{
		PlayerPrefs.SetInt("SelectLevel", level);
		Load("Fighter" + (level + 1));
		GameUI ui = Find<GameUI>();
		// Levels 0 and 1 are won through WavePointsTrigger.counter. One short of the count keeps
		// Mode at 0 for a frame, and reaching the count gives Mode 3 on the next frame.
		if (level < 2)
		{
			WavePointsTrigger.counter = count - 1;
			Frames(1);
			Assert.Equal(0, ui.Mode);
			WavePointsTrigger.counter = count;
		}
		else
		{
			// Later levels need count kills and both bases gone. With count - 1 kills nothing
			// happens, and the count-th kill with Base2 standing still does nothing. Hiding Base2
			// then lets the next frame set Mode to 3; level 4, for example, needs 8 kills.
			GameObject standing = GameObject.Find("Base2");
			GameObject.Find("Base1").SetActive(false);
			standing.SetActive(false);
			for (int i = 0; i < count - 1; i++)
				Click<GameManager>(g => g.AddScore(10));
			Assert.Equal(0, ui.Mode);
			standing.SetActive(true);
			Click<GameManager>(g => g.AddScore(10));
			Assert.Equal(0, ui.Mode);
			standing.SetActive(false);
		}
		Frames(1);
		Assert.Equal(3, ui.Mode);
	}

	[Theory]
	[InlineData(-1, 0)]
	[InlineData(0, 500)]
	[InlineData(1, 1500)]
	[InlineData(2, 2000)]
	[InlineData(3, 2500)]
	[InlineData(4, 2750)]
	[InlineData(5, 3000)]
	[InlineData(6, 3500)]
	[InlineData(7, 4000)]
	[InlineData(8, 4000)]
	[InlineData(9, 4000)]
	[InlineData(10, 4000)]
	[InlineData(11, 4000)]
	[InlineData(12, 0)]
	public void Bonus(int level, int bonus)
	{
		// The bonus follows SelectLevel, not the scene, so every case loads Fighter1. Index 4
		// gives 1000 + 100 + 2750 = 3850. Indexes 7 to 11 pay 4000, while -1 and 12 pay nothing.
		PlayerPrefs.SetInt("Score", 1000);
		PlayerPrefs.SetInt("SelectLevel", level);
		Load("Fighter1");
		Click<GamePlayUIButtonManager>(b => b.PlayButton());
		Click<GameManager>(g => g.AddScore(100));
		Click<GameManager>(g => g.MissionComplete());
		Frames(90);
		Assert.Equal(1100 + bonus, PlayerPrefs.GetInt("Score"));
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(4)]
	[InlineData(5)]
	[InlineData(6)]
	[InlineData(7)]
	[InlineData(8)]
	[InlineData(9)]
	[InlineData(10)]
	[InlineData(11)]
	public void NextButton(int level)
	{
		PlayerPrefs.SetInt("SelectLevel", level);
		Load("Fighter" + (level + 1));
		Click<GamePlayUIButtonManager>(b => b.NextButton());
		// SelectLevel always goes up by one. The last index, 11, still unlocks Level12 and reloads
		// Fighter12 instead of going past it.
		int next = level == 11 ? 11 : level + 1;
		Assert.Equal(level + 1, PlayerPrefs.GetInt("SelectLevel"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level" + (next + 1)));
		Assert.Equal("Fighter" + (next + 1), Application.loadedLevelName);
	}
}

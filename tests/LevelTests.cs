/*
 * Checks the level scripts: the timed start sequence, the numbered level unlockers, the saved
 * score, the coin pickups, the police radar, the ramp, the door and the delayed ad. Outcomes are
 * read through object activity, Unity's destroyed-object bool check and PlayerPrefs keys, which
 * the base class wipes before each test.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : Scene
{
	[Fact]
	public void GameStartCountsDownToThePlayableCar()
	{
		GameStart start = Add<GameStart>();
		// At 0.25 s the intro objects are on and all countdown and driving objects are off.
		// otokamera turns on between 9 and 9.25 s.
		Play(0.25f);
		Assert.True(start.fakercar.activeSelf && start.animkamera.activeSelf && start.karakter.activeSelf);
		Assert.False(start.uc.activeSelf || start.iki.activeSelf || start.bir.activeSelf || start.basla.activeSelf);
		Assert.False(start.mobilekontrol.activeSelf || start.otokamera.activeSelf || start.rcar.activeSelf);
		Play(8.75f);
		Assert.False(start.otokamera.activeSelf);
		Play(0.25f);
		Assert.True(start.otokamera.activeSelf);
		GameObject shown = null;
		// From 9.25 s, each countdown object appears one second after the one before and the
		// previous one is hidden, ending at 13.25 s.
		foreach (GameObject step in new[] { start.uc, start.iki, start.bir, start.basla })
		{
			Assert.False(step.activeSelf);
			Play(1);
			Assert.True(step.activeSelf);
			Assert.False(shown != null && shown.activeSelf);
			shown = step;
		}
		Assert.True(start.rcar.activeSelf && start.mobilekontrol.activeSelf);
		Assert.False(start.fakercar.activeSelf || start.animkamera.activeSelf);
		// sayac converts to false, which holds for a destroyed or unset object.
		Assert.False(start.sayac);
		// karakter is still active at 30 s and is off at 30.25 s.
		Play(16.75f);
		Assert.True(start.karakter.activeSelf);
		Play(0.25f);
		Assert.False(start.karakter.activeSelf);
	}

	[Fact]
	public void EveryLevelUnlockerSavesItsLevelAndAPointForThePlayerOnly()
	{
		for (int level = 1; level <= 25; level++)
		{
			var line = new GameObject("finish");
			// Each unlocker type is looked up by name in the game's assembly and added through the
			// generic AddComponent, since the loop index cannot be used as a type argument.
			Type unlocker = typeof(score).Assembly.GetType($"Level{level}_Unlocker");
			typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(unlocker).Invoke(line, null);
			// An E36AI entry writes no SavedLevel key, so the default of -1 comes back.
			line.SendMessage("OnTriggerEnter", Named("E36AI"));
			Assert.Equal(-1, PlayerPrefs.GetInt($"SavedLevel{level}", -1));
			line.SendMessage("OnTriggerEnter", Named("Player"));
			Assert.Equal(1, PlayerPrefs.GetInt($"SavedLevel{level}"));
			Assert.Equal(level, score.eg);
			// The saved Score equals the loop number. Each player entry therefore adds one to a
			// total that started at zero and carries over from level to level.
			Assert.Equal(level, PlayerPrefs.GetInt("Score"));
		}
	}

	[Fact]
	public void ScoreLoadsShowsCapsAndCountsItsOwnEnd()
	{
		PlayerPrefs.SetInt("Score", 41);
		score board = Add<score>();
		board.scoretx = board.gameObject.AddComponent<Text>();
		// One frame shows the stored 41. After score.eg is set to 1200, both the text and the
		// saved key follow it. The next frame shows 999, and destroying the board leaves 1000
		// saved.
		Play(0.125f);
		Assert.Equal("Score:41", board.scoretx.text);
		score.eg = 1200;
		Play(0.125f);
		Assert.Equal("Score:1200", board.scoretx.text);
		Assert.Equal(1200, PlayerPrefs.GetInt("Score"));
		Play(0.125f);
		Assert.Equal("Score:999", board.scoretx.text);
		UnityEngine.Object.Destroy(board.gameObject);
		Assert.Equal(1000, PlayerPrefs.GetInt("Score"));
	}

	[Fact]
	public void ParaverAddsFiveAndParaver2TenThenBothGo()
	{
		Paraver five = Add<Paraver>();
		Play(0.125f);
		// Paraver adds 5 and removes its object within one frame. Paraver2 then adds 10 on top,
		// giving 15.
		Assert.Equal(5, PlayerPrefs.GetInt("Score"));
		Assert.False(five.gameObject);
		Paraver2 ten = Add<Paraver2>();
		Play(0.125f);
		Assert.Equal(15, PlayerPrefs.GetInt("Score"));
		Assert.False(ten.gameObject);
	}

	[Fact]
	public void PoliceRadarShowsThePoliceCarOfWhoeverPasses()
	{
		PoliceRadar radar = Add<PoliceRadar>();
		Play(0.125f);
		Assert.True(radar.fd.activeSelf && radar.fakepolicecar.activeSelf);
		Assert.False(radar.racerpolicecar.activeSelf || radar.playerpolicecar.activeSelf);
		// A Player entry shows only playerpolicecar. A later E36AI entry switches to
		// racerpolicecar and hides the rest.
		Enter(radar, "Player");
		Assert.True(radar.playerpolicecar.activeSelf);
		Assert.False(radar.fd.activeSelf || radar.fakepolicecar.activeSelf || radar.racerpolicecar.activeSelf);
		Enter(radar, "E36AI");
		Assert.True(radar.racerpolicecar.activeSelf);
		Assert.False(radar.fd.activeSelf || radar.fakepolicecar.activeSelf || radar.playerpolicecar.activeSelf);
	}

	[Fact]
	public void YoketDestroysTheRampWhenThePlayerLeaves()
	{
		yoket ramp = Add<yoket>();
		// An E36AI exit leaves rampa in place. Only a Player exit destroys it.
		Exit(ramp, "E36AI");
		Assert.True(ramp.rampa);
		Exit(ramp, "Player");
		Assert.False(ramp.rampa);
	}

	[Fact]
	public void KapiacOpensTheDoorWhileThePlayerIsIn()
	{
		kapiac door = Add<kapiac>();
		Play(0.125f);
		Assert.True(door.nor.activeSelf);
		Assert.False(door.ac.activeSelf);
		// A Karakter entry leaves the door closed. A Player entry opens it, and the Player's exit
		// closes it again.
		Enter(door, "Karakter");
		Assert.True(door.nor.activeSelf);
		Enter(door, "Player");
		Assert.True(door.ac.activeSelf);
		Assert.False(door.nor.activeSelf);
		Exit(door, "Player");
		Assert.True(door.nor.activeSelf);
		Assert.False(door.ac.activeSelf);
	}

	[Fact]
	public void VideosureShowsTheAdAfterItsDelay()
	{
		videosure ad = Add<videosure>();
		ad.zaman = 2;
		// Play(2) is sixteen frames, so the ad is still hidden at exactly 2 s. It appears on the
		// seventeenth frame, at 2.125 s.
		Play(2);
		Assert.False(ad.videoreklam.activeSelf);
		Play(0.125f);
		Assert.True(ad.videoreklam.activeSelf);
	}
}

/*
 * Exercises the GUI screens: the car menu, the finish, game-over and race-result boxes, restart,
 * the screen fade and keyboard walking. Assertions read Engine.Drawn, object activity,
 * Time.timeScale and the loaded level. The result screens share one button layout. In these tests
 * ButtonAt6 loads the next or the current level, and ButtonAt11 loads menus.
 */
using UnityEngine;
using Xunit;

public class ScreenTests : Scene
{
	// Result screens: the group starts at (810, 490) on 1920 x 1080, the buttons at x 174 and 320.
	private const float ButtonAt11 = 1000, ButtonAt6 = 1150, ButtonY = 560;

	/// <summary>
	/// The helper plays one frame after the press so the screen handles it before anything is
	/// asserted.
	/// </summary>
	private static void Click(float x, float y)
	{
		Engine.Click(x, y);
		Play(0.125f);
	}

	[Fact]
	public void CarManagerMenuFlipsPartsAndOpensPanels()
	{
		CarManager car = Add<CarManager>("Player");
		car.Arkalar = true;
		Play(0.125f);
		// The menu at (168, 499) opens only while pause is set.
		Click(168, 499);
		Assert.DoesNotContain("Car Manager", Engine.Drawn);
		car.pause = true;
		Click(168, 499);
		Assert.Contains("Car Manager", Engine.Drawn);
		// The click at (1000, 250) sets far and showControls, and fark is shown one frame later.
		Click(1000, 250);
		Assert.True(car.far && car.showControls);
		Play(0.125f);
		Assert.True(car.fark.activeSelf);
		// Each part button closes the control list. One frame later its closed part is hidden and
		// its open part shown. Clicking (168, 499) then reopens the list for the next button.
		foreach (var (x, y, shut, open) in new[]
		{
			(1000f, 500f, car.kaputg, car.kaputg2),
			(1200f, 500f, car.sagong, car.sagong2),
			(800f, 500f, car.solong, car.solong2),
			(1200f, 700f, car.sagarkag, car.sagarkag2),
			(800f, 700f, car.solarkag, car.solarkag2),
		})
		{
			Click(x, y);
			Assert.False(car.showControls);
			Play(0.125f);
			Assert.False(shut.activeSelf);
			Assert.True(open.activeSelf);
			Click(168, 499);
		}
		// (800, 250) shows kontrolk and (168, 499) hides it again. (1200, 250) shows yayk. Both
		// buttons close the list.
		Click(800, 250);
		Assert.True(car.kontrolk.activeSelf);
		Assert.False(car.showControls);
		Click(168, 499);
		Assert.False(car.kontrolk.activeSelf);
		Click(1200, 250);
		Assert.True(car.yayk.activeSelf);
		Assert.False(car.showControls);
		car.bagaj = true;
		Play(0.5f);
		// localRotation.x is a quaternion component, not an angle. It reaches 0.35 after half a
		// second and returns to exactly 0 one frame after bagaj is cleared.
		Near(0.35f, car.bagajg.transform.localRotation.x);
		car.bagaj = false;
		Play(0.125f);
		Assert.Equal(0, car.bagajg.transform.localRotation.x);
	}

	[Fact]
	public void CarManagerHidesTheRearDoorButtonsWithoutArkalar()
	{
		CarManager car = Add<CarManager>("Player");
		car.pause = true;
		car.showControls = true;
		// Without Arkalar the rear-right door button is not drawn, so a click there changes
		// neither sagarka nor showControls.
		Click(1200, 700);
		Assert.False(car.sagarka);
		Assert.True(car.showControls);
		Assert.DoesNotContain("sagarkat", Engine.Drawn);
	}

	[Fact]
	public void FinishShowsTheBoxFreezesTimeAndLeads()
	{
		finish line = Add<finish>("Player");
		line.Kapa.SetActive(false);
		Play(0.125f);
		Assert.True(line.Kapa.activeSelf && line.Kapa2.activeSelf);
		Assert.False(line.finishses.activeSelf);
		// A gameover entry is ignored. A finish entry hides both Kapa objects and starts
		// finishses.
		Enter(line, "gameover");
		Enter(line, "finish");
		Assert.False(line.Kapa.activeSelf || line.Kapa2.activeSelf);
		Assert.True(line.finishses.activeSelf);
		// The Finish box is drawn by 1 s while time still runs. Time is frozen by 1.25 s.
		Play(0.875f);
		Assert.Contains("Finish", Engine.Drawn);
		Assert.Equal(1, Time.timeScale);
		Play(0.25f);
		Assert.Equal(0, Time.timeScale);
		int level = Application.loadedLevel;
		// ButtonAt6 is 20 px into the button at 810 + 320 = 1130, ButtonAt11 is 16 px into the one
		// at 810 + 174 = 984, and ButtonY is 70 px below the group's top. Here the click unfreezes
		// time and loads the next level index, which destroys the finish object.
		Click(ButtonAt6, ButtonY);
		Assert.Equal(level + 1, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
		Assert.False(line);
		line = Add<finish>("Player");
		line.btti = true;
		// Time is frozen before the menu click, so the assertion shows the menu button restores it
		// to 1 as well.
		Time.timeScale = 0;
		Click(ButtonAt11, ButtonY);
		Assert.Equal("menus", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void GameoverFreezesAtOnceAndRestartsOrExits()
	{
		gameover end = Add<gameover>("Player");
		Play(0.125f);
		Enter(end, "finish");
		Assert.Equal(1, Time.timeScale);
		Enter(end, "gameover");
		// gameover freezes time inside the trigger itself, with no frame played.
		Assert.Equal(0, Time.timeScale);
		Play(0.125f);
		Assert.Contains("Game Over", Engine.Drawn);
		int level = Application.loadedLevel;
		// This button reloads the same level index and restores time.
		Click(ButtonAt6, ButtonY);
		Assert.False(end);
		Assert.Equal(level, Application.loadedLevel);
		Assert.Equal("level", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
		end = Add<gameover>("Player");
		// With GaMeover set directly, the other button opens menus.
		end.GaMeover = true;
		Click(ButtonAt11, ButtonY);
		Assert.Equal("menus", Application.loadedLevelName);
	}

	[Fact]
	public void RacefinishWinsFiveSecondsAfterTheLine()
	{
		racefinish race = Add<racefinish>("Player");
		Play(0.125f);
		Enter(race, "finishactive");
		Assert.True(race.finishactives.activeSelf && race.finishtex.activeSelf && race.finishactives2.activeSelf);
		Assert.False(race.finishkapa.activeSelf);
		Enter(race, "finish");
		// finishactives is destroyed on the finish entry.
		Assert.False(race.finishactives);
		Assert.False(race.cam1.activeSelf || race.music.activeSelf);
		Assert.True(race.cam2.activeSelf && race.finishses.activeSelf);
		// No win text is drawn at 5 s. At 5.25 s the text is drawn and winner is active.
		Play(4.875f);
		Assert.DoesNotContain("Player Win!(+5 Score)", Engine.Drawn);
		Play(0.25f);
		Assert.Contains("Player Win!(+5 Score)", Engine.Drawn);
		Assert.True(race.winner.activeSelf);
		score.eg = 12;
		// The value set just before the click is what gets saved as Score, and then the level
		// reloads.
		Click(ButtonAt6, ButtonY);
		Assert.Equal(12, PlayerPrefs.GetInt("Score"));
		Assert.False(race);
		Assert.Equal("level", Application.loadedLevelName);
		race = Add<racefinish>("Player");
		race.btti = true;
		Click(ButtonAt11, ButtonY);
		Assert.Equal("menus", Application.loadedLevelName);
	}

	[Fact]
	public void RaceLostByTheBotOrTheGameover()
	{
		racefinishbot bot = Add<racefinishbot>("E36AI");
		// The bot's Player object gets a CarManager so the test can see the bot's finish disable
		// it.
		Add<CarManager>(bot.Player);
		racegameover lost = Add<racegameover>("Player");
		Play(0.125f);
		Enter(bot, "finish");
		Enter(lost, "finish");
		Assert.False(bot.Player.GetComponent<CarManager>().enabled);
		Assert.False(bot.cam1.activeSelf || bot.Kapa.activeSelf || bot.Kapa2.activeSelf || bot.music.activeSelf);
		Assert.False(lost.cam1.activeSelf || lost.kapa1.activeSelf || lost.kapa2.activeSelf || lost.music.activeSelf);
		Assert.True(bot.cam2.activeSelf && bot.finishses.activeSelf && lost.cam2.activeSelf && lost.finishses.activeSelf);
		// After 5 s both loss texts are drawn and both loser objects are shown.
		Play(5);
		Assert.Contains("Bot Winner, Player Loser", Engine.Drawn);
		Assert.Contains("You Lost&Try Again", Engine.Drawn);
		Assert.True(bot.loser.activeSelf && lost.loser.activeSelf);
		int level = Application.loadedLevel;
		Click(ButtonAt6, ButtonY);
		Assert.False(bot);
		Assert.Equal(level, Application.loadedLevel);
		Assert.Equal("level", Application.loadedLevelName);
		lost = Add<racegameover>("Player");
		lost.btti = true;
		Click(ButtonAt11, ButtonY);
		Assert.Equal("menus", Application.loadedLevelName);
	}

	[Fact]
	public void RestartReloadsTheLevel()
	{
		Restart restart = Add<Restart>();
		int level = Application.loadedLevel;
		// ResetAt reloads the current level at once, which destroys the script's object.
		restart.ResetAt();
		Assert.False(restart);
		Assert.Equal(level, Application.loadedLevel);
		Assert.Equal("level", Application.loadedLevelName);
	}

	[Fact]
	public void FadeDrawsItsTextureFadingInThenOut()
	{
		fade cover = Add<fade>();
		// One 1 s frame brings alpha to 0.7, with only fadeOutTexture drawn. Three more seconds
		// end at exactly 0 rather than going below it.
		Play(1, 1);
		Near(0.7f, GUI.color.a);
		Assert.Equal(new[] { "fadeOutTexture" }, Engine.Drawn);
		Play(3);
		Assert.Equal(0, GUI.color.a);
		// fadeOut runs the other way: alpha is 0.3 after one second and exactly 1 three seconds
		// later.
		cover.fadeOut();
		Play(1, 1);
		Near(0.3f, GUI.color.a);
		Play(3);
		Assert.Equal(1, GUI.color.a);
	}

	[Fact]
	public void YurupcWalksAndTurnsByTheKeys()
	{
		yurupc walker = Add<yurupc>("Karakter");
		Engine.Keys.Add(KeyCode.W);
		Play(0.5f);
		// W moves the walker 6 units a second forward (3 in 0.5 s). S moves it back 4 a second,
		// from z 3 to z 1.
		Near(3, walker.transform.position.z);
		Assert.True(walker.anim.GetBool("walk"));
		Engine.Keys.Clear();
		Engine.Keys.Add(KeyCode.S);
		Play(0.5f);
		Near(1, walker.transform.position.z);
		Assert.True(walker.anim.GetBool("walkback"));
		Assert.False(walker.anim.GetBool("walk"));
		Engine.Keys.Clear();
		Engine.Keys.Add(KeyCode.D);
		Play(0.5f);
		// D turns 16 degrees a second (8 in 0.5 s). A turns back 4 degrees in 0.25 s, the same
		// rate.
		Near(8, walker.transform.eulerAngles.y);
		Engine.Keys.Clear();
		Engine.Keys.Add(KeyCode.A);
		Play(0.25f);
		Near(4, walker.transform.eulerAngles.y);
	}
}

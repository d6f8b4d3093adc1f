/*
 * xUnit tests for the main menu. Each test runs the menu with new Run().Main(), or with new
 * Run(data) over a kept data folder to act as a fresh start, and then drives it with press and
 * wait commands. Saves are set up with Run.Save(data, id, level, sense, max). The tests check the
 * files under Data/user/<id>, PlayerPrefs keys, vPlayer's level, sense and canvases, and button
 * texts.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityHost;
using Xunit;

public class MainMenuTests
{
	[Fact]
	public void NewGameWritesTheSaveAndPlaysTheIntroStoryToTheDesktop()
	{
		// The 4 s wait comes before the first press.
		Run run = new Run().Main().Do("wait 4", "press mainmenu.pressAnyButton", "press mainmenu.pressStoryButton");
		string id = vPlayer.Instance.selectedGameID;
		Assert.True(run.Printed("sound: mainmenu"));
		Assert.Equal(id, PlayerPrefs.GetString("selectedGameID"));
		// Right after a new game, the level file holds "0" and the sense reads "10".
		Assert.Equal("0", File.ReadAllText(Path.Combine(run.Data, "user", id, "level")));
		Assert.Equal("10", vPlayer.Instance.readSense(id));
		Assert.False(vPlayer.Instance.CanvasMainMenu.activeSelf);
		Assert.True(vPlayer.Instance.CanvasMenuVideo.activeSelf);
		Assert.False(vPlayer.Instance.firstloop);

		// Waiting out the intro clip's length moves the level to 1, shows the computer canvas and
		// sets the notification to the HINT_PC text.
		run.Do("wait " + ClipLengths.Of("intro.mp4"));
		Assert.Equal("1", vPlayer.Instance.readLevel(id));
		Assert.True(vPlayer.Instance.CanvasComputer.activeSelf);
		Assert.Equal(LocalizationManager.Instance.GetText("HINT_PC"), vPlayer.Instance.NotifText.text);
	}

	[Fact]
	public void ContinueLoadsTheSelectedSaveOnANewStart()
	{
		// Only the data folder of this first Run is kept. The second Run starts over it, so the
		// save is read back from disk.
		string data = new Run().Data;
		Run.Save(data, "1000", 5, 7, 100);
		PlayerPrefs.SetString("selectedGameID", "1000");
		new Run(data).Main().Do("press mainmenu.pressAnyButton", "press mainmenu.pressStoryButton");
		// btnCont appears because selectedGameID names an existing save, and pressing it loads
		// level 5 and sense 7.
		Assert.True(Run.Find("btnCont") != null);
		Host.Command("press mainmenu.pressContButton");
		Assert.Equal(5, vPlayer.Instance.gameLevel);
		Assert.Equal(7, vPlayer.Instance.senseLevel);
		Assert.True(vPlayer.Instance.CanvasComputer.activeSelf);
		Assert.False(vPlayer.Instance.CanvasMenuVideo.activeSelf);
	}

	[Fact]
	public void SavedGamesListEachSaveWithItsSenseAndLoadTheOneClicked()
	{
		Run run = new Run();
		Run.Save(run.Data, "1000", 3, 4, 100);
		Run.Save(run.Data, "2000", 9, 60, 120);
		run.Main().Do("press mainmenu.pressSavesButton");
		Button[] saves = Object.FindObjectsOfType<Button>().Where(b => b.name == "btnSave(Clone)").ToArray();
		// The third text line of each save button is "sense/max". Ordering by length puts "4/100"
		// (5 characters) before "60/120" (6), so the order in which the buttons are found does not
		// matter.
		Assert.Equal(new[] { "4/100", "60/120" }, saves.Select(b => b.GetComponentInChildren<Text>().text.Split('\n')[2]).OrderBy(s => s.Length));
		// onClick is invoked directly. The save with 60/120 loads level 9 and becomes
		// selectedGameID "2000".
		saves.First(b => b.GetComponentInChildren<Text>().text.EndsWith("60/120")).onClick.Invoke();
		Assert.Equal("2000", PlayerPrefs.GetString("selectedGameID"));
		Assert.Equal(9, vPlayer.Instance.gameLevel);
		Assert.False(vPlayer.Instance.CanvasMenuGames.activeSelf);
	}

	[Fact]
	public void LastEndingsSenseSeedsANewGameOnce()
	{
		Run run = new Run();
		// An empty user folder is created before the menu starts.
		Directory.CreateDirectory(Path.Combine(run.Data, "user"));
		PlayerPrefs.SetInt("game_sense_last", 140);
		run.Main().Do("press mainmenu.pressStoryButton");
		Assert.Equal("Carry 140 sense over to a new game?", Run.TextOf("TextFinalSense"));
		// Accepting the prompt writes 140 as both the sense and the max of the new save. It also
		// resets game_sense_last to 0, so the offer is not repeated.
		run.Do("press mainmenu.pressTransferFinalYes");
		Assert.Equal("140", vPlayer.Instance.readSense(vPlayer.Instance.selectedGameID));
		Assert.Equal("140", vPlayer.Instance.readMax(vPlayer.Instance.selectedGameID));
		Assert.Equal(0, PlayerPrefs.GetInt("game_sense_last"));
	}

	[Fact]
	public void SubtitleSettingTogglesAndIsKept()
	{
		Run run = new Run().Main().Do("press mainmenu.pressSettings", "press mainmenu.pressSub");
		Assert.Equal("Subtitles : On", Run.Find("btnSub").GetComponentInChildren<Text>().text);
		// A fresh Run over the same data reads subStatus back as 1.
		new Run(run.Data).Main();
		Assert.Equal(1, vPlayer.Instance.subStatus);
	}

	[Fact]
	public void LanguageButtonCyclesTheLanguages()
	{
		// The first press switches to Turkish and the second returns to English. Only these two
		// languages are checked.
		new Run().Main().Do("press settings.pressedLang");
		Assert.Equal("Dil : TURKISH", Run.Find("btnLang").GetComponentInChildren<Text>().text);
		Assert.Equal("Altyazı", LocalizationManager.Instance.GetText("SUBTITLE"));
		Host.Command("press settings.pressedLang");
		Assert.Equal("Language : ENGLISH", Run.Find("btnLang").GetComponentInChildren<Text>().text);
	}

	[Fact]
	public void StarButtonShowsTheFinalFigures()
	{
		Run run = new Run();
		PlayerPrefs.SetInt("game_totalsensedown_final", 12);
		PlayerPrefs.SetInt("game_totalsensedown_last", 30);
		run.Main().Do("press mainmenu.pressStar");
		Assert.Equal("12", Run.TextOf("FinalSense"));
		Assert.Equal("30", Run.TextOf("FinalSenseLast"));
	}

	[Fact]
	public void SaveReadsBackAfterLevelAndSenseChangesAndSenseStopsAtZero()
	{
		Run run = new Run();
		Run.Save(run.Data, "1000", 3, 2, 100);
		PlayerPrefs.SetString("selectedGameID", "1000");
		run.Main().Do("press mainmenu.pressContButton");
		vPlayer.Instance.updateLevel(4);
		// Starting from the saved sense of 2, senseDown(1) gives 1. senseDown(5) then stops at 0,
		// both in memory and in the sense file.
		vPlayer.Instance.senseDown(1);
		Assert.Equal("4", vPlayer.Instance.readLevel("1000"));
		Assert.Equal("1", vPlayer.Instance.readSense("1000"));
		vPlayer.Instance.senseDown(5);
		Assert.Equal(0, vPlayer.Instance.senseLevel);
		Assert.Equal("0", vPlayer.Instance.readSense("1000"));
	}
}

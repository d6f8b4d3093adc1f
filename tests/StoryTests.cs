/*
 * Tests for story progress. Each case continues a save at some level, plays that level's clip and
 * checks the level and screen it leads to. Other tests check the figures written at the ending,
 * how interrogation answers change sense, the round trip to the 360 scene and back, and when
 * subtitle lines appear.
 */
using UnityEngine;
using UnityHost;
using Xunit;

public class StoryTests
{
	/// <summary>
	/// Empty commands mean the clip starts by itself on Continue. Level 28 goes straight to 30.
	/// </summary>
	[Theory]
	[InlineData(1, "press computer.pressMail;press computermail.pressMail", "firstmail.mp4", 2, "dotMail")]
	[InlineData(2, "press computer.pressMobese;press computermobese.pressSerkan", "serkan.mp4", 3, "CanvasComputerMobese")]
	[InlineData(8, "", "serkans.mp4", 9, "dotMail")]
	[InlineData(10, "press computer.pressMobese", "r0.mp4", 11, "CanvasComputerMobese")]
	[InlineData(15, "", "rs.mp4", 16, "CanvasComputer")]
	[InlineData(25, "", "sks.mp4", 26, "CanvasComputer")]
	[InlineData(27, "press computer.pressDrive;press computerdrive.pressAras;click FolderArasSecure;press computerdrivearas.pressSecuredFolder;press computerdrivearassecured.pressVideo", "rec.mp4", 28, "CanvasComputerWebcam")]
	[InlineData(28, "press computer.pressDrive;press computerdrive.pressAras;click FolderArasSecure;press computerdrivearas.pressSecuredFolder;press computerdrivearassecured.pressVideo;wait 100;press computerwebcam.answerCall", "webcam.mp4", 30, "CanvasComputerDriveArasSecured")]
	[InlineData(30, "press computer.pressDrive;press computerdrive.pressAras;click FolderArasSecure;press computerdrivearas.pressSecuredFolder;press computerdrivearassecured.pressReddot", "reddot.mp4", 31, "CanvasComputerDriveArasSecured")]
	[InlineData(37, "press computer.pressMail;press computermail.pressMailFinal", "final.mp4", 38, "btnStar")]
	public void StoryVideoEndMovesToItsLevelAndScreen(int level, string commands, string clip, int next, string screen)
	{
		// Sense 60 keeps the story from running out of sense during the clip.
		Run run = Run.Continue(level, 60);
		if (commands != "") run.Do(commands.Split(';'));
		// Waiting one second past the clip length lets its end be handled.
		run.Do("wait " + (ClipLengths.Of(clip) + 1));
		Assert.True(run.Printed("video ends: " + clip));
		Assert.Equal(next, vPlayer.Instance.gameLevel);
		// GameObject.Find returns only active objects, so a non-null result means the screen is
		// shown.
		Assert.True(Run.Find(screen) != null, screen + " is not shown");
	}

	[Fact]
	public void EndingWritesTheFiguresThatTheMenuReads()
	{
		Run run = Run.Continue(37, 30);
		// Starting at 30, a loss of 4 leaves 26. The ending then records 26 as the last sense and
		// 4 as both the last and the final total lost.
		vPlayer.Instance.senseDown(4);
		run.Do("press computer.pressMail", "press computermail.pressMailFinal", "wait 64");
		Assert.Equal(1, PlayerPrefs.GetInt("game_final"));
		Assert.Equal(26, PlayerPrefs.GetInt("game_sense_last"));
		Assert.Equal(4, PlayerPrefs.GetInt("game_totalsensedown_last"));
		Assert.Equal(4, PlayerPrefs.GetInt("game_totalsensedown_final"));
	}

	[Fact]
	public void InterrogationAnswersChangeSenseByTheirRule()
	{
		Run run = Run.Continue(15, 20);
		// Answering false at this point adds 3, taking sense from 20 to 23.
		run.Do("wait 33", "press videoRs.checkSense false");
		Assert.Equal(23, vPlayer.Instance.senseLevel);
		// Answering false at this point takes 3 away, so sense is 20 again.
		run.Do("wait 27", "click ButtonAnswerFalse");
		Assert.Equal(20, vPlayer.Instance.senseLevel);
		// After 43 more seconds with no press, sense drops by 5, from 20 to 15.
		run.Do("wait 43");
		Assert.Equal(15, vPlayer.Instance.senseLevel);
	}

	[Fact]
	public void ThreeSixtyRoundTripResumesWithTheSecondVideo()
	{
		Run run = Run.Continue(16);
		// The language is set before leaving the main scene, to check that it survives both scene
		// loads.
		LocalizationManager.Instance.currentLanguageID = 1;
		run.Do("press computer.pressMobese", "wait " + (ClipLengths.Of("sk0.mp4") + 1));
		Assert.Equal("360", Engine.CurrentScene);
		run.Do("wait " + (ClipLengths.Of("video360.mp4") + 1));
		Assert.Equal("main", Engine.CurrentScene);
		Assert.True(vPlayer.Instance.CanvasMainVideoSK02.activeSelf);
		Assert.Equal(17, vPlayer.Instance.gameLevel);
		// The "1000-360" flag is back at 0 after the round trip.
		Assert.Equal(0, PlayerPrefs.GetInt("1000-360"));
		Assert.Equal(1, LocalizationManager.Instance.currentLanguageID);
		// Only one LocalizationManager may exist after the main scene loads again.
		Assert.Single(UnityEngine.Object.FindObjectsOfType<LocalizationManager>());
	}

	[Fact]
	public void SubtitleLineShowsInsideItsFramesAndClearsAtTheBoundary()
	{
		// "subStatus" is 0 when the host starts and is set to 1 afterwards, so subtitles are on
		// when the clip plays.
		PlayerPrefs.SetInt("subStatus", 0);
		Run run = new Run();
		PlayerPrefs.SetInt("subStatus", 1);
		Run.Save(run.Data, "1000", 1, 20, 100);
		PlayerPrefs.SetString("selectedGameID", "1000");
		run.Main().Do("press mainmenu.pressContButton", "press computer.pressMail", "press computermail.pressMail", "wait 23");
		// The line is shown 23 seconds in and is cleared 1.2 seconds later, at the frame boundary.
		Assert.Equal("subFirstMail_1", subtitles.Instance.subText.text);
		run.Do("wait 1.2");
		Assert.Equal("", subtitles.Instance.subText.text);
		// A fresh run on a new data folder continues level 8, whose clip starts by itself.
		run = new Run();
		PlayerPrefs.SetInt("subStatus", 1);
		Run.Save(run.Data, "1000", 8, 20, 100);
		PlayerPrefs.SetString("selectedGameID", "1000");
		run.Main().Do("press mainmenu.pressContButton", "wait 140");
		Assert.Equal("subSerkanS_32", subtitles.Instance.subText.text);
	}
}

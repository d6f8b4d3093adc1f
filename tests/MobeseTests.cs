/*
 * xUnit tests for the camera-clip game. Clip opens a clip from the camera list at a given level
 * and sense. PauseAndTapSpot waits until a clip time, taps at 5,5, then taps where btnTrue stands,
 * optionally offset by dx. Succeed adds a zoom and a click on btnTrue. The tests then read the
 * level, sense, end status, stars and reflex, plus the per-level fail counters in PlayerPrefs.
 */
using System.Globalization;
using UnityEngine;
using UnityHost;
using Xunit;

public class MobeseTests
{
	/// A save at that level, its clip opened from the camera list and playing.
	static Run Clip(int level, string press, int sense = 5)
	{
		Run run = Run.Continue(level, sense).Do("press computer.pressMobese", "press computermobese." + press, "wait 0.5");
		// At level 3 the helper also taps and presses hideNotif before returning.
		if (level == 3) run.Do("tap 5 5", "press vPlayer.hideNotif");
		return run;
	}

	/// Pauses at the given clip time, then taps where the true button stands (or dx away).
	static void PauseAndTapSpot(Run run, double at, float dx = 0)
	{
		// The wait is the target time minus the current playback position. For example, at=3 with
		// 500 ms played gives "wait 2.5". InvariantCulture keeps the decimal point whatever the
		// locale.
		run.Do("wait " + (at - vPlayer.Instance.CanvasMainVideoMobese.GetComponent<videoMobese>().mp.GetCurrentTimeMs() / 1000).ToString(CultureInfo.InvariantCulture), "tap 5 5");
		Vector3 spot = videoMobese.Instance.btnTrue.transform.position;
		run.Do("tap " + (spot.x + dx).ToString(CultureInfo.InvariantCulture) + " " + spot.y.ToString(CultureInfo.InvariantCulture));
	}

	static void Succeed(Run run, double at)
	{
		PauseAndTapSpot(run, at);
		run.Do("press videoMobese.pressedZoom5", "wait 1", "click btnTrue", "wait 3.5");
	}

	[Fact]
	public void TapOnTheSuspectInsideTheWindowSucceeds()
	{
		Run run = Clip(3, "pressSerkan1");
		Succeed(run, 3);
		Assert.Equal(4, vPlayer.Instance.gameLevel);
		Assert.True(vPlayer.Instance.CanvasMobeseEnd.activeSelf);
		Assert.Equal(1, vPlayer.Instance.mobeseEndStatus);
		Assert.Equal(3, vPlayer.Instance.mobeseEndStar);
		Assert.Equal(3, PlayerPrefs.GetInt("1000-s1star"));
		Assert.Contains(Engine.Output, l => l.StartsWith("sound: Pozitif"));
	}

	[Fact]
	public void TapAwayFromTheSuspectCostsSenseAndFails()
	{
		Run run = Clip(4, "pressSerkan2");
		// Shifting the tap by a fifth of the screen width misses the button, so the sense drops
		// from Clip's default 5 to 4 and the status is 0.
		PauseAndTapSpot(run, 20, Screen.width / 5);
		run.Do("wait 3.5");
		Assert.Equal(4, vPlayer.Instance.senseLevel);
		Assert.Equal(4, vPlayer.Instance.gameLevel);
		Assert.Equal(0, vPlayer.Instance.mobeseEndStatus);
		Assert.True(vPlayer.Instance.CanvasMobeseEnd.activeSelf);
	}

	[Fact]
	public void ClipRunningOutFailsAndCountsTheFailsOfTheLevel()
	{
		Run run = Clip(4, "pressSerkan2");
		// Waiting the clip length plus 4 s runs past the end. Each run-out costs one sense (5 to
		// 4, then 3) and adds one to the fail count for level 4.
		run.Do("wait " + (ClipLengths.Of("s2.mp4") + 4));
		Assert.Equal(4, vPlayer.Instance.senseLevel);
		Assert.Equal(0, vPlayer.Instance.mobeseEndStatus);
		Assert.Equal(1, PlayerPrefs.GetInt("1000_mobese_failcount_4"));
		run.Do("press mobeseend.pressedTry", "wait " + (ClipLengths.Of("s2.mp4") + 4));
		Assert.Equal(2, PlayerPrefs.GetInt("1000_mobese_failcount_4"));
		Assert.Equal(3, vPlayer.Instance.senseLevel);
	}

	[Fact]
	public void ContinueChainsToTheNextClip()
	{
		Run run = Clip(3, "pressSerkan1");
		Succeed(run, 3);
		run.Do("press mobeseend.pressedCont", "wait 0.5");
		Assert.Equal("s2", vPlayer.Instance.videoToPlayMobese);
		Assert.True(vPlayer.Instance.CanvasMainVideoMobese.activeSelf);
		Assert.True(run.Printed("video opens: s2.mp4"));
	}

	[Fact]
	public void RedDotSucceedsOnlyInsideItsWindow()
	{
		Run run = Clip(32, "pressSerkan1");
		// A tap at 13 s is outside the window and costs one sense. The tap after playpauseVideo
		// and a 1 s wait succeeds, moving the level to 33.
		run.Do("wait 13", "tap 5 5");
		Assert.Equal(4, vPlayer.Instance.senseLevel);
		Assert.Equal(32, vPlayer.Instance.gameLevel);
		run.Do("press videoMobese.playpauseVideo", "wait 1", "tap 5 5", "wait 3.5");
		Assert.Equal(33, vPlayer.Instance.gameLevel);
		Assert.Equal(1, vPlayer.Instance.mobeseReddot);
	}

	[Fact]
	public void StarsFallWithTheTimeOfTheTapAndTheSenseLost()
	{
		Run run = Clip(4, "pressSerkan2");
		// The level's fail sense is preset to 3. With a tap at 28 s this gives 1 star, against 3
		// stars for the tap at 3 s at level 3, and a reflex of 28 - 16.06 = 11.94, checked to one
		// decimal place.
		PlayerPrefs.SetInt("1000_mobese_failsense_4", 3);
		Succeed(run, 28);
		Assert.Equal(1, vPlayer.Instance.mobeseEndStar);
		Assert.Equal(28 - 16.06f, vPlayer.Instance.mobeseEndReflex, 1);
	}
}

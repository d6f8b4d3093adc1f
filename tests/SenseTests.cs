/*
 * Tests for sense. Every test starts from Run.Continue, which writes save "1000" with the given
 * level and sense and presses Continue on the main menu. The tests then act through the singletons
 * vPlayer.Instance, menuwait.Instance and packs.Instance and through PlayerPrefs. Running out of
 * sense plays a video and then shows the wait screen with a countdown. When the deadline passes,
 * or a rewarded ad is watched, sense goes back to 10. Store purchases fail unless the store is set
 * paid.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using UnityHost;
using Xunit;

public class SenseTests
{

	/// Sense runs out as the game's callers do it: the deadline stored, then startWaiting.
	static void RunOut(double minutes)
	{
		// Taking away the whole current level leaves sense at zero, as the callers do before a
		// wait.
		vPlayer.Instance.senseDown(vPlayer.Instance.senseLevel);
		// The deadline is stored as a DateTime.ToBinary string. It must be in "waitTime" before
		// startWaiting runs, and negative minutes give a deadline that has already passed.
		PlayerPrefs.SetString("waitTime", DateTime.Now.AddMinutes(minutes).ToBinary().ToString());
		vPlayer.Instance.startWaiting();
	}

	[Fact]
	public void RunningOutPlaysThePreWaitVideoThenCountsDownOnTheWaitScreen()
	{
		Run run = Run.Continue(5, 1);
		// With a 30-minute deadline, the countdown reads "29:" once the clip and one more second
		// have gone by.
		RunOut(30);
		Assert.True(vPlayer.Instance.CanvasMainVideoPreWait.activeSelf);
		// The extra second lets the end of the clip be handled before the checks.
		run.Do("wait " + ClipLengths.Of("sezgibitis.mp4"), "wait 1");
		Assert.True(run.Printed("video ends: sezgibitis.mp4"));
		Assert.True(vPlayer.Instance.CanvasMainWait.activeSelf);
		Assert.True(run.Printed("video opens: bekleme.mp4"));
		Assert.StartsWith("29:", menuwait.Instance.time.text);
		Assert.True(vPlayer.Instance.CanvasSense.activeSelf);
		Assert.Equal(LocalizationManager.Instance.GetText("HINT_SENSE"), vPlayer.Instance.NotifText.text);
	}

	[Fact]
	public void DeadlinePassedAddsTenAndContinueResumesTheLevel()
	{
		Run run = Run.Continue(5, 1);
		// The deadline is a minute in the past, so 8 seconds of waiting is enough to reach it.
		// Sense becomes 10, not the saved 1.
		RunOut(-1);
		run.Do("wait 8");
		Assert.Equal(10, vPlayer.Instance.senseLevel);
		Assert.True(menuwait.Instance.btnCont.gameObject.activeSelf);
		run.Do("press menuwait.contMenu");
		Assert.False(vPlayer.Instance.CanvasMainWait.activeSelf);
		Assert.True(vPlayer.Instance.CanvasComputer.activeSelf);
		Assert.Equal("10", vPlayer.Instance.readSense("1000"));
	}

	[Fact]
	public void SaveLoadedWithNoSenseAndNoDeadlineWaits()
	{
		// The save has zero sense and no deadline is stored, so loading it must create a deadline
		// itself.
		Run run = Run.Continue(5, 0);
		Assert.True(vPlayer.Instance.CanvasMainWait.activeSelf);
		Assert.NotEqual("", PlayerPrefs.GetString("waitTime"));
	}

	[Fact]
	public void RewardedAdEndsTheWait()
	{
		Run run = Run.Continue(5, 1);
		RunOut(30);
		run.Do("wait 8");
		Assert.True(menuwait.Instance.btnAds.interactable);
		// The short wait lets the reward take effect before the checks.
		run.Do("press menuwait.adAwarded", "wait 0.1");
		Assert.True(run.Printed("ad: rewarded video shown"));
		Assert.Equal(10, vPlayer.Instance.senseLevel);
		Assert.True(menuwait.Instance.btnCont.gameObject.activeSelf);
	}

	[Fact]
	public void PacksAreUnpaidUnlessTheStoreIsSetPaid()
	{
		// With sense at 5 no wait starts, so the packs screen can open.
		Run run = Run.Continue(5, 5).Do("press sense.showPacks");
		Assert.Equal("$1.99", Run.TextOf("Pack1"));
		// With the store unpaid, the purchase reports a failure, sense stays at 5 and the loading
		// panel is hidden again.
		run.Do("press packs.pressTier1", "wait 7");
		Assert.True(run.Printed("billing: sense100 failed: unpaid"));
		Assert.Equal(5, vPlayer.Instance.senseLevel);
		Assert.False(packs.Instance.panelLoading.activeSelf);
		try
		{
			// The paid flag is reset in finally so it cannot leak into later tests.
			Store.SetPaidForTest(true);
			run.Do("press packs.pressTier1", "wait 2");
			// Tier 1 adds 100, so 5 becomes 105, and the maximum is raised from 100 to 105 as
			// well.
			Assert.Equal(105, vPlayer.Instance.senseLevel);
			Assert.Equal(105, vPlayer.Instance.maxSense);
		}
		finally
		{
			Store.SetPaidForTest(false);
		}
	}

	[Fact]
	public void SenseBarWidthFollowsSenseOverMax()
	{
		Run.Continue(5, 3);
		vPlayer.Instance.maxSense = 10;
		// Turning the canvas off and on again makes it redraw with the new maximum.
		vPlayer.Instance.CanvasSense.SetActive(false);
		vPlayer.Instance.CanvasSense.SetActive(true);
		// Sense 3 over a maximum of 10 gives 75, so a full bar is 250 wide.
		Assert.Equal(75f, ((RectTransform)vPlayer.Instance.CanvasSenseBar.transform).sizeDelta.x, 3);
		Assert.Equal("3/10", vPlayer.Instance.CanvasSenseText.text);
	}
}

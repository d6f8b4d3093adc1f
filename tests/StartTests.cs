/*
 * Tests for start-up: the intro videos, the 360 scene with swipe turning, and the usage answer the
 * host gives for a command without its argument.
 */
using UnityEngine;
using UnityHost;
using Xunit;

public class StartTests
{
	[Fact]
	public void IntroPlaysTheSecondVideoOnlyOnTheFirstLaunchThenLoadsMain()
	{
		// Thirty seconds cover both intro videos and the load of the main scene.
		Run first = new Run().Do("wait 30");
		Assert.True(first.Printed("video ends: brivebex1.mp4"));
		Assert.True(first.Printed("video ends: brivebex2.mp4"));
		Assert.Equal("main", Engine.CurrentScene);
		Assert.Equal(1, PlayerPrefs.GetInt("intro2"));

		// The same data folder is used again, where "intro2" was already set to 1.
		Run next = new Run(first.Data).Do("wait 30");
		Assert.True(next.Printed("video ends: brivebex1.mp4"));
		Assert.False(next.Printed("video opens: brivebex2.mp4"));
		Assert.Equal("main", Engine.CurrentScene);
	}

	[Fact]
	public void SphereTurnsWithASwipeAndLoadsMainWhenItsVideoEnds()
	{
		new Run();
		Engine.LoadScene("360");
		// A swipe of 40 across turns the sphere 10 degrees, a quarter degree per unit.
		Host.Command("swipe 40 0");
		Assert.Equal(10f, GameObject.Find("Sphere360").transform.localEulerAngles.y, 3);
		Host.Command("wait " + ClipLengths.Of("video360.mp4"));
		Assert.Equal("main", Engine.CurrentScene);
	}

	[Fact]
	public void CommandWithoutItsArgumentIsAnsweredWithTheUsage()
	{
		// "wait" has no argument and "tap" has one of the two it needs, so both get the usage
		// line.
		Run run = new Run().Do("wait", "tap 5");
		Assert.True(run.Printed("missing argument: wait (press, click, tap, swipe, wait, show, quit)"));
		Assert.True(run.Printed("missing argument: tap (press, click, tap, swipe, wait, show, quit)"));
	}
}

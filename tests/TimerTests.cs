/*
 * Adds a countdown timer through Host and runs half-second frames with no tap. The tests check the
 * drawn mm:ss text, the tictic sound requests and isGameOver.
 */
using UnityEngine;
using Xunit;

public class TimerTests
{
	readonly Host host = new Host();

	[Fact]
	public void CountsDownInMinutesAndSecondsWithATick()
	{
		host.AddTimer(125);
		var asked = host.Frame(0.5f, null);
		Assert.Contains(GUI.drawn, d => d.text == "02:04");
		Assert.Matches(@"^sound tictic, delay 0\.0(8\d|90)$", Assert.Single(asked));

		// The one-second tick plays out before the next starts.
		Assert.Empty(host.Frame(0.5f, null));
		Assert.Empty(host.Frame(0.5f, null));
		// With a 1-second clip, a tick asked at t + 0.5 with a delay near 0.085 plays until about
		// t + 1.585. Frames at t + 1 and t + 1.5 find it playing, and t + 2 asks again.
		Assert.Single(host.Frame(0.5f, null));
	}

	[Fact]
	public void RunningOutSetsGameOverAtZeroAndStopsTheTick()
	{
		var timer = host.AddTimer(1);
		host.Frame(0.5f, null);
		host.Frame(0.5f, null);
		Assert.True(timer.isGameOver);

		Assert.Equal(new[] { "timer isGameOver" }, host.Frame(0.5f, null));
		Assert.Contains(GUI.drawn, d => d.text == "00:00");
	}
}

/*
 * Drives the level-select screen through Host, checking the engine requests each frame returns and
 * the calls recorded in GUI.drawn. Open loads a scene and taps Choose in a zero-time frame, and a
 * test then taps a stage. PlayerPrefs persists across tests, so the constructor clears it, while
 * xUnit gives each test a new instance and so a fresh Host.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The stand-in's state is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class HuntChoiceTests
{
	// Taps inside the buttons on the host's 800 by 480 screen; a locked placeholder lies inside
	// the slot of its stage.
	static readonly (float, float) Back = (60, 228), Next = (720, 228), Choose = (560, 396),
		OverlayBack = (60, 420), Stage1 = (180, 156), Stage2 = (250, 340), Stage3 = (420, 280), Stage4 = (560, 160);

	readonly Host host = new Host();

	public HuntChoiceTests()
	{
		PlayerPrefs.DeleteAll();
	}

	List<string> Tap((float, float) at)
	{
		return host.Frame(0, at);
	}

	void Open(int scene)
	{
		host.LoadLevel(scene);
		Tap(Choose);
	}

	[Fact]
	public void BackAndNextStepThroughTheScenesAndSceneSevenHasNoNext()
	{
		host.LoadLevel(3);
		// Frame loads the requested level itself, so loadedLevel is 2 after this tap.
		Assert.Equal(new[] { "load level 2" }, Tap(Back));
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal(new[] { "load level 3" }, Tap(Next));

		host.LoadLevel(7);
		Assert.Empty(Tap(Next));
		// On scene 7, no GUI call uses custom style 1.
		Assert.DoesNotContain(GUI.drawn, d => d.what == "1");
	}

	[Fact]
	public void ChooseOpensTheOverlayOfTheScenesAnimalAndItsBackClosesIt()
	{
		for (int scene = 2; scene <= 7; scene++)
		{
			Open(scene);
			Assert.Contains(GUI.drawn, d => d.what == "selection_screen");
			// A stage's level is 8 + 4·(scene − 2) + (stage − 1): stage 1 of scene 2 is 8 and of
			// scene 7 is 28, and stage 2 of scene 3 is 13.
			Assert.Contains("load level " + (8 + 4 * (scene - 2)), Tap(Stage1));
		}

		Open(2);
		Tap(OverlayBack);
		Assert.Empty(Tap(Stage1));
		Assert.DoesNotContain(GUI.drawn, d => d.what == "selection_screen");
	}

	[Fact]
	public void AnOpenStageStartsTheIndicatorAndLoadsALockedOneDoesNothing()
	{
		// Scene 3 reads keys "Stag" plus the stage number; scene 2 reads "Fox" and scene 7
		// "Hippo".
		PlayerPrefs.SetInt("Stag2", 1);
		PlayerPrefs.SetInt("Stag4", 1);
		Open(3);
		Assert.Equal(new[] { "activity indicator started, style InversedSmall", "load level 13" }, Tap(Stage2));
		Open(3);
		Assert.Contains("load level 15", Tap(Stage4));

		Open(3);
		Assert.Empty(Tap(Stage3));
		// The locked stage 3 draws a button in custom style 7 at x 400, which contains the tap at
		// (420, 280).
		Assert.Contains(GUI.drawn, d => d.kind == "Button" && d.what == "7" && d.position.x == 400);
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void AFlagOpensItsStageOnlyWhenExactlyOneAtStart()
	{
		PlayerPrefs.SetInt("Fox2", 2);
		Open(2);
		Assert.Empty(Tap(Stage2));

		PlayerPrefs.SetInt("Fox2", 1);
		// A flag set after Start has no effect until the scene is reopened, since Open sends Start
		// again.
		Assert.Empty(Tap(Stage2));
		Open(2);
		Assert.Contains("load level 9", Tap(Stage2));
	}

	[Fact]
	public void HippoStagesReadTheHippoKeys()
	{
		PlayerPrefs.SetInt("Hippo3", 1);
		Open(7);
		Assert.Contains("load level 30", Tap(Stage3));
	}
}

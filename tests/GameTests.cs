/*
 * Drives an Example game instance through text commands such as "level 3", "escape", "click
 * Nextbtn", "hp 40", "frame 120" and "destroy 0", then checks the key=value state line the last
 * command returns. Each test builds its own command sequence, so scene, dialogue, pause, health,
 * camera and ad counters always start from the state a fresh Example gives. A few tests reach into
 * game.ui or game.cam to set up states that no command produces.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// What the game does, played through the example's scenes and frames as the README's commands play them.
/// </summary>
public class GameTests {

	readonly Example game = new Example();

	/// <summary>
	/// The lazy value stops just before the next " word=" or at line end, so an empty value such as
	/// "dialogues=" still yields a key mapped to "". A repeated key keeps its last value.
	/// </summary>
	static Dictionary<string, string> Parse (string line) {
		Dictionary<string, string> state = new Dictionary<string, string>();
		foreach (Match pair in Regex.Matches(line, @"(\w+)=(.*?)(?= \w+=|$)")) state[pair.Groups[1].Value] = pair.Groups[2].Value;
		return state;
	}

	// Runs the commands and reads the state line of the last one.
	Dictionary<string, string> Run (params string[] commands) {
		// With no commands the line stays null and Regex.Matches throws, so callers always pass at
		// least one command.
		string line = null;
		foreach (string command in commands) line = game.Run(command);
		return Parse(line);
	}

	[Fact]
	public void StartingALevelShowsOnlyItsLevelAndPlayer () {
		Assert.Equal("shown", Parse(game.State())["banner"]);
		// Pausing and then leaving to the menu puts timeScale at 0 first, so the later asserts
		// prove that starting a level resets it to 1.
		Run("level 2", "escape", "click MenuButton");
		Assert.Equal(0, Time.timeScale);
		Dictionary<string, string> state = Run("level 3");
		Assert.Equal("Level3,Level3Player", state["active"]);
		Assert.Equal("1", state["timeScale"]);
		Assert.Equal("hidden", state["banner"]);
		Assert.Equal("", state["dialogues"]);
		Assert.Equal("Level3Player", game.ui.toShowLevelFailDialogue.gameObject.name);
	}

	[Fact]
	public void ALevelPastTenLeavesTheSceneAsSaved () {
		Dictionary<string, string> state = Run("level 10", "click Nextbtn");
		Assert.Equal("11", state["level"]);
		// Past level ten, Nextbtn reports level 11 while twenty objects stay active instead of one
		// level and its player.
		Assert.Equal(20, state["active"].Split(',').Length);
	}

	[Fact]
	public void EscapePausesTheGame () {
		Dictionary<string, string> state = Run("level 1", "escape");
		Assert.Equal("Pause", state["dialogues"]);
		Assert.Equal("off", state["controls"]);
		Assert.Equal("off", state["joystick"]);
		Assert.Equal("0", state["timeScale"]);
		// One escape both shows an interstitial and counts one click.
		Assert.Equal("1", state["interstitials"]);
		Assert.Equal("1", state["clicks"]);
	}

	[Fact]
	public void EscapeAgainResumesTheGame () {
		Dictionary<string, string> state = Run("level 1", "escape", "escape");
		Assert.Equal("", state["dialogues"]);
		Assert.Equal("on", state["controls"]);
		Assert.Equal("on", state["joystick"]);
		Assert.Equal("1", state["timeScale"]);
		Assert.Equal("2", state["clicks"]);
	}

	[Fact]
	public void EscapeIsIgnoredBehindTheLevelCompleteDialogueButThePauseButtonWorks () {
		Run("level 1");
		// Both dialogues are opened directly, because no command opens them.
		game.ui.levelCompleteDialogue.SetActive(true);
		game.ui.winDialogue.SetActive(true);
		Dictionary<string, string> state = Run("escape");
		Assert.Equal("LevelComplete,Win", state["dialogues"]);
		Assert.Equal("1", state["timeScale"]);
		Assert.Equal("Pause", Run("click PauseGame")["dialogues"]);
		Assert.Equal("1", Run("escape")["timeScale"]);
	}

	[Fact]
	public void APlayerAtZeroHitPointsFailsTheLevelOnceAndEscapeIsIgnored () {
		// Five frames at zero hit points still report a single interstitial, so the fail path runs
		// once rather than every frame.
		Dictionary<string, string> state = Run("level 2", "hp 0", "frame 5");
		Assert.Equal("LevelFail", state["dialogues"]);
		Assert.Equal("0", state["timeScale"]);
		Assert.Equal("off", state["controls"]);
		Assert.Equal("off", state["joystick"]);
		Assert.Equal("1", state["interstitials"]);
		Assert.Equal("LevelFail", Run("escape")["dialogues"]);
	}

	[Fact]
	public void TheMenuButtonLoadsSceneZero () {
		Dictionary<string, string> state = Run("level 4", "escape", "click MenuButton");
		Assert.Equal("0", state["scene"]);
		Assert.Equal("2", state["clicks"]);
	}

	[Fact]
	public void RestartLoadsTheSameLevelAgain () {
		// Health at 40 before the restart and 100 after shows that the restart resets hit points.
		Dictionary<string, string> state = Run("level 5", "hp 40", "click RestartGame");
		Assert.Equal("5", state["level"]);
		Assert.Equal("Level5,Level5Player", state["active"]);
		Assert.Equal("100", state["health"]);
		Assert.Equal("1", state["clicks"]);
	}

	[Fact]
	public void NextLevelLoadsTheFollowingLevel () {
		Dictionary<string, string> state = Run("level 3", "escape", "click Nextbtn");
		Assert.Equal("4", state["level"]);
		Assert.Equal("Level4,Level4Player", state["active"]);
		Assert.Equal("1", state["timeScale"]);
		Assert.Equal("2", state["clicks"]);
	}

	[Fact]
	public void AfterTheLastWinTheMenuIsLoaded () {
		Run("level 10");
		GameUi ui = game.ui;
		ui.winDialogue.SetActive(true);
		Assert.Equal("0", Run("click GameWinNext")["scene"]);
		Assert.False(ui.winDialogue.activeSelf);
		Assert.False(ui.joyStick.activeSelf);
	}

	[Fact]
	public void NextButtonPrintsYesAndLoadsSceneOne () {
		// The console is redirected only around the run and restored before asserting, so only the
		// button's own output is compared.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Dictionary<string, string> state = Run("level 6", "hp 40", "click NextButton");
		Console.SetOut(console);
		Assert.Equal("yes" + Environment.NewLine, output.ToString());
		Assert.Equal("1", state["scene"]);
		Assert.Equal("6", state["level"]);
		Assert.Equal("100", state["health"]);
	}

	[Fact]
	public void TheHealthBarFollowsHitPointsWithinItsRange () {
		Assert.Equal("100", Run("level 2")["health"]);
		Assert.Equal("40", Run("hp 40")["health"]);
		// 150 hit points read as 100, so the bar is capped at its maximum.
		Assert.Equal("100", Run("hp 150")["health"]);
	}

	[Fact]
	public void TheCameraTurnsToEachTargetInTurn () {
		// The first 120 frames turn the camera to the first target at 15.0; destroying it sends
		// the next 120 frames to the second at 30.0.
		Assert.Equal("15.0,0.0", Run("level 3", "frame 120")["camera"]);
		Assert.Equal("30.0,0.0", Run("destroy 0", "frame 120")["camera"]);
	}

	[Fact]
	public void OnLevelEightTheCameraTurnsToTheEighthTarget () {
		Run("level 8", "destroy 0", "destroy 1", "destroy 2", "destroy 3", "destroy 4", "destroy 5", "destroy 6");
		Assert.Equal("120.0,0.0", Run("frame 240")["camera"]);
	}

	[Fact]
	public void TheCameraStopsWhenAllTargetsAreGone () {
		// The reading is taken after every target on level 1 is destroyed, so further frames must
		// leave it unchanged.
		string camera = Run("level 1", "frame 120", "destroy 0", "destroy 1", "destroy 2", "destroy 3")["camera"];
		Assert.Equal(camera, Run("frame 120")["camera"]);
	}

	[Fact]
	public void WithSmoothOffTheCameraSnapsToItsTarget () {
		Run("level 4");
		game.cam.smooth = false;
		// A single frame already reaches the full 15.0 that the smoothed camera needs 120 frames
		// for.
		Assert.Equal("15.0,0.0", Run("frame 1")["camera"]);
	}

	[Fact]
	public void TheBoxIsDrawnEachFrame () {
		Assert.Equal("(288,108,1920,1080) This is a box", Run("level 1", "frame 1")["gui"]);
	}

	[Fact]
	public void TheAdsManagerLivesAcrossSceneLoadsAndLoadsEachNextInterstitial () {
		AdsManager ads = AdsManager.Instance;
		// Three escapes pause, resume and pause again, and two interstitials are counted even
		// after the menu load in between.
		Dictionary<string, string> state = Run("level 1", "click MenuButton", "level 2", "escape", "escape", "escape");
		Assert.Same(ads, AdsManager.Instance);
		Assert.True(ads != null);
		Assert.Equal("2", state["interstitials"]);
	}
}

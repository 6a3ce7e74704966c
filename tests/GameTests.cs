/*
 * Checks the game's scripts against the example scene by playing input through it and reading back
 * the recorded draws, transforms, material offsets and script fields. Wait plays with the pointer
 * at the screen centre and nothing held, and Click holds button 0 for one 0.05 s frame. Drawn and
 * TextboxText see only the last frame's draws, since the engine clears them each step.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays a fresh copy of the example's scene.
public class GameTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so each test builds its own Scene, and that resets
	/// the static engine state.
	/// </summary>
	readonly Scene scene = new Scene();

	T On<T>() where T : Component => scene.max.GetComponent<T>();
	static Draw Drawn(string what) => GUI.draws.SingleOrDefault(d => d.what == what);
	/// <summary>
	/// Last throws if nothing was drawn at depth -4, so the callers click first to bring up the
	/// textbox.
	/// </summary>
	static string TextboxText => GUI.draws.Last(d => d.depth == -4).what;
	void Wait(float seconds) => scene.Play(400, 300, false, 0, 0, seconds);
	void Click() => scene.Play(400, 300, true, 0, 0, 0.05f);

	[Fact]
	public void TheTitleCardGivesWayToTheTextboxOnAClick()
	{
		Wait(1);
		Assert.NotNull(Drawn("title card"));
		Assert.Null(Drawn("textbox"));
		Click();
		Wait(0.05f);
		Assert.Null(Drawn("title card"));
		Assert.NotNull(Drawn("textbox"));
		Assert.True(On<DialogueScript>().myTimer > 0);
	}

	[Fact]
	public void TheRadioShowsACommandAfterFiveSeconds()
	{
		Click();
		Wait(4.8f);
		Assert.Equal("", TextboxText);
		Wait(0.3f);
		Assert.Contains(TextboxText, On<DialogueScript>().myStringArray2);
	}

	[Fact]
	public void TheNativesLinesFollowFiveSecondsApartAndTheGameQuitsTwoSecondsAfterTheLast()
	{
		Click();
		var dialogue = On<DialogueScript>();
		dialogue.myDialogueBloc = 1;
		// Seeded with the empty text at the click, so the first line's gap is measured from there.
		var shown = new List<(string text, float time)> { ("", Time.time) };
		while (!Application.hasQuit && Time.time < 60)
		{
			Wait(0.05f);
			if (TextboxText != shown[^1].text) shown.Add((TextboxText, Time.time));
		}
		Assert.Equal(dialogue.myStringArray3.Skip(1), shown.Skip(1).Select(s => s.text));
		// The range allows for the 0.05 s frame grid around five seconds.
		for (var i = 1; i < shown.Count; i++) Assert.InRange(shown[i].time - shown[i - 1].time, 4.95f, 5.1f);
		Assert.InRange(Time.time - shown[^1].time, 1.95f, 2.1f);
	}

	[Fact]
	public void TheDoorMovesMaxToTheEntranceAndSwitchesToTheNatives()
	{
		// Holding the button at the centre for 36 frames walks Max through the description box at
		// z 10 and into the door at z 20.
		scene.Play(400, 300, true, 0, 0, 1.8f);
		Assert.Equal(100, scene.max.transform.position.x);
		Assert.InRange(scene.max.transform.position.z, 100, 102);
		Assert.Equal(1, On<DialogueScript>().myDialogueBloc);
	}

	[Fact]
	public void TheDescriptionBoxSetsTheBlockAndTimerOnTheFirstEntryOnly()
	{
		var dialogue = On<DialogueScript>();
		scene.descriptionBox.GetComponent<DescriptionBox>().myTextBloc = 2;
		dialogue.myTimer = 4;
		// At 25 units a second, 0.4 s takes Max from z 0 into the box at z 10; backing out and
		// walking in again makes a second entry.
		scene.Play(400, 300, false, 0, 1, 0.4f);
		Assert.Equal(2, dialogue.myDialogueBloc);
		Assert.Equal(0, dialogue.myTimer);
		dialogue.myDialogueBloc = 0;
		dialogue.myTimer = 4;
		scene.Play(400, 300, false, 0, -1, 0.4f);
		scene.Play(400, 300, false, 0, 1, 0.4f);
		Assert.Equal(0, dialogue.myDialogueBloc);
		Assert.Equal(4, dialogue.myTimer);
	}

	[Fact]
	public void TriggersIgnoreObjectsNotTaggedPlayer()
	{
		var crate = new GameObject("crate");
		var controller = crate.AddComponent<CharacterController>();
		// The crate ends inside the description box, then inside the door, and neither one reacts.
		controller.Move(new Vector3(0, 0, 10));
		controller.Move(new Vector3(0, 0, 10));
		Assert.Equal(new Vector3(0, 0, 20), crate.transform.position);
		Assert.Equal(0, scene.descriptionBox.GetComponent<DescriptionBox>().mySwitch);
	}

	[Fact]
	public void TheTextboxDrawsTheBoxAndTheTextAtTheBottom()
	{
		Click();
		On<Textbox>().myText = "Copy.";
		Wait(0.05f);
		Assert.Equal("(0, 465, 800, 165)", Drawn("textbox").rect.ToString());
		Assert.Equal("(0, 465, 760, 150)", Drawn("Copy.").rect.ToString());
	}

	[Fact]
	public void ThePointerWalksAndTurnsMax()
	{
		var max = scene.max.transform;
		// Starting at x -100 keeps Max clear of the trigger boxes, which span x -10 to 10.
		max.position = new Vector3(-100, 0, 0);
		float Walk(float y)
		{
			var z = max.position.z;
			scene.Play(400, y, true, 0, 0, 1);
			return max.position.z - z;
		}
		Assert.Equal(11, Walk(300), 1);
		Assert.Equal(21, Walk(580), 1);
		Assert.Equal(-11, Walk(100), 1);
		Assert.Equal(0, max.position.y);
		scene.Play(100, 300, true, 0, 0, 1);
		Assert.Equal(360 - 35, Scene.Heading(max), 1);
		scene.Play(700, 300, true, 0, 0, 2);
		Assert.Equal(35, Scene.Heading(max), 1);
	}

	[Fact]
	public void TheAxesWalkAndTurnMax()
	{
		var max = scene.max.transform;
		max.position = new Vector3(-100, 0, 0);
		scene.Play(400, 300, false, 0, 1, 1);
		Assert.Equal(25, max.position.z, 1);
		scene.Play(400, 300, false, 1, 0, 1);
		Assert.Equal(40, Scene.Heading(max), 1);
	}

	[Fact]
	public void ThePortraitFollowsThePointersSide()
	{
		scene.Play(700, 300, false, 0, 0, 0.1f);
		Assert.NotNull(Drawn("Max right"));
		scene.Play(400, 300, false, 0, 0, 0.1f);
		Assert.NotNull(Drawn("Max back"));
		scene.Play(100, 300, false, 0, 0, 0.1f);
		Assert.NotNull(Drawn("Max left"));
	}

	[Fact]
	public void TheCursorImageIsDrawnCentredOnThePointerInsteadOfTheSystemCursor()
	{
		scene.Play(200, 100, false, 0, 0, 0.05f);
		Assert.False(Screen.showCursor);
		Assert.Equal(-20, Drawn("cursor").depth);
		// Pointer (200, 100) from the bottom-left is (200, 500) in GUI terms; centring the
		// 32-pixel image subtracts 16 from each, giving 184 and 484.
		Assert.Equal("(184, 484, 32, 32)", Drawn("cursor").rect.ToString());
	}

	[Fact]
	public void TheBorderCoversTheScreen()
	{
		Wait(0.05f);
		Assert.Equal("(0, 0, 800, 600)", Drawn("border").rect.ToString());
	}

	[Fact]
	public void TheNativeFacesMaxWithoutTilting()
	{
		Wait(0.05f);
		var native = scene.native.transform;
		// From (104, 1, 110) to Max at the origin: atan2(-104, -110) is 223.4 degrees.
		Assert.Equal(223.4, Scene.Heading(native), 1);
		// The native stands 1 unit above Max, yet its forward and right axes stay level.
		Assert.Equal(0, native.TransformDirection(new Vector3(0, 0, 1)).y, 3);
		Assert.Equal(0, native.TransformDirection(new Vector3(1, 0, 0)).y, 3);
	}

	[Fact]
	public void TheWaterfallShowsTheSecondTileAtOneSecond()
	{
		Wait(1);
		var material = scene.waterfall.GetComponent<Renderer>().material;
		// An x scale of 0.25 shows a quarter of the texture's width, and the 0.25 offset moves
		// that view to the second quarter.
		Assert.Equal(new Vector2(0.25f, 0), material.GetTextureOffset("_MainTex"));
		Assert.Equal(new Vector2(0.25f, 1), material.GetTextureScale("_MainTex"));
	}
}

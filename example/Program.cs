/*
 * Plays each valid input line through one scene and prints the state after it: the time, Max's
 * position and heading, the last frame's GUI draws, the native's heading and the waterfall's
 * offset. It stops at end of input or when the game quits.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// Plays the scene from standard input, a line at a time: X Y BUTTON H V SECONDS.
var scene = new Scene();
string line;
while ((line = Console.ReadLine()) != null)
{
	// Words that don't parse become NaN, so the check below skips their line.
	var numbers = line.Split(' ', StringSplitOptions.RemoveEmptyEntries)
		.Select(w => float.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out var n) ? n : float.NaN).ToArray();
	if (numbers.Length != 6 || numbers.Any(float.IsNaN))
	{
		Console.WriteLine($"skipped, not six numbers: {line}");
		continue;
	}
	scene.Play(numbers[0], numbers[1], numbers[2] != 0, numbers[3], numbers[4], numbers[5]);
	Console.WriteLine(FormattableString.Invariant($"t={Time.time:0.00} Max at {scene.max.transform.position} heading {Scene.Heading(scene.max.transform):0.#}"));
	foreach (var draw in GUI.draws) Console.WriteLine($"  depth {draw.depth}: {draw.what} {draw.rect}");
	Console.WriteLine(FormattableString.Invariant($"  native heading {Scene.Heading(scene.native.transform):0.#}, waterfall offset {scene.waterfall.GetComponent<Renderer>().material.GetTextureOffset("_MainTex")}"));
	if (Application.hasQuit)
	{
		Console.WriteLine("quit");
		break;
	}
}

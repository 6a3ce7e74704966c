// A stand-in for the Unity engine, not Unity: the scene and its frame loop, and the engine's services,
// whose input the host sets where a device would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();

		// An empty scene at time 0, with no input and nothing drawn.
		public static void NewScene()
		{
			objects.Clear();
			Time.elapsed = Time.deltaTime = 0;
			Input.mousePosition = Vector3.zero;
			Array.Clear(Input.buttons);
			Input.axes.Clear();
			Screen.showCursor = true;
			Application.hasQuit = false;
			GUI.Clear();
		}

		// One frame of the player loop: time advances; each enabled behaviour gets Start once, then Update;
		// then each enabled behaviour gets OnGUI.
		public static void Step(float seconds)
		{
			Time.deltaTime = seconds;
			Time.elapsed += seconds;
			foreach (var b in Behaviours().Where(b => !b.started))
			{
				b.started = true;
				Call(b, "Start");
			}
			foreach (var b in Behaviours()) Call(b, "Update");
			GUI.Clear();
			foreach (var b in Behaviours())
			{
				GUI.depth = 0;
				Call(b, "OnGUI");
			}
		}

		// Plays the seconds in frames of a fixed step, until the game quits.
		public static void Play(float seconds, float step = 0.05f)
		{
			for (var frames = (int)Math.Round(seconds / step); frames > 0 && !Application.hasQuit; frames--) Step(step);
		}

		// Checked one at a time, so a behaviour switched on earlier in the pass takes part.
		static IEnumerable<MonoBehaviour> Behaviours() =>
			objects.ToArray().SelectMany(o => o.components.OfType<MonoBehaviour>().ToArray()).Where(b => b.enabled);

		internal static void Send(GameObject o, string message, params object[] args)
		{
			foreach (var b in o.components.OfType<MonoBehaviour>().ToArray()) Call(b, message, args);
		}

		// The messages are the scripts' own methods, private ones included, found by name.
		static void Call(MonoBehaviour b, string message, params object[] args)
		{
			var method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke(b, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}

	public static class Time
	{
		internal static double elapsed;
		public static float time => (float)elapsed;
		public static float deltaTime { get; internal set; }
	}

	// The pointer in pixels from the bottom-left, the mouse buttons held and the axes, as the host sets them.
	public static class Input
	{
		public static Vector3 mousePosition;
		public static readonly bool[] buttons = new bool[3];
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		public static bool GetMouseButton(int button) => buttons[button];
		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
	}

	public static class Screen
	{
		public static int width = 800, height = 600;
		public static bool showCursor = true;
	}

	public static class Application
	{
		// Records that the game asked to quit; the host ends the play.
		public static bool hasQuit { get; internal set; }
		public static void Quit() => hasQuit = true;
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random();

		// The maximum is left out.
		public static int Range(int min, int max) => generator.Next(min, max);
	}
}

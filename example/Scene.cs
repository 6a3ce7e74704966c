using System;
using UnityEngine;

// The host's part: the scene that Unity's editor and inspector would hold, built in code on an 800x600
// screen, and played from the input that a device would give.
public class Scene
{
	public readonly GameObject max, descriptionBox, door, entrance, native, waterfall;

	public Scene()
	{
		Engine.NewScene();
		Screen.width = 800;
		Screen.height = 600;

		max = new GameObject("Max") { tag = "Player" };
		max.AddComponent<CharacterController>();
		max.AddComponent<MaxTitle>().myTitleCard = Blank("title card");
		var textbox = max.AddComponent<Textbox>();
		textbox.myTextbox = Blank("textbox");
		textbox.myFont = new Font { name = "font" };
		textbox.myNewGuiStyle = new GUIStyle();
		textbox.enabled = false;
		max.AddComponent<DialogueScript>().enabled = false;
		var controlPanel = max.AddComponent<ControlPanel>();
		controlPanel.LeftArrow = Blank("left arrow");
		controlPanel.RightArrow = Blank("right arrow");
		controlPanel.myNewGuiStyle = new GUIStyle();
		max.AddComponent<SimpleWalk>().myRoroSFX = new AudioClip { name = "roro" };
		var maxGui = max.AddComponent<MaxGui>();
		maxGui.myMax = maxGui.myMaxBack = Blank("Max back");
		maxGui.myMaxLeft = Blank("Max left");
		maxGui.myMaxRight = Blank("Max right");
		max.AddComponent<CustomMouse>().cursorImage = new Texture2D(32, 32) { name = "cursor" };
		max.AddComponent<BorderGui>().myBorder = Blank("border");

		descriptionBox = Trigger("description box", 10);
		descriptionBox.AddComponent<DescriptionBox>();
		door = Trigger("door", 20);
		entrance = new GameObject("entrance");
		entrance.transform.position = new Vector3(100, 0, 100);
		door.AddComponent<DoorChange>().myEntrancePoint = entrance;

		native = new GameObject("native");
		native.transform.position = new Vector3(104, 1, 110);
		native.AddComponent<FaceCamera>();

		waterfall = new GameObject("waterfall");
		waterfall.transform.position = new Vector3(-20, 0, 30);
		waterfall.AddComponent<Renderer>();
		waterfall.AddComponent<AnimatedTextureUV>();
	}

	// Missing art: a blank placeholder named for what it shows.
	static Texture2D Blank(string name) => new Texture2D(256, 256) { name = name };

	// A trigger box across the path ahead of Max, z units away.
	static GameObject Trigger(string name, float z)
	{
		var box = new GameObject(name);
		box.transform.position = new Vector3(0, 0, z);
		var collider = box.AddComponent<BoxCollider>();
		collider.size = new Vector3(20, 4, 4);
		collider.isTrigger = true;
		return box;
	}

	// Holds the input for the seconds given, in frames of 0.05 s.
	public void Play(float x, float y, bool button, float horizontal, float vertical, float seconds)
	{
		Input.mousePosition = new Vector3(x, y, 0);
		Input.buttons[0] = button;
		Input.axes["Horizontal"] = horizontal;
		Input.axes["Vertical"] = vertical;
		Engine.Play(seconds);
	}

	// Degrees clockwise from +z, seen from above.
	public static float Heading(Transform transform)
	{
		var forward = transform.TransformDirection(new Vector3(0, 0, 1));
		return (MathF.Atan2(forward.x, forward.z) * 180 / MathF.PI + 360) % 360;
	}
}

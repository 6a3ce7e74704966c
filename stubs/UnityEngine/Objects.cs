// A stand-in for the Unity engine, not Unity: the scene's objects, their components and assets.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Texture : Object
	{
		public int width, height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	public class Font : Object { }

	public class AudioClip : Object { }

	public class Material : Object
	{
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>(), scales = new Dictionary<string, Vector2>();
		public void SetTextureOffset(string propertyName, Vector2 offset) => offsets[propertyName] = offset;
		public void SetTextureScale(string propertyName, Vector2 scale) => scales[propertyName] = scale;
		public Vector2 GetTextureOffset(string propertyName) => offsets.GetValueOrDefault(propertyName);
		public Vector2 GetTextureScale(string propertyName) => scales.GetValueOrDefault(propertyName, new Vector2(1, 1));
	}

	// A new GameObject joins the scene.
	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		// The first component of that type, subclasses included.
		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public static GameObject FindWithTag(string tag) => Engine.objects.Find(o => o.tag == tag);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public Renderer renderer => (Renderer)GetComponent(typeof(Renderer));
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
	}

	public class Transform : Component
	{
		public Vector3 position;
		Quaternion turn = Quaternion.identity;

		// Kept a unit quaternion, whatever a script sets.
		public Quaternion rotation { get => turn; set => turn = value.normalized; }

		// Degrees about the object's own axes.
		public void Rotate(float xAngle, float yAngle, float zAngle) => rotation = turn * Quaternion.Euler(xAngle, yAngle, zAngle);

		public Vector3 TransformDirection(Vector3 direction) => turn * direction;

		// Turns +z towards the target with world up kept up: a heading, then a pitch.
		public void LookAt(Transform target)
		{
			var d = target.position - position;
			var degrees = 180 / MathF.PI;
			rotation = Quaternion.Euler(-MathF.Atan2(d.y, MathF.Sqrt(d.x * d.x + d.z * d.z)) * degrees, MathF.Atan2(d.x, d.z) * degrees, 0);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Collider : Component
	{
		public bool isTrigger;
	}

	// A box centred on its object.
	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);

		internal bool Holds(Vector3 point)
		{
			var c = transform.position;
			return MathF.Abs(point.x - c.x) <= size.x / 2 && MathF.Abs(point.y - c.y) <= size.y / 2 && MathF.Abs(point.z - c.z) <= size.z / 2;
		}
	}

	public class CharacterController : Collider
	{
		// Moves the transform, stopped by a flat ground at y = 0 that stands in for the scene's floor, then
		// tells each trigger box that the position has just entered.
		public void Move(Vector3 motion)
		{
			var from = transform.position;
			var to = from + motion;
			if (to.y < 0) to.y = 0;
			transform.position = to;
			foreach (var o in Engine.objects.ToArray())
				if (o.GetComponent(typeof(BoxCollider)) is BoxCollider box && box.isTrigger && !box.Holds(from) && box.Holds(to))
					Engine.Send(o, "OnTriggerEnter", this);
		}
	}
}

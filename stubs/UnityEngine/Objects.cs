// Stand-in for the Unity engine's scene objects: only the types and members that the scripts of
// src/ and the console start call. It is not the engine; it lets the scripts run in a console.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}
	}

	public class MonoBehaviour : Component
	{
		public Renderer renderer
		{
			get { return (Renderer)GetComponent(typeof(Renderer)); }
		}

		public Camera camera
		{
			get { return (Camera)GetComponent(typeof(Camera)); }
		}
	}

	public class GameObject : Object
	{
		// The objects of the loaded scene and those that outlive a load; Find looks here.
		public static readonly List<GameObject> all = new List<GameObject>();
		public readonly Transform transform;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public Component[] GetComponents(Type type)
		{
			return components.FindAll(type.IsInstanceOfType).ToArray();
		}

		// A name with '/' is a path from a parent down to its child.
		public static GameObject Find(string name)
		{
			return all.Find(o => o.Path() == name || o.Path().EndsWith("/" + name));
		}

		string Path()
		{
			Transform parent = transform.parent;
			return parent == null ? name : parent.gameObject.Path() + "/" + name;
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Transform parent;
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public class Camera : Component
	{
		public float orthographicSize = 5;

		// An orthographic view centred on the camera's own position.
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 eye = gameObject.transform.position;
			float pixels = Screen.height / (2 * orthographicSize);
			return new Vector3(Screen.width / 2f + (position.x - eye.x) * pixels, Screen.height / 2f + (position.y - eye.y) * pixels, position.z - eye.z);
		}
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Material
	{
		public Texture mainTexture;
	}

	public class Texture : Object
	{
	}

	public class MovieTexture : Texture
	{
		public bool loop;
		public float duration;
		bool played;
		float start;

		public bool isPlaying
		{
			get { return played && (loop || Time.time < start + duration); }
		}

		public void Play()
		{
			played = true;
			start = Time.time;
		}
	}

	public class AudioSource : Component
	{
		// Every Play, in order, for the host to tell which sounds started.
		public static readonly List<AudioSource> started = new List<AudioSource>();

		public void Play()
		{
			started.Add(this);
		}
	}

	public class Sprite : Object
	{
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public static class Time
	{
		public static float time;
	}
}

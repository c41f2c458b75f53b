// Stand-in for the Unity engine: only what the scripts and the start call. No sound device, no rendering.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class Component : Object
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component {}

	public class GameObject : Object
	{
		static List<GameObject> scene = new List<GameObject>();
		List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name)
		{
			return scene.Find(g => g.name == name);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		// calls the method on each component that has it, private ones too
		public void SendMessage(string methodName, object value = null)
		{
			// A message that no component takes is silently dropped here, unlike Unity, which logs
			// an error.
			foreach (Component component in components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke(component, value == null ? null : new[] { value });
			}
		}
	}

	public class AudioClip : Object {}

	public class AudioSource : Component
	{
		public float pitch = 1f;
		public AudioClip clip;
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }
	}

	public static class Time
	{
		public static float time;	//the start advances it
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		public static int Range(int min, int max) { return random.Next(min, max); }
	}

	public static class Input
	{
		public static string held;	//the key the start says is held

		public static bool GetKey(string name) { return name == held; }
	}

	public static class Application
	{
		public static bool quit;	//the game asked to quit

		public static void Quit() { quit = true; }
	}
}

// A plain stand-in for the Unity engine, which is not here and is not rebuilt: only the members that src/
// and example/ call, enough for the game's script to run as a console program. It renders and plays nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Component
	{
	}
	
	public class MonoBehaviour : Component
	{
	}
	
	public class Texture
	{
		public string name;
	}
	
	public class GameObject
	{
		private readonly List<Component> components = new List<Component>();
		
		public bool activeSelf { get; private set; } = true;
		
		public void SetActive(bool value)
		{
			activeSelf = value;
		}
		
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			components.Add(component);
			return component;
		}
		
		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}
		
		// The stand-in has no hierarchy, so only the object itself is searched, where Unity looks first.
		public T GetComponentInChildren<T>() where T : Component
		{
			return GetComponent<T>();
		}
	}
	
	/// <summary>
	/// Keeps its ints in one plain file in the working folder, a "key value" line each, written on each change.
	/// </summary>
	public static class PlayerPrefs
	{
		private const string file = "playerprefs.txt";
		
		private static Dictionary<string, int> values;
		
		private static Dictionary<string, int> saved()
		{
			if (values == null)
			{
				values = new Dictionary<string, int>();
				foreach (string line in File.Exists(file) ? File.ReadAllLines(file) : new string[0])
				{
					string[] parts = line.Split(' ');
					values[parts[0]] = int.Parse(parts[1]);
				}
			}
			return values;
		}
		
		private static void write()
		{
			File.WriteAllLines(file, values.Select(pair => pair.Key + " " + pair.Value));
		}
		
		public static int GetInt(string key)
		{
			saved().TryGetValue(key, out int value);
			return value;
		}
		
		public static void SetInt(string key, int value)
		{
			saved()[key] = value;
			write();
		}
		
		public static void DeleteAll()
		{
			saved().Clear();
			write();
		}
	}
	
	public static class Debug
	{
		// The engine's log, not the screen.
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}
	
	public static class Random
	{
		private static readonly System.Random generator = new System.Random();
		
		// The upper bound is excluded.
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}
	
	public static class AudioListener
	{
		public static float volume = 1;
	}
	
	public static class Application
	{
		// Raised by Quit; the example stops reading clicks.
		public static event Action quitting;
		
		public static void Quit()
		{
			quitting?.Invoke();
		}
		
		// No browser opens here: the address is printed.
		public static void OpenURL(string url)
		{
			Console.WriteLine(url);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
	
	public class RawImage : Component
	{
		public Texture texture;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// The scenes live in the example, which hands its scene builder in here.
		public static Action<string> loader;
		
		public static void LoadScene(string sceneName)
		{
			loader(sceneName);
		}
	}
}

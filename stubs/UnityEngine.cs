// Stand-in for the Unity engine, which these machines lack: only the members that src/, the example host and the tests use.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute
	{
	}

	public class GameObject
	{
		public string name;
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class Random
	{
		public static int Range(int minInclusive, int maxExclusive)
		{
			return System.Random.Shared.Next(minInclusive, maxExclusive);
		}
	}

	public static class Application
	{
		/// <summary>
		/// Set by Quit, so that the host can end.
		/// </summary>
		public static bool quitRequested;

		public static void Quit()
		{
			quitRequested = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>
		/// The scene last asked for; the host loads it after the pressed button's handlers have returned.
		/// </summary>
		public static string pendingScene;

		public static void LoadScene(string sceneName)
		{
			pendingScene = sceneName;
		}
	}
}

// Example host: does the Unity engine's part for the scripts in src/. It loads a scene's scripts, and each line read
// from standard input presses one button: the handlers that the button's OnClick calls, in order.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

Host host = new Host();
host.Load("Main Menu");
Console.WriteLine(host.Status());
string line;
while (!Application.quitRequested && (line = Console.ReadLine()) != null)
{
	Console.WriteLine(host.Press(line));
}

public class Host
{
	static readonly Type[] cpuGame = { typeof(ChooseHand), typeof(RandomizerRPSLS), typeof(MainMenu) };
	static readonly Type[] pvpGame = { typeof(ChooseHand), typeof(DetermineWinner), typeof(MainMenu) };

	/// <summary>
	/// Each scene that GoToScene and MainMenu load, with the scripts it holds.
	/// </summary>
	static readonly Dictionary<string, Type[]> scenes = new Dictionary<string, Type[]>
	{
		["Main Menu"] = new[] { typeof(PlayMode), typeof(GoToScene), typeof(QuitGame) },
		["Reglas"] = new[] { typeof(MainMenu) },
		["RPS scene"] = cpuGame,
		["RPSLS scene"] = cpuGame,
		["PVP_RPS scene"] = pvpGame,
		["PVP_RPSLS scene"] = pvpGame,
	};

	public string scene;
	public List<MonoBehaviour> scripts = new List<MonoBehaviour>();
	public List<GameObject> objects = new List<GameObject>();

	public IEnumerable<string> Shown => objects.Where(o => o.activeSelf).Select(o => o.name);

	/// <summary>
	/// Creates the scene's scripts, gives each GameObject field a hidden object named after it, and calls Start.
	/// </summary>
	public void Load(string name)
	{
		scene = name;
		scripts.Clear();
		objects.Clear();
		foreach (Type type in scenes[name])
		{
			MonoBehaviour script = (MonoBehaviour)Activator.CreateInstance(type);
			foreach (FieldInfo field in type.GetFields().Where(f => f.FieldType == typeof(GameObject)))
			{
				GameObject obj = new GameObject(field.Name);
				obj.SetActive(false);
				field.SetValue(script, obj);
				objects.Add(obj);
			}
			type.GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
			scripts.Add(script);
		}
	}

	/// <summary>
	/// Calls the named handlers in order, then loads the scene that LoadScene asked for, if any.
	/// </summary>
	public string Press(string handlers)
	{
		foreach (string handler in handlers.Split(' ', StringSplitOptions.RemoveEmptyEntries))
		{
			(MonoBehaviour script, MethodInfo method) target = scripts.Select(s => (s, Handler(s, handler))).FirstOrDefault(t => t.Item2 != null);
			if (target.method == null)
			{
				Console.WriteLine($"{scene} has no handler {handler}");
				continue;
			}
			target.method.Invoke(target.script, null);
		}
		if (SceneManager.pendingScene != null)
		{
			Load(SceneManager.pendingScene);
			SceneManager.pendingScene = null;
		}
		return Status();
	}

	public string Status()
	{
		return $"[{scene}] {string.Join(" ", Shown)}";
	}

	static MethodInfo Handler(MonoBehaviour script, string name)
	{
		return script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, Type.EmptyTypes);
	}
}

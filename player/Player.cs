/*
 * Drives the game from text commands. Start installs a scene builder, loads the title scene and
 * runs one frame, and each later line is split into words and handled by Do. Every action goes
 * through Run. Run snapshots the progress flags and a description of each live object, runs the
 * action, then has Report print changed flags, destroyed objects and changed descriptions. The
 * static sceneLoaded flag is cleared by Run and set by the scene builder, so Report can tell
 * whether a scene was loaded during the action.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// The host's part: loads the title scene, then takes one command a line (a button press, a wait,
/// a key, the network going off or on), runs frames and prints what changed.
/// </summary>
public static class Player
{
	public const float Frame = 1f / 30f;
	private static bool sceneLoaded;

	public static void Start()
	{
		Engine.SceneBuilder = scene =>
		{
			sceneLoaded = true;
			Scenes.Build(scene);
		};
		SceneManager.LoadScene("title");
		// The title scene is already built by the LoadScene call above, so this first frame
		// reports only what the Start calls change.
		Run(() => Engine.Step(Frame));
	}

	public static void Command(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// A blank line gives no words and runs nothing.
		if (words.Length > 0) Run(() => Do(words));
	}

	private static void Do(string[] words)
	{
		try
		{
			switch (words[0])
			{
				case "wait":
					// Seconds become whole frames: "wait 2.5" gives 2.5 / (1/30) = 75 steps, and a
					// zero or negative time gives none. A missing or unparsable number lands in
					// the catch below.
					for (int i = (int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) / Frame); i > 0; i--) Engine.Step(Frame);
					break;
				case "key":
					Engine.PressKey(Enum.Parse<KeyCode>(words[1]), Frame);
					break;
				case "offline":
				case "online":
					Application.internetReachability = words[0] == "offline"
						? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
					Engine.Step(Frame);
					break;
				default:
					Press(words);
					Engine.Step(Frame);
					break;
			}
		}
		catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
		{
			Console.WriteLine("Cannot do: " + string.Join(" ", words));
		}
	}

	// Runs the action and prints what it changed.
	private static void Run(Action action)
	{
		// This is cleared before the action, so only a load during this action counts.
		sceneLoaded = false;
		bool[] flags = Flags();
		// Objects made during the action are not in this snapshot, so they are never reported.
		Dictionary<GameObject, string[]> objects = Engine.Objects.ToDictionary(go => go, Describe);
		action();
		Report(flags, objects);
	}

	// Calls Class.Method on the loaded component of that class, with the number if one is given.
	private static void Press(string[] words)
	{
		string[] names = words[0].Split('.');
		// Only a Class.Method word can name a button. The type is looked up in the assembly that
		// holds the game scripts, and FindObjectOfType skips inactive objects.
		Type type = names.Length == 2 ? typeof(Moves).Assembly.GetType(names[0]) : null;
		Object component = type == null ? null : Object.FindObjectOfType(type);
		MethodInfo method = type?.GetMethod(names[1], BindingFlags.Public | BindingFlags.Instance);
		if (component == null || method == null)
		{
			Console.WriteLine("No button " + words[0] + " in this scene");
			return;
		}
		ParameterInfo[] parameters = method.GetParameters();
		// Every parameter gets words[1] converted to its type, so "Class.Method 3" passes 3. A
		// method with no parameters ignores any extra words, while one with parameters and no
		// number throws IndexOutOfRangeException, which Do catches.
		object[] args = parameters.Select(p => Convert.ChangeType(words[1], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
		try { method.Invoke(component, args); }
		catch (TargetInvocationException e) { Console.WriteLine("Exception: " + e.InnerException); }
	}

	private static bool[] Flags()
	{
		FlagManager manager = Object.FindObjectOfType(typeof(FlagManager)) as FlagManager;
		return manager == null ? new bool[0] : manager.flags.ToArray();
	}

	private static string[] Describe(GameObject go)
	{
		Image image = go.GetComponent<Image>();
		Text text = go.GetComponent<Text>();
		return new[]
		{
			go.activeSelf ? "shown" : "hidden",
			"moved to " + go.transform.localPosition,
			image == null ? "" : "sprite " + image.sprite?.name,
			image == null ? "" : image.enabled ? "image enabled" : "image disabled",
			text == null ? "" : "text \"" + text.text + "\" size " + text.fontSize,
		};
	}

	private static void Report(bool[] flagsBefore, Dictionary<GameObject, string[]> objectsBefore)
	{
		bool[] flags = Flags();
		// Flags are compared over the shorter array, so nothing is reported while no FlagManager
		// exists before or after the action.
		for (int i = 0; i < Math.Min(flags.Length, flagsBefore.Length); i++)
		{
			if (flags[i] != flagsBefore[i]) Console.WriteLine("flag " + i + (flags[i] ? " set" : " cleared"));
		}
		foreach (KeyValuePair<GameObject, string[]> before in objectsBefore)
		{
			// A scene load destroys the whole old scene: its line says so.
			if (before.Key == null)
			{
				// Without a scene load, a destroyed object is printed under the name it still
				// holds; after a load its line is left out.
				if (!sceneLoaded) Console.WriteLine(before.Key.name + " destroyed");
				continue;
			}
			string[] now = Describe(before.Key);
			for (int i = 0; i < now.Length; i++)
			{
				// Descriptions are compared slot by slot, and a slot left empty for lack of an
				// Image or Text stays empty, so it never prints.
				if (now[i] != before.Value[i]) Console.WriteLine(before.Key.name + " " + now[i]);
			}
		}
	}
}

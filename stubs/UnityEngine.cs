// Stand-in for the Unity engine (UnityEngine): only the members the game's scripts call, plus the
// Engine class through which the host (the player, the tests) runs frames. There is no renderer,
// no sound device and no input device: what would be drawn or heard is printed instead.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static void Destroy(Object obj, float t = 0f)
		{
			Engine.destroys.Add((obj, Time.time + t));
		}

		public static void DontDestroyOnLoad(Object target)
		{
			((target as GameObject) ?? ((Component)target).gameObject).persistent = true;
		}

		public static Object FindObjectOfType(Type type)
		{
			return Engine.Objects.Where(go => go.activeSelf).SelectMany(go => go.components)
				.FirstOrDefault(c => type.IsInstanceOfType(c));
		}

		// As in Unity, a destroyed object compares equal to null.
		public static bool operator ==(Object x, Object y)
		{
			bool xNull = x is null || x.destroyed, yNull = y is null || y.destroyed;
			return xNull || yNull ? xNull && yNull : ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }
	}

	// Every object of this game is a UI object, so each gets a RectTransform.
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool persistent;
		private bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<RectTransform>();
			Engine.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeSelf { get { return active; } }
		/// <summary>
		/// Only the flag changes here; Unity would also call OnEnable or OnDisable on the object's
		/// scripts.
		/// </summary>
		public void SetActive(bool value) { active = value; }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this, name = name };
			components.Add(component);
			// Unity's AddComponent runs Awake at once. Here, a component added while a scene is
			// being built waits until LoadScene runs Awake after the whole build.
			if (Engine.building) Engine.pendingAwake.Add(component);
			else Engine.Call(component, "Awake");
			return component;
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		public static GameObject Find(string name)
		{
			// This matches the whole name only, while Unity's Find also accepts a path of names
			// joined by slashes.
			return Engine.Objects.FirstOrDefault(go => go.active && go.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
	}

	public class RectTransform : Transform { }

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time)
		{
			Engine.StartRoutine(this, InvokeAfter(methodName, time));
		}

		private IEnumerator InvokeAfter(string methodName, float time)
		{
			yield return new WaitForSeconds(time);
			Engine.Call(this, methodName);
		}

		public void StartCoroutine(IEnumerator routine) { Engine.StartRoutine(this, routine); }
	}

	public class YieldInstruction { }

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		/// <summary>
		/// This prints the full float values, where Unity rounds each one to a fixed number of
		/// decimals.
		/// </summary>
		public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z); }
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Print(message.ToString()); }
		public static void LogError(object message) { Engine.Print("Error: " + message); }
		public static void LogFormat(string format, params object[] args) { Engine.Print(string.Format(format, args)); }
	}

	public enum RuntimePlatform { Android, IPhonePlayer, LinuxPlayer }
	public enum SystemLanguage { English, Japanese, Korean }
	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		// The stand-in plays an Android phone; the host may set these as a device would report them.
		public static RuntimePlatform platform = RuntimePlatform.Android;
		public static SystemLanguage systemLanguage = Language(Environment.GetEnvironmentVariable("LANG"));
		public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		public static string persistentDataPath = Path.Combine(
			Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), "RoomEscape");

		private static SystemLanguage Language(string lang)
		{
			lang = lang ?? "";
			return lang.StartsWith("ja") ? SystemLanguage.Japanese
				: lang.StartsWith("ko") ? SystemLanguage.Korean : SystemLanguage.English;
		}

		public static void OpenURL(string url) { Engine.Print("OpenURL " + url); }

		public static void Quit()
		{
			Engine.Print("Application.Quit");
			Engine.QuitRequested = true;
		}
	}

	public enum KeyCode { None, Escape, Return, Space }

	public static class Input
	{
		/// <summary>
		/// This is true only during the single frame a PressKey call runs, not for real device
		/// input as in Unity.
		/// </summary>
		public static bool GetKeyDown(KeyCode key) { return key == Engine.keyDown; }
	}

	// Kept as "key=value" lines in a file under persistentDataPath, so values outlive the program.
	public static class PlayerPrefs
	{
		private static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		private static Dictionary<string, int> Read()
		{
			if (!File.Exists(FilePath)) return new Dictionary<string, int>();
			return File.ReadAllLines(FilePath).Select(line => line.Split('='))
				.ToDictionary(pair => pair[0], pair => int.Parse(pair[1]));
		}

		public static int GetInt(string key)
		{
			int value;
			return Read().TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			Dictionary<string, int> values = Read();
			values[key] = value;
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllLines(FilePath, values.Select(pair => pair.Key + "=" + pair.Value));
		}
	}

	public class AudioClip : Object { }

	public class Sprite : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Engine.Print(name + " plays " + clip.name);
		}

		public void Stop()
		{
			isPlaying = false;
			Engine.Print(name + " stops " + clip.name);
		}

		public void PlayOneShot(AudioClip clip) { Engine.Print(name + " plays " + clip.name); }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class MultilineAttribute : Attribute
	{
		public MultilineAttribute(int lines) { }
	}

	public static class ScreenCapture
	{
		// A blank 1x1 PNG stands in for the picture, as there is no renderer.
		private static readonly byte[] BlankPng = Convert.FromBase64String(
			"iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg==");

		public static void CaptureScreenshot(string filename)
		{
			Directory.CreateDirectory(Application.persistentDataPath);
			File.WriteAllBytes(Path.Combine(Application.persistentDataPath, filename), BlankPng);
			Engine.Print("Screenshot " + filename);
		}
	}

	/// <summary>
	/// The host's side of the stand-in: it builds scenes, presses keys and runs frames.
	/// </summary>
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<(Object obj, float at)> destroys = new List<(Object, float)>();
		internal static readonly List<Component> pendingAwake = new List<Component>();
		private static readonly List<Routine> routines = new List<Routine>();
		internal static bool building;
		internal static KeyCode keyDown;
		private static int frame;

		/// <summary>Builds the named scene's objects; set by the host, called by SceneManager.LoadScene.</summary>
		public static Action<string> SceneBuilder;
		public static bool QuitRequested { get; internal set; }

		/// <summary>The objects of the loaded scenes that are not destroyed.</summary>
		public static IEnumerable<GameObject> Objects { get { return objects.Where(go => !go.destroyed).ToList(); } }

		public static void Print(string line) { Console.WriteLine(line); }

		/// <summary>Destroys every object and forgets all state, as a fresh start of the program.</summary>
		public static void Reset()
		{
			foreach (GameObject go in objects) Remove(go);
			objects.Clear();
			destroys.Clear();
			pendingAwake.Clear();
			routines.Clear();
			Time.time = 0f;
			QuitRequested = false;
		}

		/// <summary>Holds a key down for one frame.</summary>
		public static void PressKey(KeyCode key, float deltaTime)
		{
			keyDown = key;
			Step(deltaTime);
			keyDown = KeyCode.None;
		}

		/// <summary>One frame: game time moves on, then Start, Update, coroutines, Invokes, tweens and destroys run.</summary>
		public static void Step(float deltaTime)
		{
			frame++;
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			List<MonoBehaviour> live = objects.Where(go => go.activeSelf && !go.destroyed)
				.SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();
			foreach (MonoBehaviour mb in live.Where(mb => !mb.started))
			{
				if (mb.destroyed || !mb.enabled) continue;
				mb.started = true;
				Call(mb, "Start");
			}
			foreach (MonoBehaviour mb in live.Where(mb => mb.started && mb.enabled && !mb.destroyed)) Call(mb, "Update");
			RunRoutines(false);
			RunRoutines(true);
			foreach (var due in destroys.Where(d => d.at <= Time.time).ToList())
			{
				destroys.Remove(due);
				Remove(due.obj);
			}
		}

		internal static void LoadScene(string sceneName)
		{
			// The load is finished before this returns: old objects are gone, and new ones are
			// built and awakened at once. Unity's LoadScene completes only in the next frame.
			foreach (GameObject go in objects.Where(go => !go.persistent)) Remove(go);
			objects.RemoveAll(go => go.destroyed);
			building = true;
			SceneBuilder(sceneName);
			building = false;
			List<Component> awake = pendingAwake.ToList();
			pendingAwake.Clear();
			foreach (Component component in awake.Where(c => !c.destroyed)) Call(component, "Awake");
			Print("Scene " + sceneName + " loaded");
		}

		private static void Remove(Object obj)
		{
			GameObject go = obj as GameObject;
			if (go != null) foreach (Component component in go.components) component.destroyed = true;
			else if (obj is Component) ((Component)obj).gameObject.components.Remove((Component)obj);
			obj.destroyed = true;
		}

		/// <summary>Calls a method of the component by name, as Unity calls Start, Update and Invoke.</summary>
		internal static void Call(Object target, string methodName)
		{
			MethodInfo method = target.GetType().GetMethod(methodName,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method == null) return;
			try { method.Invoke(target, null); }
			catch (TargetInvocationException e) { Print("Exception: " + e.InnerException); }
		}

		private sealed class Routine
		{
			public Object owner;
			public IEnumerator body;
			public int wakeFrame;
			public float wakeTime;
			public bool atEndOfFrame;
		}

		/// <summary>Runs a coroutine up to its first yield; it stops when its owner is destroyed.</summary>
		internal static void StartRoutine(Object owner, IEnumerator body)
		{
			Routine routine = new Routine { owner = owner, body = body };
			if (Advance(routine)) routines.Add(routine);
		}

		private static void RunRoutines(bool endOfFrame)
		{
			foreach (Routine routine in routines.ToList())
			{
				// A routine stops only when its owner is destroyed, whereas Unity also stops an
				// object's coroutines when that object is deactivated.
				if (routine.owner.destroyed) routines.Remove(routine);
				else if (routine.atEndOfFrame == endOfFrame && routine.wakeFrame <= frame && routine.wakeTime <= Time.time
				         && !Advance(routine)) routines.Remove(routine);
			}
		}

		private static bool Advance(Routine routine)
		{
			try
			{
				if (!routine.body.MoveNext()) return false;
			}
			catch (Exception e)
			{
				Print("Exception: " + e);
				return false;
			}
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.atEndOfFrame = routine.body.Current is WaitForEndOfFrame;
			routine.wakeFrame = routine.atEndOfFrame ? frame : frame + 1;
			routine.wakeTime = wait == null ? 0f : Time.time + wait.seconds;
			return true;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) { Engine.LoadScene(sceneName); }
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Sprite sprite;
	}

	public class Text : Behaviour
	{
		public string text;
		public int fontSize = 14;
	}

	public class Slider : Behaviour
	{
		public float value;
	}
}

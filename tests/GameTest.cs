using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the player does, on a fresh engine and save folder, with what the stand-ins
/// print captured.
/// </summary>
public abstract class GameTest : IDisposable
{
	private readonly StringWriter output = new StringWriter();
	private readonly TextWriter console = Console.Out;
	protected readonly string saveFolder = Path.Combine(Path.GetTempPath(), "roomescape-" + Guid.NewGuid());

	protected GameTest()
	{
		Application.persistentDataPath = saveFolder;
		Application.platform = RuntimePlatform.Android;
		Application.systemLanguage = SystemLanguage.English;
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Console.SetOut(output);
		Restart();
	}

	public void Dispose()
	{
		Console.SetOut(console);
		if (Directory.Exists(saveFolder)) Directory.Delete(saveFolder, true);
	}

	/// <summary>Ends the program and starts it again on the same save folder.</summary>
	protected void Restart()
	{
		Engine.Reset();
		Player.Start();
	}

	/// <summary>Types the commands into the player; returns the lines they printed.</summary>
	protected string[] Play(params string[] commands)
	{
		output.GetStringBuilder().Clear();
		foreach (string command in commands) Player.Command(command);
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	/// <summary>New game, then the room scene once the fade is over.</summary>
	protected void EnterRoom()
	{
		Play("MovesTitle.NewScene", "wait 2.5");
	}

	/// <summary>Goes from the title to the scene: room1 by a new game, ending1 by its ending.</summary>
	protected void GoTo(string scene)
	{
		if (scene != "title") EnterRoom();
		if (scene == "ending1") Play("Moves.GameEnding1", "wait 3.5");
	}

	protected static bool[] Flags { get { return FlagManager.Instance.flags; } }

	protected static float X(string name) { return GameObject.Find(name).transform.localPosition.x; }

	protected static bool Shown(string name) { return GameObject.Find(name) != null; }
}

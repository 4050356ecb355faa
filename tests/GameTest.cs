using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the program as the README does, with empty saved values and the given
/// language, and drives it with the person's commands.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected const string Start = "click GameController.TocaParaEmpezar";
	readonly TextWriter console = Console.Out;
	protected readonly StringWriter Output = new StringWriter();
	protected readonly string Prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");

	protected GameTest()
	{
		Environment.SetEnvironmentVariable("LC_ALL", null);
		Environment.SetEnvironmentVariable("LANG", "en_US.UTF-8");
		Console.SetOut(Output);
	}

	/// <summary>Starts the program and waits past the splash into GameScene.</summary>
	protected void StartGame(Action savedBefore = null)
	{
		Host.Start(Prefs);
		savedBefore?.Invoke();
		Run("wait 3");
		Assert.Equal("GameScene", Engine.CurrentScene);
	}

	protected void Run(params string[] commands)
	{
		foreach (string c in commands) Host.Execute(c);
	}

	/// <summary>The number of times the named sound started since it was last counted.</summary>
	protected int Plays(string clip)
	{
		string[] lines = Output.ToString().Split('\n');
		Func<string, bool> plays = l => l.StartsWith("sound: ") && (clip == "" || l.TrimEnd().EndsWith(" plays " + clip));
		Output.GetStringBuilder().Clear().Append(string.Join("\n", lines.Where(l => !plays(l))));
		return lines.Count(plays);
	}

	protected string Said()
	{
		string text = Output.ToString();
		Output.GetStringBuilder().Clear();
		return text;
	}

	protected static GameObject Obj(string name) { return Host.Resolve(name); }
	protected static T Get<T>(string name) { return Obj(name).GetComponent<T>(); }
	protected static int Int(string key) { return PlayerPrefs.GetInt(key); }

	public void Dispose()
	{
		Console.SetOut(console);
		File.Delete(Prefs);
		Assert.Empty(Engine.Errors);
	}
}

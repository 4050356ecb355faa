// The program's start: loads the splash scene, then reads a person's commands, one a line, and
// hands them to the game as taps, button clicks, typing and contacts between frames of 1/60 s.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Hosts the game for a console: each command runs one or more frames of FrameTime, and whatever
/// the game prints during those frames appears between the commands.
/// </summary>
public static class Host
{
	/// <summary>
	/// Every command that changes the game ends with at least one frame of this length, so the
	/// game's scripts react before the next command is read.
	/// </summary>
	public const float FrameTime = 1f / 60f;

	public static void Start(string prefsFile)
	{
		// Scenes.Register fills Engine.Scenes with the builders, Scenes.First among them, so it
		// has to run before Load names that scene.
		Engine.Reset();
		PlayerPrefs.Open(prefsFile);
		Scenes.Register();
		Engine.Load(Scenes.First);
	}

	/// <summary>Runs one command; false once the person quits.</summary>
	public static bool Execute(string line)
	{
		// The line splits into at most two words, the command and the rest, so "set InputCor 3 4"
		// gives "set" and "InputCor 3 4", and a blank line gives no words and does nothing.
		string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		string rest = words.Length > 1 ? words[1].Trim() : "";
		// A bad number gives a FormatException. A game method that throws inside Click's Invoke
		// comes wrapped in a TargetInvocationException, so its inner message is printed. Any other
		// exception leaves Execute.
		try
		{
			switch (words.Length == 0 ? "" : words[0])
			{
				case "": break;
				case "tap": Engine.Frame(FrameTime, true); break;
				// The invariant culture makes "0.5" parse the same way under any system locale.
				case "wait": Wait(float.Parse(rest, CultureInfo.InvariantCulture)); break;
				case "click": Click(rest); break;
				case "set": Set(rest); break;
				case "touch": Touch(rest); break;
				// Close does nothing unless the interstitial is showing, but one frame runs either
				// way.
				case "closead": EasyGoogleMobileAds.GetInterstitialManager().GetInterstitial().Close(); Engine.Frame(FrameTime); break;
				case "show": if (rest == "") ShowTexts(); else Show(rest); break;
				case "quit": return false;
				default: Console.WriteLine("unknown command: " + words[0]); break;
			}
		}
		catch (Exception e) when (e is FormatException || e is TargetInvocationException)
		{
			Console.WriteLine("error: " + (e.InnerException ?? e).Message);
		}
		return true;
	}

	public static void Wait(float seconds)
	{
		// Seconds round to whole frames: 0.5 s gives 30 frames, and 0.005 s or a negative time
		// gives none.
		for (int i = (int)Math.Round(seconds / FrameTime); i > 0; i--) Engine.Frame(FrameTime);
	}

	static void Click(string rest)
	{
		// The expected form is "Type.Method [argument]", for example "click
		// GameController.Resucitar". The type is found by its simple name among the game's types,
		// and the target is the first active scene object that carries it.
		string[] parts = rest.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		string[] name = parts.Length == 0 ? new string[0] : parts[0].Split('.');
		Type type = name.Length == 2 ? typeof(GameController).Assembly.GetTypes().FirstOrDefault(t => t.Name == name[0]) : null;
		MonoBehaviour target = type == null ? null : Engine.SceneObjects.Where(g => g.activeInHierarchy).Select(g => (MonoBehaviour)g.GetComponent(type)).FirstOrDefault(c => c != null);
		MethodInfo method = type?.GetMethod(name[1], BindingFlags.Instance | BindingFlags.Public);
		// With nothing after click, parts is empty, FirstOrDefault gives null, and only "no button
		// " is printed.
		if (target == null || method == null) { Console.WriteLine("no button " + parts.FirstOrDefault()); return; }
		object[] args = null;
		// A one-parameter method gets either the GameObject that Resolve finds by name or an int
		// parsed from the argument. Other methods get no arguments.
		if (method.GetParameters().Length == 1)
		{
			string arg = parts.Length > 1 ? parts[1] : "";
			if (method.GetParameters()[0].ParameterType == typeof(GameObject))
			{
				GameObject g = Resolve(arg);
				if (g == null) return;
				args = new object[] { g };
			}
			else args = new object[] { int.Parse(arg) };
		}
		method.Invoke(target, args);
		Engine.Frame(FrameTime);
	}

	static void Set(string rest)
	{
		// Only the first space splits, so the value may hold spaces. An InputField is checked
		// before a Slider.
		string[] parts = rest.Split(' ', 2);
		GameObject g = Resolve(parts[0]);
		if (g == null) return;
		string value = parts.Length > 1 ? parts[1] : "";
		if (g.GetComponent<InputField>() != null) g.GetComponent<InputField>().text = value;
		else if (g.GetComponent<Slider>() != null) g.GetComponent<Slider>().value = float.Parse(value, CultureInfo.InvariantCulture);
		else { Console.WriteLine(parts[0] + " is neither a field nor a slider"); return; }
		Engine.Frame(FrameTime);
	}

	static void Touch(string rest)
	{
		string[] parts = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// b is only resolved when a was found. Resolve prints its own line for a missing or
		// ambiguous name, so this method adds a line only when the count of names is wrong.
		GameObject a = parts.Length == 2 ? Resolve(parts[0]) : null, b = a == null ? null : Resolve(parts[1]);
		if (b == null) { if (parts.Length != 2) Console.WriteLine("touch takes two names"); return; }
		Engine.Touch(a, b);
		Engine.Frame(FrameTime);
	}

	static string PathOf(GameObject g)
	{
		// Builds the path from the root down, for example "Canvas/Tienda/PanelCompra/Si".
		return g.transform.parent == null ? g.name : PathOf(g.transform.parent.gameObject) + "/" + g.name;
	}

	/// <summary>The scene's object of that name or path, active or not; one line when none or several.</summary>
	public static GameObject Resolve(string name)
	{
		// A name matches a whole path or a suffix that starts after a "/", so "i" does not match
		// "Si". "Si" exists under all four purchase panels and lists them, so a longer suffix such
		// as "PanelCompra2/Si" is needed.
		GameObject[] found = Engine.SceneObjects.Where(g => PathOf(g) == name || PathOf(g).EndsWith("/" + name)).ToArray();
		if (found.Length == 1) return found[0];
		Console.WriteLine(found.Length == 0 ? "no object " + name : name + " is one of: " + string.Join(", ", found.Select(PathOf)));
		return null;
	}

	static void ShowTexts()
	{
		foreach (GameObject g in Engine.SceneObjects.Where(g => g.activeInHierarchy))
		{
			Text text = g.GetComponent<Text>();
			// Only active objects with non-empty text are printed.
			if (text != null && text.text != "") Console.WriteLine(PathOf(g) + ": " + text.text);
		}
	}

	static void Show(string name)
	{
		GameObject g = Resolve(name);
		if (g == null) return;
		Console.WriteLine(PathOf(g) + ": active " + g.activeInHierarchy + ", position " + g.transform.position);
		foreach (Component c in g.GetComponents<Component>())
		{
			string state =
				c is Text t ? "\"" + t.text + "\"" :
				c is Image i ? (i.sprite == null ? "no sprite" : i.sprite.name) + ", color " + i.color :
				c is SpriteRenderer s ? (s.sprite == null ? "no sprite" : s.sprite.name) + (s.enabled ? ", shown" : ", hidden") :
				c is Animator a ? (a.enabled ? "" : "off ") + string.Join(" ", a.Values) :
				c is AudioSource au ? (au.clip == null ? "" : au.clip.name) + (au.isPlaying ? " playing" : " stopped") + (au.mute ? " muted" : "") + " volume " + au.volume :
				c is Rigidbody2D r ? "velocity " + r.velocity :
				c is Slider sl ? "value " + sl.value :
				c is InputField f ? "\"" + f.text + "\"" : null;
			// Component types without a case above give null and are left out.
			if (state != null) Console.WriteLine("  " + c.GetType().Name + ": " + state);
		}
	}
}

public static class Program
{
	public static void Main(string[] args)
	{
		// Without an argument, the prefs go to runner-game/playerprefs.json under the user's local
		// application data folder.
		string prefs = args.Length > 0 ? args[0] : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "runner-game", "playerprefs.json");
		Host.Start(prefs);
		// The splash plays out on its own before the person's first command.
		while (Engine.CurrentScene == Scenes.First) Engine.Frame(Host.FrameTime);
		Console.WriteLine("scene " + Engine.CurrentScene);
		string line;
		// The loop stops at the end of input or at quit, and in both cases the prefs are saved
		// after it.
		while ((line = Console.ReadLine()) != null && Host.Execute(line)) { }
		PlayerPrefs.Save();
	}
}

/*
 * Runs the game without a window: reads the command-line options in pairs, builds the chosen scene
 * through Engine.LoadScene, then steps the engine one frame at a time. When the scripts ask for a
 * level load, Engine calls back into Engine.levelLoader, which hands it to Scenes.Load. Once per
 * simulated second it prints the screen's text, the play state read by reflection from the
 * scripts' public fields, and the log lines added since the last print. The loop stops early once
 * Scenes.tournamentOver is set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Does the host's part: lays out the chosen scene, drives the engine stand-in's frame loop and
/// prints, per simulated second, what the screen shows (GUI labels and buttons, GUIText texts),
/// the engine log and each level load.
/// </summary>
public static class Program
{
	/// <summary>
	/// Printed to standard error, with exit code 2, for an unknown option or an unknown scene name.
	/// </summary>
	const string usage = "options: --scene title|match|team1|navmesh|mobile  --timer mitemps..|--board SGUI..  --seconds N  --seed N  --axis Name=value[@seconds]  --mouse x,y  --click seconds:x,y";

	public static int Main(string[] args)
	{
		// Makes float.Parse and the printed numbers use '.' as the decimal separator on any
		// machine.
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		string scene = "title";
		float seconds = 30;
		float clickAt = -1;
		Vector3 clickPoint = default;
		List<(string name, float value, float from)> axes = new List<(string, float, float)>();
		// Options are read as name-value pairs, so a last option that has no value is skipped.
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			string v = args[i + 1];
			switch (args[i])
			{
				case "--scene": scene = v; break;
				case "--timer": Scenes.timer = v; break;
				// Clearing the timer makes this a single match. A later --timer sets it again, so
				// the order of the options matters.
				case "--board": Scenes.board = v; Scenes.timer = null; break;
				case "--seconds": seconds = float.Parse(v); break;
				case "--seed": UnityEngine.Random.InitState(int.Parse(v)); break;
				// For example, "Horizontal=0.5@3" gives name Horizontal, value 0.5, from 3
				// seconds. Without '@' the axis applies from time 0.
				case "--axis": axes.Add((v.Split('=')[0], float.Parse(v.Split('=')[1].Split('@')[0]), v.Contains('@') ? float.Parse(v.Split('@')[1]) : 0)); break;
				case "--mouse": Input.mousePosition = Point(v); break;
				// For example, "2:100,50" clicks at (100, 50) once the clock reaches 2 seconds.
				case "--click": clickAt = float.Parse(v.Split(':')[0]); clickPoint = Point(v.Split(':')[1]); break;
				default: Console.Error.WriteLine(usage); return 2;
			}
		}
		Engine.levelLoader = level =>
		{
			Scenes.Load(level);
			Console.WriteLine(Scenes.tournamentOver ? "tournament over" : $"level {level} loaded: {Describe()}");
			if (Scenes.timer != null && level == 1) Console.WriteLine("points: " + Points());
		};
		// With no --board, First picks the tournament whose timer matches. If --timer names no
		// tournament, First throws.
		Action build = scene switch
		{
			"title" => Scenes.Title,
			"match" => () => Scenes.Match(Scenes.board ?? Scenes.tournaments.First(t => t.timer == Scenes.timer).boards[0], Scenes.timer),
			"team1" => Scenes.Team1Match,
			"navmesh" => () => Scenes.Navmesh(typeof(SoccerTeam).Assembly),
			"mobile" => Scenes.Mobile,
			_ => null,
		};
		if (build == null) { Console.Error.WriteLine(usage); return 2; }
		Engine.LoadScene(build, scene == "title" ? 0 : 1);
		Console.WriteLine($"scene {scene} loaded: {Describe()}");
		// For 30 seconds at a 0.02 step this gives 1500 frames and 50 per second. Rounding keeps
		// 1/0.02 from truncating to 49.
		int frames = (int)Math.Round(seconds / Engine.step), perSecond = (int)Math.Round(1 / Engine.step), logged = 0;
		for (int f = 1; f <= frames && !Scenes.tournamentOver; f++)
		{
			// Engine.Step advances Time.time before the scripts run, so the time the coming frame
			// will see is Time.time + step. Setting clickAt to -1 makes the click fire once.
			if (clickAt >= 0 && Time.time + Engine.step >= clickAt) { Engine.click = clickPoint; clickAt = -1; }
			foreach ((string name, float value, float from) in axes)
				if (Time.time + Engine.step >= from) Engine.SetAxis(name, value);
			Engine.Step();
			// Also prints the frame in which the tournament ends, because the loop stops right
			// after it.
			if (f % perSecond != 0 && !Scenes.tournamentOver) continue;
			Console.WriteLine($"[{Time.time,7:F2}] {Screen()}");
			if (GameObject.FindWithTag("SoccerBall")) Console.WriteLine("  play: " + State());
			// Only lines added since the last print are shown, and repeats are merged, for example
			// "(x3)".
			foreach (var line in Engine.log.Skip(logged).GroupBy(l => l))
				Console.WriteLine("  log: " + line.Key + (line.Count() > 1 ? $" (x{line.Count()})" : ""));
			logged = Engine.log.Count;
		}
		return 0;
	}

	/// <summary>The labels and buttons drawn in the last frame, then each GUIText's text.</summary>
	public static string Screen()
	{
		IEnumerable<string> gui = Engine.drawn.Where(d => d.text != "").Select(d => d.kind + " " + d.text);
		IEnumerable<string> texts = Engine.objects.Where(o => o.active).Select(o => (o.name, text: o.GetComponent<GUIText>()))
			.Where(t => t.text != null).Select(t => t.name + "=" + t.text.text);
		return string.Join(" | ", gui.Concat(texts));
	}

	/// <summary>The ball, its owner and the teams' state, read from the scripts' fields, and where the arrow faces.</summary>
	public static string State()
	{
		GameObject ball = GameObject.FindWithTag("SoccerBall");
		// Field returns the first non-null value, and the implicit bool conversion turns a null
		// owner into "none".
		Component owner = Field(ball, "myOwner") as Component;
		List<string> parts = new List<string> { $"ball {ball.transform.position} owner {(owner ? owner.name : "none")}" };
		foreach (string tag in new[] { "BlueTeam", "RedTeam" })
		{
			GameObject team = GameObject.FindWithTag(tag);
			// Both spellings are tried, so whichever one the team script declares is shown. A
			// field that is missing or null is left out.
			parts.Add(tag + ":" + string.Concat(new[] { "hasTheBall", "hastheball", "isAttacking", "prepareForKickOff" }
				.Select(f => (f, value: Field(team, f))).Where(v => v.value != null).Select(v => $" {v.f}={v.value}")));
		}
		// Only child objects (the players) whose field holds true are listed.
		string[] carriers = Engine.objects.Where(o => o.transform.parent && Field(o, "hastheball") is true).Select(o => o.name).ToArray();
		if (carriers.Length > 0) parts.Add("hastheball: " + string.Join(" ", carriers));
		GameObject arrow = GameObject.Find("Arrow");
		// The y component is dropped, so the printed direction is the horizontal one.
		if (arrow) parts.Add("arrow faces " + new Vector3(arrow.transform.forward.x, 0, arrow.transform.forward.z).normalized);
		GameObject walker = GameObject.Find("Joystick walker");
		if (walker) parts.Add("walker " + walker.transform.position);
		return string.Join(" | ", parts);
	}

	/// <summary>
	/// GetField with no binding flags finds only public fields. The first script with a non-null
	/// value wins, and null means none had one.
	/// </summary>
	static object Field(GameObject o, string name) => o.GetComponents(typeof(MonoBehaviour))
		.Select(b => b.GetType().GetField(name)?.GetValue(b)).FirstOrDefault(v => v != null);

	/// <summary>
	/// Only root objects are kept, and only those that carry scripts, since Scripts returns ""
	/// otherwise.
	/// </summary>
	static string Describe() => string.Join(", ", Engine.objects.Where(o => o.transform.parent == null)
		.Select(o => o.name + Scripts(o)).Where(s => s.Contains('(')));

	static string Scripts(GameObject o)
	{
		string[] names = o.GetComponents(typeof(MonoBehaviour)).Select(b => b.GetType().Name).ToArray();
		return names.Length == 0 ? "" : "(" + string.Join(" ", names) + ")";
	}

	static string Points()
	{
		// Reads the timer's static round counter and every public static field whose name starts
		// with "point". For example, pointA prints as A=value.
		Type t = typeof(SoccerTeam).Assembly.GetType(Scenes.timer);
		return "round " + t.GetField("matchtermine").GetValue(null) + ": " + string.Join(" ",
			t.GetFields().Where(f => f.IsStatic && f.Name.StartsWith("point")).Select(f => f.Name.Substring(5) + "=" + f.GetValue(null)));
	}

	/// <summary>
	/// Parses "x,y" into (x, y, 0).
	/// </summary>
	static Vector3 Point(string xy) => new Vector3(float.Parse(xy.Split(',')[0]), float.Parse(xy.Split(',')[1]), 0);
}

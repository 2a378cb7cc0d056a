extern alias mobile;
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// Lays out the game's scenes in code with the real script classes, as the scene files would:
/// objects, tags, layers, parents, components and inspector fields. Art is blank placeholders.
/// The pitch runs from x -10 to 45 and z -30 to 30 (the bounds that limit keeps); the blue team
/// defends the goal at x -10 ("goalA"), the red team the one at x 45 ("goalB").
/// </summary>
public static class Scenes
{
	public static readonly Vector3 centre = new Vector3(17.5f, 0, 0);

	/// <summary>Each tournament's timer and the boards it reads in rounds 1 to 5.</summary>
	public static readonly (string timer, string[] boards)[] tournaments =
	{
		("mitemps", new[] { "SGUI", "SGUI1", "SGUI2", "SGUI3", "SGUI4" }),
		("mitemps1", Round("SGUI2_")), ("mitemps2", Round("SGUI3_")), ("mitemps3", Round("SGUI4_")),
		("mitemps4", Round("SGUI5_")), ("mitemps5", Round("SGUI6_")), ("mitemps10", Round("SGUI11_")), ("mitemps12", Round("SGUI13_")),
	};

	/// <summary>Spots for ten players, as depth from the centre line toward the own goal, and width.</summary>
	static readonly (float depth, float z)[] formation =
	{
		(25, -12), (25, 0), (25, 12), (18, -18), (18, -6), (18, 6), (18, 18), (10, -10), (10, 10), (6, 3),
	};

	static readonly Assembly full = typeof(SoccerTeam).Assembly;

	static string[] Round(string prefix) => Enumerable.Range(2, 5).Select(i => prefix + i).ToArray();

	/// <summary>The tournament's timer (null for a single match), and the board of a single match.</summary>
	public static string timer = "mitemps", board;
	/// <summary>Set when the timer ends its fifth round.</summary>
	public static bool tournamentOver;

	/// <summary>Engine.levelLoader of the full game: level 0 is the title, level 1 the round's match.</summary>
	public static void Load(int level)
	{
		if (level == 0) { Engine.LoadScene(Title, 0); return; }
		int round = timer == null ? 0 : (int)full.GetType(timer).GetField("matchtermine").GetValue(null);
		if (timer != null && round >= 5) { tournamentOver = true; return; }
		Engine.LoadScene(() => Match(timer == null ? board : tournaments.First(t => t.timer == timer).boards[round], timer), 1);
	}

	/// <summary>Level 0: the title screen, a button that starts the match.</summary>
	public static void Title()
	{
		Camera();
		GameObject.Find("Main Camera").AddComponent<intro>().btnTexture = new Texture("title");
	}

	/// <summary>Level 1: computer against computer, with the round's board, goal triggers and timer.</summary>
	public static void Match(string boardName, string timerName)
	{
		GameObject cam = Camera();
		Board(cam, boardName ?? "SGUI");
		if (timerName != null) cam.AddComponent(full.GetType(timerName));
		Transform goalA = Goal("goalA", -11), goalB = Goal("goalB", 46);
		Teams(typeof(SoccerTeam), goalA, goalB);
		GameObject ball = Ball();
		ball.AddComponent<BallBehavior>();
		string trigger = "goalTrigger" + (boardName ?? "SGUI").Substring(4);
		foreach ((Transform goal, string team) in new[] { (goalA, "TeamA"), (goalB, "TeamB") })
		{
			Component t = goal.gameObject.AddComponent(full.GetType(trigger));
			Set(t, "goalTeam", team);
			if (t.GetType().GetField("btnTexture") != null) Set(t, "btnTexture", new Texture("goal"));
		}
		foreach (int side in new[] { -1, 1 })
			Zone("Touchline " + side, new Vector3(centre.x, 2, 32 * side), new Vector3(60, 4, 4)).AddComponent<FreeKickTrigger>();
		score s = ball.AddComponent<score>();
		ball.AddComponent<AudioSource>();
		s.teamA = Text("Score A (older)");
		s.teamB = Text("Score B (older)");
		s.timerGUI = Text("Timer (older)");
		s.butGUI = Text("Goal banner").gameObject;
		s.butGUI.active = false;
		new GameObject("Arrow").AddComponent<LookAtMouse>().transform.position = centre;
	}

	/// <summary>A match of two computer teams run by SoccerTeam1, without the goal triggers (they write SoccerTeam).</summary>
	public static void Team1Match()
	{
		Board(Camera(), "SGUI");
		(Component blue, Component red) = Teams(typeof(SoccerTeam1), Goal("goalA", -11), Goal("goalB", 46));
		Ball().AddComponent<BallBehavior>();
		((SoccerTeam1)blue).playersEnnemi = ((SoccerTeam1)red).players;
		((SoccerTeam1)red).playersEnnemi = ((SoccerTeam1)blue).players;
	}

	/// <summary>
	/// The human side (RedTeam, ThirdPersonController1 on each player) against the computer's
	/// navmesh side (BlueTeam, aiplayer on the team object and on each player), for the full game
	/// or the mobile version. The red centre forward stands at the ball for kick-off.
	/// </summary>
	public static void Navmesh(Assembly part)
	{
		Camera();
		Transform goalA = Goal("goalA", -11), goalB = Goal("goalB", 46);
		GameObject blue = new GameObject("BlueTeam") { tag = "BlueTeam" }, red = new GameObject("RedTeam") { tag = "RedTeam" };
		blue.transform.rotation = Quaternion.LookRotation(Vector3.right);
		GameObject[] ai = Players(blue, "Blue", -1, p => p.AddComponent<NavMeshAgent>());
		GameObject[] human = Players(red, "Red", 1, p => { p.AddComponent<NavMeshAgent>(); p.AddComponent<CharacterController>().center = new Vector3(0, 1, 0); });
		human[9].transform.position = centre + new Vector3(0.9f, 0, 0);
		GameObject ball = Ball();
		ball.AddComponent(part.GetType("BallBehavior"));
		Transform[] redDefend = Spots("Red defend", 1, 0), redAttack = Spots("Red attack", 1, -14);
		Transform[] blueDefend = Spots("Blue defend", -1, 0), blueAttack = Spots("Blue attack", -1, -14);
		foreach (GameObject o in ai.Prepend(blue))
		{
			Component a = o.AddComponent(part.GetType("aiplayer"));
			o.AddComponent<Animation>();
			o.AddComponent<AudioSource>();
			Set(a, "playerAi", ai);
			Set(a, "balle", ball.transform);
			Set(a, "goalA", goalB);
			for (int i = 0; i < 10; i++)
			{
				Set(a, "player" + (i + 1), human[i].transform);
				Set(a, "defense" + (i + 1), blueDefend[i]);
				Set(a, "attaq" + (i + 1), blueAttack[i]);
			}
			if (o != blue) Set(a, "agent" + (Array.IndexOf(ai, o) + 1), o.GetComponent<NavMeshAgent>());
		}
		for (int i = 0; i < 10; i++)
		{
			Component c = human[i].AddComponent(part.GetType("ThirdPersonController1"));
			human[i].AddComponent<Animation>();
			human[i].AddComponent<AudioSource>();
			Set(c, "playerA", human.Select(h => h.transform).ToArray());
			Set(c, "targetGoal", goalA);
			Set(c, "kickSpeed", 30);
			Set(c, "agent" + (i + 1), human[i].GetComponent<NavMeshAgent>());
			for (int j = 0; j < 10; j++)
			{
				Set(c, "target" + (j + 1), redAttack[j]);
				Set(c, "target" + (j + 11), redDefend[j]);
			}
		}
	}

	/// <summary>The mobile version's scene: the navmesh match, plus the joystick's example character.</summary>
	public static void Mobile()
	{
		Navmesh(typeof(mobile::aiplayer).Assembly);
		GameObject walker = new GameObject("Joystick walker");
		walker.transform.position = centre + new Vector3(0, 0, -20);
		walker.AddComponent<CharacterController>().center = new Vector3(0, 1, 0);
		walker.AddComponent<mobile::ThidPersonExampleController>();
	}

	static GameObject Camera()
	{
		GameObject cam = new GameObject("Main Camera") { tag = "MainCamera" };
		cam.transform.position = centre + new Vector3(0, 40, -45);
		cam.transform.rotation = Quaternion.LookRotation(centre - cam.transform.position);
		cam.AddComponent<Camera>();
		return cam;
	}

	static void Board(GameObject cam, string name)
	{
		Component b = cam.AddComponent(full.GetType(name));
		Set(b, "gSkin", new GUISkin());
		Set(b, "guiScore", Text("Score 1"));
		Set(b, "guiScore2", Text("Score 2"));
	}

	static GUIText Text(string name)
	{
		GameObject o = new GameObject(name);
		o.transform.parent = GameObject.Find("Main Camera").transform;
		return o.AddComponent<GUIText>();
	}

	/// <summary>Laid out after the players, so that its scripts (limit) run after theirs in a frame.</summary>
	static GameObject Ball()
	{
		GameObject ball = new GameObject("Ball") { tag = "SoccerBall", layer = 9 };
		ball.transform.position = centre + new Vector3(0, 0.5f, 0);
		ball.AddComponent<Rigidbody>().drag = 0.8f;
		ball.AddComponent<SphereCollider>().radius = 0.5f;
		ball.AddComponent<limit>();
		return ball;
	}

	static Transform Goal(string name, float x) => Zone(name, new Vector3(x, 2, 0), new Vector3(4, 4, 16)).transform;

	static GameObject Zone(string name, Vector3 at, Vector3 size)
	{
		GameObject zone = new GameObject(name);
		zone.transform.position = at;
		BoxCollider box = zone.AddComponent<BoxCollider>();
		box.size = size;
		box.isTrigger = true;
		return zone;
	}

	/// <summary>Two teams tagged BlueTeam and RedTeam with the team manager, players on their defending spots.</summary>
	static (Component, Component) Teams(Type manager, Transform goalA, Transform goalB)
	{
		Component[] teams = new Component[2];
		foreach (int side in new[] { -1, 1 })
		{
			string colour = side < 0 ? "Blue" : "Red";
			GameObject team = new GameObject(colour + "Team") { tag = colour + "Team" };
			GameObject[] players = Players(team, colour, side, p =>
			{
				CharacterController body = p.AddComponent<CharacterController>();
				body.center = new Vector3(0, 1, 0);
				body.radius = 1;
				p.AddComponent<Animator>();
			});
			Component m = team.AddComponent(manager);
			Set(m, "players", players.Select(p => p.transform).ToArray());
			Set(m, "defendingTargets", Spots(colour + " defend", side, 0));
			Set(m, "attackingTargets", Spots(colour + " attack", side, -14));
			Set(m, "targetGoal", side < 0 ? goalB : goalA);
			Set(m, "homeGoal", side < 0 ? goalA : goalB);
			teams[side < 0 ? 0 : 1] = m;
		}
		return (teams[0], teams[1]);
	}

	static GameObject[] Players(GameObject team, string colour, int side, Action<GameObject> parts) =>
		Enumerable.Range(0, 10).Select(i =>
		{
			GameObject p = new GameObject(colour + " " + (i + 1)) { tag = "Player" };
			p.transform.parent = team.transform;
			p.transform.position = Spot(i, side, 0);
			p.transform.rotation = Quaternion.LookRotation(new Vector3(-side, 0, 0));
			parts(p);
			return p;
		}).ToArray();

	static Transform[] Spots(string name, int side, float shift) =>
		Enumerable.Range(0, 10).Select(i =>
		{
			GameObject s = new GameObject(name + " " + (i + 1));
			s.transform.position = Spot(i, side, shift);
			return s.transform;
		}).ToArray();

	static Vector3 Spot(int i, int side, float shift) => centre + new Vector3(side * (formation[i].depth + shift), 0, formation[i].z);

	/// <summary>Sets an inspector field by name.</summary>
	public static void Set(object script, string field, object value) => script.GetType().GetField(field).SetValue(script, value);
}

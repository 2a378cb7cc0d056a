using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The full game's match (level 1), computer against computer.</summary>
public class MatchTests
{
	/// <summary>
	/// Expression-bodied, so every read looks the object up again and follows whichever scene is
	/// loaded now.
	/// </summary>
	static SoccerTeam Blue => Play.Find<SoccerTeam>("BlueTeam");
	static SoccerTeam Red => Play.Find<SoccerTeam>("RedTeam");
	static BallBehavior Ball => Play.Find<BallBehavior>("Ball");

	/// <summary>
	/// A null timer loads the match without a tournament clock; the board type is chosen by name.
	/// </summary>
	static void Single(string board = "SGUI") => Play.Load(() => Scenes.Match(board, null));

	[Fact]
	public void RedKicksOffTakesTheBallAndAttacks()
	{
		Single();
		// Kept so that the match end, 300 seconds later, can be worked out below.
		float start = Time.time;
		Engine.Step();
		Assert.False(Red.prepareForKickOff);
		Assert.True(Ball.canMove);
		// The carrier's transform parent is its team object, so the parent's name tells which team
		// owns the ball.
		Assert.True(Play.Until(() => Ball.myOwner != null, 5));
		Assert.Equal("RedTeam", Ball.myOwner.parent.name);
		Play.Seconds(0.1f);
		Assert.True(Red.isAttacking);
		Assert.True(Blue.isDefending);
		// Every other red player heads for the attacking target at its own index in players, while
		// the carrier heads for the target goal.
		Transform mate = Red.players.First(p => p != Ball.myOwner);
		Assert.Equal(Red.attackingTargets[System.Array.IndexOf(Red.players, mate)], mate.GetComponent<PCThirdPersonController>().targetPoint);
		Assert.Equal(Red.targetGoal, Ball.myOwner.GetComponent<PCThirdPersonController>().targetPoint);
		// The ball rides about 2 units in front of the carrier; height is ignored and 0.5 units of
		// slack are allowed on the ground plane.
		Vector3 ahead = Ball.myOwner.position + Ball.myOwner.forward * 2 - Ball.transform.position;
		Assert.True(new Vector3(ahead.x, 0, ahead.z).magnitude < 0.5f);
		// The rest of the match: the ball stays near the pitch, and goals still come in its last minute.
		SGUI board = Play.Find<SGUI>("Main Camera");
		float end = start + 300;
		int beforeLastMinute = -1;
		// The condition is true only when the ball leaves the box x from -25 to 60, z from -40 to
		// 40. It must stay false until the match end.
		Assert.False(Play.Until(() =>
		{
			// Records the total score on the first frame at or after 240 seconds, so the check
			// after the loop needs at least one goal in the last minute.
			if (beforeLastMinute < 0 && Time.time >= end - 60) beforeLastMinute = board.teamAScore + board.teamBScore;
			Vector3 b = Ball.transform.position;
			return b.x < -25 || b.x > 60 || b.z < -40 || b.z > 40;
		}, end - Time.time));
		Assert.True(board.teamAScore + board.teamBScore > beforeLastMinute);
		Play.NoException();
	}

	[Fact]
	public void KickOffWaitsForEveryPlayerOfBothTeams()
	{
		Single();
		// One blue player 8 units out of place holds the kick-off back. The last assertion gives
		// it 3 seconds to walk back.
		Blue.players[0].position += new Vector3(0, 0, 8);
		Play.Seconds(0.1f);
		Assert.True(Red.prepareForKickOff);
		Assert.False(Ball.myOwner);
		Assert.True(Play.Until(() => !Red.prepareForKickOff, 3));
	}

	[Fact]
	public void APlayerOfTheOtherTeamTakesTheBallOnTouch()
	{
		Single();
		Assert.True(Play.Until(() => Ball.myOwner != null && !Blue.prepareForKickOff, 5));
		Transform blue = Blue.players[9];
		// The ball sits about 2 units ahead of the carrier, so this puts the blue player 0.4 units
		// behind it, on the carrier's side.
		blue.position = Ball.transform.position + Ball.myOwner.forward * 1.6f - new Vector3(0, 0.5f, 0);
		Assert.True(Play.Until(() => Ball.myOwner && Ball.myOwner.parent.name == "BlueTeam", 0.5f));
		Assert.True(Blue.hasTheBall);
		Assert.False(Red.hasTheBall);
	}

	/// <summary>A computer team hands control to its player closest to the ball at once; it kept a far player while another stood much closer.</summary>
	[Fact]
	public void TheComputerTeamControlsItsPlayerClosestToTheBall()
	{
		Single();
		Assert.True(Play.Until(() => Ball.myOwner != null && !Blue.prepareForKickOff, 5));
		Transform near = Blue.players.First(p => p != Blue.controllingPlayer);
		// A player placed 3 units from the ball must take control after a single frame.
		near.position = Ball.transform.position + new Vector3(0, -0.5f, 3);
		Engine.Step();
		Assert.Equal(near, Blue.controllingPlayer);
	}

	[Fact]
	public void TheCarrierShootsWithinRangeOfTheGoal()
	{
		Single();
		Assert.True(Play.Until(() => Ball.myOwner != null, 5));
		Transform carrier = Ball.myOwner;
		// 20 units out from red's target goal along +x, facing -x, so the carrier looks straight
		// at the goal.
		carrier.position = Red.targetGoal.position + new Vector3(20, -2, 0);
		carrier.rotation = Quaternion.LookRotation(-Vector3.right);
		Assert.True(Play.Until(() => Ball.myOwner != carrier, 0.5f));
		Assert.True(Ball.GetComponent<Rigidbody>().velocity.magnitude >= 50);
	}

	[Fact]
	public void AGoalShowsThePictureScoresAndRestartsFromTheCentre()
	{
		Single();
		Engine.Step();
		// The first frame shows the goal picture, but the score only changes once 0.42 seconds
		// have passed.
		Ball.transform.position = GameObject.Find("goalA").transform.position;
		Engine.Step();
		Assert.Contains(Engine.drawn, d => d.kind == "button" && d.text == "goal");
		Assert.Equal(0, Play.Find<SGUI>("Main Camera").teamBScore);
		Play.Seconds(0.42f);
		Assert.Equal(1, Play.Find<SGUI>("Main Camera").teamBScore);
		Assert.DoesNotContain(Engine.drawn, d => d.text == "goal");
		Assert.True(Blue.hasTheBall);
		Assert.False(Red.hasTheBall);
		Assert.False(Ball.canMove);
		// The restart puts the ball back at iniPosition one frame after it was frozen.
		Engine.Step();
		Assert.True(Ball.iniPosition == Ball.transform.position);
		Assert.True(Red.prepareForKickOff);
		Assert.True(Play.Until(() => !Blue.prepareForKickOff && Ball.canMove, 10));
		Assert.True(Play.Until(() => Ball.myOwner != null, 10));
		Play.NoException();
	}

	/// <summary>Each board counts the goals of its own goal trigger (7_5 and 11_3 to 11_6 scored another board).</summary>
	[Theory]
	[InlineData("SGUI7_5", "teamDScore", "teamGScore")]
	[InlineData("SGUI11_3", "teamBScore", "teamKScore")]
	[InlineData("SGUI11_4", "teamCScore", "teamKScore")]
	[InlineData("SGUI11_5", "teamDScore", "teamKScore")]
	[InlineData("SGUI11_6", "teamEScore", "teamKScore")]
	public void GoalsCountOnTheirOwnBoard(string board, string intoGoalA, string intoGoalB)
	{
		Single(board);
		object b = GameObject.Find("Main Camera").GetComponent(typeof(SoccerTeam).Assembly.GetType(board));
		foreach ((string goal, string field) in new[] { ("goalA", intoGoalA), ("goalB", intoGoalB) })
		{
			Assert.True(Play.Until(() => Ball.canMove, 10));
			// Clearing the owner stops a player from carrying the ball away before the goal
			// trigger sees it.
			Ball.myOwner = null;
			Ball.transform.position = GameObject.Find(goal).transform.position;
			Play.Seconds(0.5f);
			// On the second pass the first field is still 1, so each goal adds to its own field
			// only.
			Assert.Equal(1, (int)b.GetType().GetField(field).GetValue(b));
		}
		Play.NoException();
	}

	[Fact]
	public void TheBoardShowsTheScoresTheClockAndRollsTheOtherFixtures()
	{
		Single();
		SGUI board = Play.Find<SGUI>("Main Camera");
		// The score is raised from outside, and the labels must mirror it 7 seconds later without
		// resetting it.
		board.teamBScore = 11;
		Play.Seconds(7.05f);
		Assert.Equal(board.teamAScore.ToString(), board.guiScore.text);
		Assert.Equal(board.teamBScore.ToString(), board.guiScore2.text);
		Assert.True(board.teamBScore >= 11);
		Assert.Contains(Engine.drawn, d => d.kind == "label" && d.text == "00:07");
		// Twenty frames of another fixture's score must change at least once and stay between 0
		// and 8.
		int[] rolled = Enumerable.Range(0, 20).Select(_ => { Engine.Step(); return board.teamCScore; }).ToArray();
		Assert.True(rolled.Distinct().Count() > 1 && rolled.All(s => s >= 0 && s <= 8));
		// The 0.4 stands for the 20 frames stepped above, 0.02 seconds each. That brings the clock
		// to 65.05 seconds, shown as 01:05.
		Play.Seconds(65.05f - 7.05f - 0.4f);
		Assert.Contains(Engine.drawn, d => d.kind == "label" && d.text == "01:05");
	}

	/// <summary>OnGUI runs for each GUI event of a frame; every board's clock still counts the frame once.</summary>
	[Fact]
	public void EveryBoardsClockKeepsTheMatchTime()
	{
		foreach (string board in typeof(SGUI).Assembly.GetTypes().Select(t => t.Name).Where(n => n.StartsWith("SGUI")))
		{
			Single(board);
			Play.Seconds(1.05f);
			// Passing the board's name makes a failing board show in the message.
			Assert.True(Engine.drawn.Exists(d => d.kind == "label" && d.text == "00:01"), board);
		}
	}

	/// <summary>The round's result as the timer awards it: a draw gives both 1, otherwise the winner 3.</summary>
	[Theory]
	[InlineData(1, 0, 3, 0)]
	[InlineData(0, 1, 0, 3)]
	[InlineData(2, 2, 1, 1)]
	public void TheEndOfAMatchLoadsTheNextRoundWithItsPoints(int a, int b, int pointA, int pointB)
	{
		Scenes.timer = "mitemps";
		Play.Load(() => Scenes.Match("SGUI", "mitemps"));
		SGUI board = Play.Find<SGUI>("Main Camera");
		board.teamAScore = a;
		board.teamBScore = b;
		// 0.01 seconds short of 300, so a single frame ends the match.
		Play.Find<mitemps>("Main Camera").timer = 299.99f;
		Engine.Step();
		Assert.Equal(1, mitemps.matchtermine);
		Assert.Equal(pointA, mitemps.pointA);
		Assert.Equal(pointB, mitemps.pointB);
		// The other fixture hands out 2 points for a draw or 3 for a win.
		Assert.InRange(mitemps.pointC + mitemps.pointD, 2, 3);
		// The next round's scene carries its own board and goal trigger classes.
		Assert.NotNull(Play.Find<SGUI1>("Main Camera"));
		Assert.NotNull(Play.Find<goalTrigger1>("goalA"));
		Play.NoException();
	}

	/// <summary>In every round of every tournament the side that scores more takes the 3 points: one team alone scores, and no other may get 3.</summary>
	[Theory]
	[InlineData("mitemps")]
	[InlineData("mitemps1")]
	[InlineData("mitemps2")]
	[InlineData("mitemps3")]
	[InlineData("mitemps4")]
	[InlineData("mitemps5")]
	[InlineData("mitemps10")]
	[InlineData("mitemps12")]
	public void TheTeamThatScoresMoreTakesTheThreePoints(string timer)
	{
		Scenes.timer = timer;
		(string _, string[] boards) = Scenes.tournaments.First(t => t.timer == timer);
		System.Type type = typeof(SoccerTeam).Assembly.GetType(timer);
		FieldInfo[] points = type.GetFields().Where(f => f.IsStatic && f.Name.StartsWith("point")).ToArray();
		for (int round = 1; round <= 5; round++)
		{
			Play.Load(() => Scenes.Match(boards[round - 1], timer));
			// A do-nothing loader stops the ended round from loading the next level, so the same
			// board is checked again.
			Engine.levelLoader = _ => { };
			Component board = GameObject.Find("Main Camera").GetComponent(type.Assembly.GetType(boards[round - 1]));
			Component clock = GameObject.Find("Main Camera").GetComponent(type);
			FieldInfo[] scores = board.GetType().GetFields().Where(f => f.Name.StartsWith("team") && f.Name.EndsWith("Score")).ToArray();
			foreach (FieldInfo scorer in scores)
			{
				// Exactly one team has scored 1. All points are zeroed and the round counter is
				// rewound before each end of match.
				foreach (FieldInfo s in scores) s.SetValue(board, s == scorer ? 1 : 0);
				foreach (FieldInfo p in points) p.SetValue(null, 0);
				type.GetField("matchtermine").SetValue(null, round - 1);
				Scenes.Set(clock, "timer", 300f);
				type.GetMethod("checkEndOfMatch").Invoke(clock, null);
				string[] three = points.Where(p => (int)p.GetValue(null) == 3).Select(p => p.Name).ToArray();
				// The letter after "team" names the scorer's points field; teamKScore, for
				// example, maps to pointK.
				Assert.True(three.All(p => p == "point" + scorer.Name[4]), $"round {round}: {scorer.Name} scored, {string.Join(" ", three)} got 3");
			}
		}
		Engine.Step();
	}

	/// <summary>Every timer ends its match at its own limit and reads the board its scene holds, to the end of round 5.</summary>
	[Theory]
	[InlineData("mitemps", 300)]
	[InlineData("mitemps1", 300)]
	[InlineData("mitemps2", 300)]
	[InlineData("mitemps3", 300)]
	[InlineData("mitemps4", 300)]
	[InlineData("mitemps5", 300)]
	[InlineData("mitemps10", 200)]
	[InlineData("mitemps12", 200)]
	public void EachTournamentPlaysFiveRounds(string timer, float limit)
	{
		Scenes.timer = timer;
		(string _, string[] boards) = Scenes.tournaments.First(t => t.timer == timer);
		Play.Load(() => Scenes.Match(boards[0], timer));
		System.Type type = typeof(SoccerTeam).Assembly.GetType(timer);
		for (int round = 1; round <= 5; round++)
		{
			// Fetched again each round, because crossing the limit loads the next round's scene.
			Component clock = GameObject.Find("Main Camera").GetComponent(type);
			Assert.NotNull(GameObject.Find("Main Camera").GetComponent(type.Assembly.GetType(boards[round - 1])));
			// With 0.02-second frames, the first step leaves 0.01 seconds to go and the second
			// crosses the limit.
			Scenes.Set(clock, "timer", limit - 0.03f);
			Engine.Step();
			Assert.Equal(round - 1, (int)type.GetField("matchtermine").GetValue(null));
			Engine.Step();
			Assert.Equal(round, (int)type.GetField("matchtermine").GetValue(null));
		}
		Assert.True(Scenes.tournamentOver);
		Play.NoException();
	}
}

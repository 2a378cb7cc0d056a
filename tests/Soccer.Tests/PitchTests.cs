/*
 * Loads the level-1 match with SGUI on the camera and drives it frame by frame through Play. It
 * checks free-kick zones, clamping of the ball to the pitch, the arrow that follows the mouse and
 * the score script on the ball. Positions set straight on transforms are only acted on at the next
 * Engine.Step.
 */
using UnityEngine;
using Xunit;

/// <summary>The free-kick zones, the pitch limit, the mouse pointer and the older score display of level 1.</summary>
public class PitchTests
{
	static BallBehavior Ball => Play.Find<BallBehavior>("Ball");

	/// <summary>
	/// Play.Load resets the seed, the input axes, the mouse and the tournament counters before
	/// building the scene, so every test starts alike.
	/// </summary>
	static void Match() => Play.Load(() => Scenes.Match("SGUI", null));

	[Fact]
	public void TheBallInAFreeKickZoneFlipsPossessionAndRestarts()
	{
		Match();
		// One second in, blue still lacks the ball, so the flip checked below comes from the zone.
		Play.Seconds(1);
		Assert.False(Play.Find<SoccerTeam>("BlueTeam").hasTheBall);
		Ball.myOwner = null;
		Ball.transform.position = GameObject.Find("Touchline 1").transform.position;
		Engine.Step();
		Assert.True(Play.Find<SoccerTeam>("BlueTeam").hasTheBall);
		Assert.False(Play.Find<SoccerTeam>("RedTeam").hasTheBall);
		// The restart freezes the ball until both sides are set for kick-off.
		Assert.False(Ball.canMove);
		Assert.Contains("Goaaaaaal", Engine.log);
		Assert.True(Play.Find<SoccerTeam>("BlueTeam").prepareForKickOff && Play.Find<SoccerTeam>("RedTeam").prepareForKickOff);
		Engine.Step();
		// One frame later the ball is back at its starting point.
		Assert.True(Ball.iniPosition == Ball.transform.position);
	}

	[Fact]
	public void LimitReplacesOnlyTheAxisThatWentPast()
	{
		Match();
		// Each pair is a spot past the limit and where the ball should end. (60,0.5,5) only passes
		// x and becomes (45,0.5,5). (-20,0.5,-40) passes both x and z and becomes (-10,0.5,-30).
		// Neither case changes y.
		foreach ((Vector3 at, Vector3 kept) in new[] { (new Vector3(60, 0.5f, 5), new Vector3(45, 0.5f, 5)), (new Vector3(-20, 0.5f, -40), new Vector3(-10, 0.5f, -30)) })
		{
			Ball.transform.position = at;
			Engine.Step();
			Assert.True(kept == Ball.transform.position, Ball.transform.position.ToString());
		}
	}

	[Fact]
	public void TheArrowTurnsTowardTheMousePointOnThePitch()
	{
		Match();
		Transform arrow = GameObject.Find("Arrow").transform;
		Input.mousePosition = new Vector3(Screen.width * 0.9f, Screen.height * 0.2f, 0);
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		// The target is where the mouse ray meets the horizontal plane through the arrow.
		new Plane(Vector3.up, arrow.position).Raycast(ray, out float d);
		Vector3 toMouse = ray.GetPoint(d) - arrow.position;
		float before = Vector3.Angle(arrow.forward, toMouse);
		Engine.Step();
		float after = Vector3.Angle(arrow.forward, toMouse);
		// One frame turns the arrow closer but not all the way, so the turn is gradual.
		Assert.True(after < before && after > 1, $"{before} {after}");
		Play.Seconds(2);
		Assert.True(Vector3.Angle(arrow.forward, toMouse) < 1);
		Vector3 turned = arrow.forward;
		// A point far above the screen, after which the arrow must keep its heading.
		Input.mousePosition = new Vector3(0, Screen.height * 4, 0);
		Play.Seconds(0.5f);
		Assert.True(Vector3.Angle(turned, arrow.forward) < 0.01f);
	}

	[Fact]
	public void TheOlderDisplayCountsGoalsShowsTheBannerAndStartsItsClockAfterFiveSeconds()
	{
		Match();
		// The older score script sits on the ball object itself.
		score s = Play.Find<score>("Ball");
		float start = Time.time;
		Engine.Step();
		Ball.transform.position = GameObject.Find("goalA").transform.position;
		Engine.Step();
		// A ball in goalA scores for side B and plays its sound once.
		Assert.Equal(1, s.scoreB);
		Assert.Equal(1, Ball.GetComponent<AudioSource>().playCount);
		Play.Seconds(1);
		Assert.Equal("1", s.teamB.text);
		Assert.True(s.butGUI.active);
		Play.Seconds(1.5f);
		Assert.False(s.butGUI.active);
		// Steps on to 4.9 seconds after load, just before the clock starts.
		Play.Seconds(start + 4.9f - Time.time);
		Assert.Equal("0", s.timerGUI.text);
		Play.Seconds(0.5f);
		Assert.NotEqual("0", s.timerGUI.text);
		// A second goal, this time in goalB, counts for side A once the ball can move again.
		Assert.True(Play.Until(() => Ball.canMove, 10));
		int before = s.scoreA;
		Ball.myOwner = null;
		Ball.transform.position = GameObject.Find("goalB").transform.position;
		Engine.Step();
		Assert.Equal(before + 1, s.scoreA);
	}
}

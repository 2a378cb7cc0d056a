extern alias mobile;
using UnityEngine;
using Xunit;

/// <summary>The other scenes: SoccerTeam1's match, the navmesh match of the full game and the mobile version.</summary>
public class SceneTests
{
	[Fact]
	public void SoccerTeam1KicksOffTakesTheBallAndAttacks()
	{
		Play.Load(Scenes.Team1Match);
		SoccerTeam1 red = Play.Find<SoccerTeam1>("RedTeam"), blue = Play.Find<SoccerTeam1>("BlueTeam");
		BallBehavior ball = Play.Find<BallBehavior>("Ball");
		Assert.True(Play.Until(() => ball.myOwner != null, 5));
		Assert.Equal("RedTeam", ball.myOwner.parent.name);
		Assert.Null(ball.myOwner.GetComponent<PCThirdPersonController>());
		Engine.Step();
		Assert.True(red.hasTheBall && red.isAttacking);
		Assert.True(!blue.hasTheBall && blue.isDefending);
		Play.Seconds(10);
		Play.NoException();
	}

	/// <summary>SoccerTeam1's second player passes when the sixth of the other side stands ahead of him (the rule looked at the seventh).</summary>
	[Fact]
	public void SoccerTeam1PassesTowardTheReceiverItMeasured()
	{
		Play.Load(Scenes.Team1Match);
		SoccerTeam1 red = Play.Find<SoccerTeam1>("RedTeam"), blue = Play.Find<SoccerTeam1>("BlueTeam");
		BallBehavior ball = Play.Find<BallBehavior>("Ball");
		Assert.True(Play.Until(() => ball.myOwner != null, 5));
		Engine.Step();
		Transform carrier = red.players[1];
		carrier.position = Scenes.centre + new Vector3(10, 0, 20);
		carrier.rotation = Quaternion.LookRotation(Vector3.right);
		ball.myOwner = carrier;
		for (int i = 0; i < 10; i++)
			blue.players[i].position = carrier.position + (i == 5 ? new Vector3(15, 0, 0) : i == 1 ? new Vector3(15, 0, 3) : new Vector3(-15, 0, 2 * i - 9));
		Engine.Step();
		Assert.Null(ball.myOwner);
		Assert.True(ball.GetComponent<Rigidbody>().velocity.x > 30, ball.GetComponent<Rigidbody>().velocity.ToString());
	}

	[Fact]
	public void TheHumanCarrierMovesWithVerticalAndShootsWithFire4()
	{
		Play.Load(() => Scenes.Navmesh(typeof(SoccerTeam).Assembly));
		BallBehavior ball = Play.Find<BallBehavior>("Ball");
		Transform carrier = GameObject.Find("Red 10").transform;
		Engine.SetAxis("Vertical", 1);
		Play.Seconds(5);
		Assert.Equal(carrier, ball.myOwner);
		Vector3 start = carrier.position;
		Play.Seconds(0.5f);
		Assert.True((carrier.position - start).z > 1, carrier.position.ToString());
		Engine.SetAxis("Fire4", 1);
		Play.Seconds(0.3f);
		Assert.Null(ball.myOwner);
		Assert.True(Vector3.Distance(ball.transform.position, carrier.position) > 4);
		Play.NoException();
	}

	/// <summary>A human-side player who holds the ball stops his agent (for the ninth and tenth this ran only when the eighth held it).</summary>
	[Fact]
	public void AHumanSidePlayerWithTheBallStopsHisAgent()
	{
		Play.Load(() => Scenes.Navmesh(typeof(SoccerTeam).Assembly));
		Play.Seconds(5);
		Transform ninth = GameObject.Find("Red 9").transform;
		Play.Find<BallBehavior>("Ball").myOwner = ninth;
		Play.Seconds(0.2f);
		Assert.True(ninth.GetComponent<ThirdPersonController1>().hastheball);
		Assert.Equal(0, ninth.GetComponent<ThirdPersonController1>().agent9.speed);
		Assert.Equal(3.5f, GameObject.Find("Red 8").GetComponent<ThirdPersonController1>().agent8.speed);
	}

	/// <summary>The navmesh match of the full game or the mobile version, half a second after both sides start.</summary>
	static System.Reflection.Assembly NavmeshAfterKickOff(bool mobileVersion)
	{
		System.Reflection.Assembly part = mobileVersion ? typeof(mobile::aiplayer).Assembly : typeof(SoccerTeam).Assembly;
		Play.Load(() => Scenes.Navmesh(part));
		Play.Seconds(5.5f);
		return part;
	}

	/// <summary>A human-side player who once stood far from the ball still turns when he runs fast near it, the ball with a closer mate (his turn speed stayed 0).</summary>
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void AFastHumanPlayerNearTheBallStillTurns(bool mobileVersion)
	{
		System.Reflection.Assembly part = NavmeshAfterKickOff(mobileVersion);
		Transform ninth = GameObject.Find("Red 9").transform, eighth = GameObject.Find("Red 8").transform, ball = GameObject.Find("Ball").transform;
		ninth.position = Scenes.centre + new Vector3(10, 0, 20);
		ball.position = ninth.position + new Vector3(0, 0.5f, -2);
		eighth.position = ball.position + new Vector3(5, -0.5f, 0);
		Scenes.Set(ball.GetComponent(part.GetType("BallBehavior")), "myOwner", ninth);
		Engine.SetAxis("Vertical", -1);
		Play.Seconds(0.2f);
		Engine.SetAxis("Vertical", 0);
		Engine.SetAxis("Horizontal", 1);
		Engine.Step();
		Vector3 from = eighth.position;
		Play.Seconds(0.04f);
		Vector3 run = (eighth.position - from).normalized;
		Assert.True(run.x > 0.9f, run.ToString());
		Play.NoException();
	}

	/// <summary>The computer's second player, pressed by the first human player, passes straight at his first mate (the forward axis was scaled less than the sideways one).</summary>
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void AComputerPassGoesTowardItsReceiver(bool mobileVersion)
	{
		System.Reflection.Assembly part = NavmeshAfterKickOff(mobileVersion);
		Transform ball = GameObject.Find("Ball").transform, carrier = GameObject.Find("Blue 2").transform, mate = GameObject.Find("Blue 1").transform;
		Scenes.Set(ball.GetComponent(part.GetType("BallBehavior")), "myOwner", null);
		carrier.position = new Vector3(-8, 0, 5);
		ball.position = carrier.position + new Vector3(1, 0.5f, 0);
		mate.position = carrier.position + new Vector3(20, 0, 18);
		GameObject.Find("Red 1").transform.position = carrier.position + new Vector3(-6, 0, -9);
		for (int i = 2; i < 10; i++)
		{
			GameObject.Find("Blue " + (i + 1)).transform.position = new Vector3(3 * i - 14, 0, -28);
			GameObject.Find("Red " + (i + 1)).transform.position = new Vector3(40, 0, 6 * i - 31);
		}
		Play.Seconds(0.04f);
		Vector3 v = ball.GetComponent<Rigidbody>().velocity, aim = mate.position - carrier.position;
		Assert.True(Vector3.Angle(new Vector3(v.x, 0, v.z), new Vector3(aim.x, 0, aim.z)) < 5, v.ToString());
		Play.NoException();
	}

	[Fact]
	public void TheJoystickMovesTheExampleCharacter()
	{
		Play.Load(Scenes.Mobile);
		Transform walker = GameObject.Find("Joystick walker").transform;
		Vector3 start = walker.position;
		Engine.SetAxis("Horizontal", 1);
		Engine.SetAxis("Vertical", 0.5f);
		Play.Seconds(1);
		Vector3 moved = walker.position - start;
		Assert.True(new Vector3(-10, 0, -5) == new Vector3((float)System.Math.Round(moved.x, 2), moved.y, (float)System.Math.Round(moved.z, 2)), moved.ToString());
		Assert.True(walker.GetComponent<CharacterController>().velocity.magnitude > 10);
		Assert.Contains("1", Engine.log);
	}

	[Fact]
	public void TheMobileCarrierShootsWithFire4()
	{
		Play.Load(Scenes.Mobile);
		mobile::BallBehavior ball = Play.Find<mobile::BallBehavior>("Ball");
		Transform carrier = GameObject.Find("Red 10").transform;
		Play.Seconds(5.5f);
		Assert.Equal(carrier, ball.myOwner);
		Engine.SetAxis("Fire4", 1);
		Play.Seconds(0.3f);
		Assert.Null(ball.myOwner);
		Assert.True(Vector3.Distance(ball.transform.position, carrier.position) > 4);
		Play.NoException();
	}
}

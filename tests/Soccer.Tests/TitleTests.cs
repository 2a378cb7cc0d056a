/*
 * Checks that a click on the title screen's button loads level 1 with SGUI on the camera and both
 * teams, with no exception logged.
 */
using UnityEngine;
using Xunit;

public class TitleTests
{
	[Fact]
	public void ClickInsideTheButtonLoadsTheMatch()
	{
		Scenes.timer = "mitemps";
		Play.Load(Scenes.Title, 0);
		Play.Seconds(0.5f);
		Assert.Equal(0, Engine.loadedLevel);
		Engine.click = new Vector3(700, 500, 0);
		Engine.Step();
		Assert.Equal(1, Engine.loadedLevel);
		Assert.NotNull(Play.Find<SGUI>("Main Camera"));
		Assert.NotNull(Play.Find<SoccerTeam>("BlueTeam"));
		Assert.NotNull(Play.Find<SoccerTeam>("RedTeam"));
		Play.NoException();
	}
}

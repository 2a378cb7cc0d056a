using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Lays a scene out with the example's code and steps the engine stand-in.</summary>
static class Play
{
	public static void Load(Action scene, int level = 1, int seed = 1)
	{
		UnityEngine.Random.InitState(seed);
		foreach (string axis in new[] { "Horizontal", "Vertical", "Fire2", "Fire3", "Fire4" }) Engine.SetAxis(axis, 0);
		Input.mousePosition = new Vector3(Screen.width / 2, Screen.height / 2, 0);
		foreach ((string timer, _) in Scenes.tournaments)
			foreach (var f in typeof(SoccerTeam).Assembly.GetType(timer).GetFields().Where(f => f.IsStatic && f.FieldType == typeof(int)))
				f.SetValue(null, 0);
		Scenes.tournamentOver = false;
		Engine.log.Clear();
		Engine.levelLoader = Scenes.Load;
		Engine.LoadScene(scene, level);
	}

	/// <summary>Steps frames until the test holds, at most for the given time; true if it held.</summary>
	public static bool Until(Func<bool> test, float seconds)
	{
		for (int frame = 0; frame < Math.Round(seconds / Engine.step); frame++)
		{
			if (test()) return true;
			Engine.Step();
		}
		return test();
	}

	public static void Seconds(float seconds) => Until(() => false, seconds);

	public static T Find<T>(string name) where T : class => GameObject.Find(name).GetComponent<T>();

	public static void NoException() => Assert.DoesNotContain(Engine.log, l => l.Contains("Exception"));
}

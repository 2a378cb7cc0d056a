using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Lays a scene out with the example's code and steps the engine stand-in.</summary>
static class Play
{
	public static void Load(System.Action scene, int level = 1, int seed = 1)
	{
		Random.InitState(seed);
		Engine.log.Clear();
		Engine.levelLoader = Scenes.Load;
		Engine.LoadScene(scene, level);
	}

	public static void Seconds(float seconds)
	{
		for (int i = 0; i < Mathf.Floor(seconds / Engine.step + 0.5f); i++) Engine.Step();
	}

	public static T Find<T>(string name) where T : class => GameObject.Find(name).GetComponent<T>();

	public static void NoException() => Assert.DoesNotContain(Engine.log, l => l.Contains("Exception"));
}

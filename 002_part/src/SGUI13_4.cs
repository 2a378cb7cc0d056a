/*
 * Update shows teamMScore and teamCScore through the two GUIText objects and assigns random digits
 * to the other 22 team fields every frame. OnGUI applies gSkin if set, advances timer and renders
 * it as a minutes:seconds clock near the top right. Within this class, teamMScore and teamCScore
 * are only read, never assigned.
 */
using System;
using Boo;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class SGUI13_4 : MonoBehaviour
{
	public GUISkin gSkin;

	private bool isLoading;

	public int teamAScore;

	public int teamBScore;

	public int teamCScore;

	public int teamDScore;

	public int teamEScore;

	public int teamFScore;

	public int teamGScore;

	public int teamHScore;

	public int teamIScore;

	public int teamJScore;

	public int teamKScore;

	public int teamLScore;

	public int teamMScore;

	public int teamNScore;

	public int teamOScore;

	public int teamPScore;

	public int teamQScore;

	public int teamRScore;

	public int teamSScore;

	public int teamTScore;

	public int teamVScore;

	public int teamWScore;

	public int teamXScore;

	public int teamYScore;

	public float timer;

	public GUIText guiScore;

	public GUIText guiScore2;

	public virtual void Update()
	{
		// Both GUIText references must be set beforehand; with either null this line throws and
		// the score randomising below is skipped that frame.
		guiScore.text = teamMScore.ToString();
		guiScore2.text = teamCScore.ToString();
		// Random.Range on ints never returns its maximum, so each field takes 0 to 8; teamMScore
		// and teamCScore are excluded so the displayed scores stay as set.
		teamAScore = UnityEngine.Random.Range(0, 9);
		teamBScore = UnityEngine.Random.Range(0, 9);
		teamDScore = UnityEngine.Random.Range(0, 9);
		teamEScore = UnityEngine.Random.Range(0, 9);
		teamFScore = UnityEngine.Random.Range(0, 9);
		teamGScore = UnityEngine.Random.Range(0, 9);
		teamHScore = UnityEngine.Random.Range(0, 9);
		teamIScore = UnityEngine.Random.Range(0, 9);
		teamJScore = UnityEngine.Random.Range(0, 9);
		teamKScore = UnityEngine.Random.Range(0, 9);
		teamLScore = UnityEngine.Random.Range(0, 9);
		teamNScore = UnityEngine.Random.Range(0, 9);
		teamOScore = UnityEngine.Random.Range(0, 9);
		teamPScore = UnityEngine.Random.Range(0, 9);
		teamQScore = UnityEngine.Random.Range(0, 9);
		teamRScore = UnityEngine.Random.Range(0, 9);
		teamSScore = UnityEngine.Random.Range(0, 9);
		teamTScore = UnityEngine.Random.Range(0, 9);
		teamVScore = UnityEngine.Random.Range(0, 9);
		teamWScore = UnityEngine.Random.Range(0, 9);
		teamXScore = UnityEngine.Random.Range(0, 9);
		teamYScore = UnityEngine.Random.Range(0, 9);
	}

	public virtual void OnGUI()
	{
		if (gSkin != null)
		{
			GUI.skin = gSkin;
		}
		string text = " ";
		text = ((teamMScore >= 10) ? RuntimeServices.op_Addition(text, teamMScore) : RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("0", teamMScore)));
		text = RuntimeServices.op_Addition(text, " x ");
		text = ((teamCScore >= 10) ? RuntimeServices.op_Addition(text, teamCScore) : RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("0", teamCScore)));
		// Elapsed seconds are summed per Repaint call from Time.deltaTime.
		if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
		// An empty 80 by 30 button 110 pixels in from the right frames the clock, whose label
		// starts 5 pixels inside it.
		GUI.Button(new Rect(Screen.width - 110, 20f, 80f, 30f), string.Empty, (GUIStyle)"button");
		// Seconds are the floored remainder after whole minutes; a value below 10 gets a padding
		// zero, so timer 248.6 gives 4 minutes, 8 seconds, shown as 04:08.
		if (!(Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f) >= 10f))
		{
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("0", Mathf.Floor(timer / 60f)), ":0"), Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f)), (GUIStyle)"label");
		}
		else
		{
			// Seconds from 10 up are shown as they are: timer 45.5 gives 0 minutes, 45 seconds,
			// text 00:45.
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("0", Mathf.Floor(timer / 60f)), ":"), Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f)), (GUIStyle)"label");
		}
	}

	public virtual void Main()
	{
	}
}

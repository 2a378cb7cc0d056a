/*
 * Update mirrors teamMScore and teamAScore into two GUIText objects and scrambles the remaining 22
 * team fields with random digits each frame. OnGUI installs gSkin when present, adds frame time to
 * timer and draws the result as a minutes:seconds clock at the top right. This class never writes
 * teamMScore or teamAScore.
 */
using System;
using Boo;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class SGUI13_2 : MonoBehaviour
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
		// Both text references need assigning in advance; a null one throws and the randomising
		// lines below do not run that frame.
		guiScore.text = teamMScore.ToString();
		guiScore2.text = teamAScore.ToString();
		// Integer Random.Range(0, 9) yields 0 through 8; teamMScore and teamAScore are excluded
		// here, which keeps the two displayed values intact.
		teamBScore = UnityEngine.Random.Range(0, 9);
		teamCScore = UnityEngine.Random.Range(0, 9);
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
		text = ((teamAScore >= 10) ? RuntimeServices.op_Addition(text, teamAScore) : RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("0", teamAScore)));
		// Time accumulates once per frame, on the Repaint invocation.
		if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
		// A label-less 80 by 30 button placed 110 pixels from the right edge serves as the clock
		// frame; the label is 5 pixels further in.
		GUI.Button(new Rect(Screen.width - 110, 20f, 80f, 30f), string.Empty, (GUIStyle)"button");
		// Whole minutes are floor(timer / 60) and seconds the floored remainder; under 10 seconds
		// a zero is inserted, so timer 127.5 gives 2 minutes, 7 seconds, shown as 02:07.
		if (!(Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f) >= 10f))
		{
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("0", Mathf.Floor(timer / 60f)), ":0"), Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f)), (GUIStyle)"label");
		}
		else
		{
			// Two-digit seconds are appended directly: timer 90 gives 1 minute, 30 seconds, shown
			// as 01:30.
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("0", Mathf.Floor(timer / 60f)), ":"), Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f)), (GUIStyle)"label");
		}
	}

	public virtual void Main()
	{
	}
}

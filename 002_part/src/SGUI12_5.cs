/*
 * Drives a two-score display plus a clock. Update writes teamLScore and teamDScore into the
 * GUIText pair and gives the remaining 22 team fields random digits. OnGUI sums frame time into
 * timer and renders it at the top right as minutes and seconds. Nothing in this class assigns the
 * two shown scores.
 */
using System;
using Boo;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class SGUI12_5 : MonoBehaviour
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
		// guiScore and guiScore2 must be set before play; a null reference throws here and stops
		// the rest of Update for that frame.
		guiScore.text = teamLScore.ToString();
		guiScore2.text = teamDScore.ToString();
		// Random.Range with int arguments returns 0 up to 8, never 9; teamLScore and teamDScore
		// are skipped so the values shown above are not replaced.
		teamAScore = UnityEngine.Random.Range(0, 9);
		teamBScore = UnityEngine.Random.Range(0, 9);
		teamCScore = UnityEngine.Random.Range(0, 9);
		teamEScore = UnityEngine.Random.Range(0, 9);
		teamFScore = UnityEngine.Random.Range(0, 9);
		teamGScore = UnityEngine.Random.Range(0, 9);
		teamHScore = UnityEngine.Random.Range(0, 9);
		teamIScore = UnityEngine.Random.Range(0, 9);
		teamJScore = UnityEngine.Random.Range(0, 9);
		teamKScore = UnityEngine.Random.Range(0, 9);
		teamMScore = UnityEngine.Random.Range(0, 9);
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
		text = ((teamLScore >= 10) ? RuntimeServices.op_Addition(text, teamLScore) : RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("0", teamLScore)));
		text = RuntimeServices.op_Addition(text, " x ");
		text = ((teamDScore >= 10) ? RuntimeServices.op_Addition(text, teamDScore) : RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("0", teamDScore)));
		// The clock grows once per frame, on the Repaint call of OnGUI.
		if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
		// Draws a blank 80 by 30 button as a frame at the top right; the label below is offset 5
		// pixels into it.
		GUI.Button(new Rect(Screen.width - 110, 20f, 80f, 30f), string.Empty, (GUIStyle)"button");
		// Seconds within the minute come from timer minus floor(timer / 60) times 60, floored; for
		// timer 62.3 that is 2, so this branch adds a zero and shows 01:02.
		if (!(Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f) >= 10f))
		{
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("0", Mathf.Floor(timer / 60f)), ":0"), Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f)), (GUIStyle)"label");
		}
		else
		{
			// At ten seconds or more the digits already fill two places, e.g. timer 100.7 gives 1
			// minute, 40 seconds, text 01:40.
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("0", Mathf.Floor(timer / 60f)), ":"), Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f)), (GUIStyle)"label");
		}
	}

	public virtual void Main()
	{
	}
}

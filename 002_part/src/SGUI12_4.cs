/*
 * Each frame, Update copies teamLScore and teamCScore into the two GUIText displays and refills
 * the other 22 team fields with random digits. OnGUI applies the optional skin, advances timer and
 * draws it as a minutes:seconds clock in the top-right corner. This class never writes the two
 * displayed fields, so they change only when set from outside.
 */
using System;
using Boo;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class SGUI12_4 : MonoBehaviour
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
		// Both GUIText references must be assigned: if either is null this line throws, and the
		// random assignments below are skipped for that frame.
		guiScore.text = teamLScore.ToString();
		guiScore2.text = teamCScore.ToString();
		// The int overload of Random.Range excludes its maximum, so each field gets a value from 0
		// to 8; teamLScore and teamCScore are left out so the displayed values stay as set.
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
		text = ((teamCScore >= 10) ? RuntimeServices.op_Addition(text, teamCScore) : RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("0", teamCScore)));
		// The clock advances only while OnGUI runs, once per frame on its Repaint call.
		if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
		// An empty 80 by 30 button, 110 pixels from the right edge, acts as a frame; the clock
		// label sits 5 pixels inside it.
		GUI.Button(new Rect(Screen.width - 110, 20f, 80f, 30f), string.Empty, (GUIStyle)"button");
		// Whole seconds are timer minus whole minutes times 60, floored, and a value under 10 gets
		// a padding zero: timer 65.9 gives minute 1, second 5 and the text 01:05.
		if (!(Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f) >= 10f))
		{
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("0", Mathf.Floor(timer / 60f)), ":0"), Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f)), (GUIStyle)"label");
		}
		else
		{
			// Two-digit seconds need no padding: timer 75.4 gives 1 minute and 15 seconds, shown
			// as 01:15 with the fixed leading 0 before the minutes.
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("0", Mathf.Floor(timer / 60f)), ":"), Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f)), (GUIStyle)"label");
		}
	}

	public virtual void Main()
	{
	}
}

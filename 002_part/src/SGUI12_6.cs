/*
 * Shows teamLScore and teamEScore in two GUIText objects each Update, while the other 22 team
 * fields are reset to random digits. OnGUI optionally swaps in gSkin, accumulates timer and paints
 * it as a minutes:seconds clock near the top-right corner. The two displayed scores are not
 * assigned anywhere in this class.
 */
using System;
using Boo;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class SGUI12_6 : MonoBehaviour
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
		// A null guiScore or guiScore2 makes this throw, which also leaves every score below
		// unchanged for that frame.
		guiScore.text = teamLScore.ToString();
		guiScore2.text = teamEScore.ToString();
		// Each field receives 0 to 8 because the integer Random.Range excludes the upper bound;
		// teamLScore and teamEScore are absent from this list so their displayed values persist.
		teamAScore = UnityEngine.Random.Range(0, 9);
		teamBScore = UnityEngine.Random.Range(0, 9);
		teamCScore = UnityEngine.Random.Range(0, 9);
		teamDScore = UnityEngine.Random.Range(0, 9);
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
		text = ((teamEScore >= 10) ? RuntimeServices.op_Addition(text, teamEScore) : RuntimeServices.op_Addition(text, RuntimeServices.op_Addition("0", teamEScore)));
		// Elapsed time comes from Time.deltaTime summed per Repaint call. The timer is never reset
		// in this class.
		if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
		// An empty button 80 wide and 30 high, placed 110 pixels in from the right, frames the
		// clock drawn 5 pixels inside it.
		GUI.Button(new Rect(Screen.width - 110, 20f, 80f, 30f), string.Empty, (GUIStyle)"button");
		// Seconds are the remainder after removing whole minutes, floored; below 10 the label pads
		// with a zero, so timer 3.8 gives minute 0, second 3, shown as 00:03.
		if (!(Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f) >= 10f))
		{
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("0", Mathf.Floor(timer / 60f)), ":0"), Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f)), (GUIStyle)"label");
		}
		else
		{
			// Here seconds have two digits: timer 59.9 yields 0 minutes and 59 seconds, shown as
			// 00:59.
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("0", Mathf.Floor(timer / 60f)), ":"), Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f)), (GUIStyle)"label");
		}
	}

	public virtual void Main()
	{
	}
}

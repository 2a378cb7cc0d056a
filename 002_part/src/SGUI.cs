/*
 * Shows the match score and clock. Every frame match_ writes the team A and B scores into two
 * GUIText labels and rolls a fresh random score for each of teams C through J. OnGUI draws a
 * button as a backdrop and a minutes:seconds clock label at the top right of the screen. guiScore
 * and guiScore2 must be assigned before Update runs.
 */
using System;
using UnityEngine;

[Serializable]
public class SGUI : MonoBehaviour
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
	public float timer;

	public GUIText guiScore;
	public GUIText guiScore2;

	public virtual void Update() => match_();

	public virtual void match_()
	{
		guiScore.text = teamAScore.ToString();
		guiScore2.text = teamBScore.ToString();
		// Integer Random.Range excludes its maximum, so these scores run from 0 to 8 and change
		// every frame.
		teamCScore = UnityEngine.Random.Range(0, 9);
		teamDScore = UnityEngine.Random.Range(0, 9);
		teamEScore = UnityEngine.Random.Range(0, 9);
		teamFScore = UnityEngine.Random.Range(0, 9);
		teamGScore = UnityEngine.Random.Range(0, 9);
		teamHScore = UnityEngine.Random.Range(0, 9);
		teamIScore = UnityEngine.Random.Range(0, 9);
		teamJScore = UnityEngine.Random.Range(0, 9);
	}

	/// <summary>
	/// OnGUI can run several times per frame; the clock adds deltaTime on the Repaint call alone,
	/// once per frame.
	/// </summary>
	public virtual void OnGUI()
	{
		if (gSkin) GUI.skin = gSkin;
		var scoreString = " ";
		// Pads single-digit scores to two places; scores 7 and 12 give " 07 x 12".
		if (teamAScore < 10)
		{
			scoreString += "0" + teamAScore;
		}
		else
		{
			scoreString += teamAScore;
		}
		scoreString += " x ";
		if (teamBScore < 10)
		{
			scoreString += "0" + teamBScore;
		}
		else
		{
			scoreString += teamBScore;
		}
		if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
		// Drawn before the label so the clock text sits on top of it.
		GUI.Button(new Rect(Screen.width - 110, 20, 80, 30), String.Empty, "button");
		// Seconds are timer minus whole minutes: 65.4 gives 1 minute and 5 seconds, and this
		// branch adds a 0 to show 01:05, while 75.4 falls to the other branch and shows 01:15.
		if (Mathf.Floor(timer - (Mathf.Floor(timer / 60))*60) < 10)
			GUI.Label(new Rect(Screen.width - 105, 20, 100, 35), ("0" + Mathf.Floor(timer/60) + ":0" + Mathf.Floor(timer - (Mathf.Floor(timer / 60))*60)), "label");
		else
			GUI.Label(new Rect(Screen.width - 105, 20, 100, 35), ("0" + Mathf.Floor(timer / 60) + ":" + Mathf.Floor(timer - (Mathf.Floor(timer / 60))*60)), "label");
	}
}

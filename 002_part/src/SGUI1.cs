/*
 * Shows a score and clock. Each frame Update writes the team A score into guiScore and the team C
 * score into guiScore2. It also rolls a random score for team B and for each team from D onward.
 * OnGUI draws a button as backdrop and a minutes:seconds clock at the top right. Both GUIText
 * fields must be assigned before Update runs.
 */
using System;
using UnityEngine;

[Serializable]
public class SGUI1 : MonoBehaviour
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
		guiScore.text = teamAScore.ToString();
		// The second displayed score is team C, not team B; team B is among the random scores
		// below.
		guiScore2.text = teamCScore.ToString();
		// Integer Random.Range excludes its maximum, so each of these scores is 0 to 8 and is
		// rerolled every frame.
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

	/// <summary>
	/// The clock grows inside OnGUI, which may be called more than once per frame, so it grows on
	/// the Repaint call alone.
	/// </summary>
	public virtual void OnGUI()
	{
		if (gSkin) GUI.skin = gSkin;
		var scoreString = " ";
		// Zero-pads each score below 10; team A 3 and team C 11 give " 03 x 11".
		if (teamAScore < 10)
		{
			scoreString += "0" + teamAScore;
		}
		else
		{
			scoreString += teamAScore;
		}
		scoreString += " x ";
		if (teamCScore < 10)
		{
			scoreString += "0" + teamCScore;
		}
		else
		{
			scoreString += teamCScore;
		}
		if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
		// Drawn first so that the clock label renders over it.
		GUI.Button(new Rect(Screen.width - 110, 20, 80, 30), String.Empty, "button");
		// Minutes are timer / 60 floored, and seconds are the remainder floored: timer 125.7 gives
		// 2 and 5, which this branch shows as 02:05, while 134.2 gives 2 and 14 and shows 02:14.
		if (Mathf.Floor(timer - (Mathf.Floor(timer / 60))*60) < 10)
			GUI.Label(new Rect(Screen.width - 105, 20, 100, 35), ("0" + Mathf.Floor(timer/60) + ":0" + Mathf.Floor(timer - (Mathf.Floor(timer / 60))*60)), "label");
		else
			GUI.Label(new Rect(Screen.width - 105, 20, 100, 35), ("0" + Mathf.Floor(timer / 60) + ":" + Mathf.Floor(timer - (Mathf.Floor(timer / 60))*60)), "label");
	}
}

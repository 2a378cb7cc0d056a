/*
 * Displays the team D and team A scores and an elapsed clock for a match screen. Update writes
 * teamDScore and teamAScore into the two GUIText components on every frame, then gives each
 * remaining team score a random 0 to 8. OnGUI shares the same two fields: it formats them as "DD x
 * AA" with zero padding, applies gSkin when set, and renders the clock from timer at the top
 * right.
 */
using System;
using UnityEngine;

[Serializable]
public class SGUI4_2 : MonoBehaviour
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

	/// <summary>
	/// Both text components are written unconditionally each Update, so a missing reference throws
	/// there on every frame.
	/// </summary>
	public GUIText guiScore;

	public GUIText guiScore2;

	public virtual void Update()
	{
		guiScore.text = teamDScore.ToString();
		guiScore2.text = teamAScore.ToString();
		// Integer Random.Range excludes 9, so each value lies in 0 to 8. D and A are the only two
		// fields not drawn, which leaves the displayed pair under outside control.
		teamBScore = UnityEngine.Random.Range(0, 9);
		teamCScore = UnityEngine.Random.Range(0, 9);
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

	public virtual void OnGUI()
	{
		if (gSkin)
			GUI.skin = gSkin;
		string text = " ";
		// Zero-pads only values under 10: D 7 and A 10 produce " 07 x 10".
		if (teamDScore < 10)
			text = text + ("0" + teamDScore);
		else
			text = text + teamDScore;
		text = text + " x ";
		if (teamAScore < 10)
			text = text + ("0" + teamAScore);
		else
			text = text + teamAScore;
		// Elapsed time grows by Time.deltaTime on the Repaint call alone, of several OnGUI calls
		// per frame.
		if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
		// The empty button at Screen.width - 110 frames the time label, which is drawn 5 px to its
		// right.
		GUI.Button(new Rect(Screen.width - 110, 20f, 80f, 30f), string.Empty, "button");
		// At timer 59.9, floor(59.9 / 60) is 0 and the seconds are 59, so the label reads "00:59".
		// At 600.5 it reads "010:00", because the minutes always get a "0" in front.
		if (Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f) < 10f)
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":0" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
		else
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
	}

	public virtual void Main()
	{
	}
}

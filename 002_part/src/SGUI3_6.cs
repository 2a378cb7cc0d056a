/*
 * Puts two team scores on screen and draws a running match clock. Each frame Update copies
 * teamCScore and teamFScore into the two GUIText objects and gives each other team score a new
 * random value, leaving those two as they are. OnGUI applies the optional skin, builds a
 * zero-padded "CC x FF" string from the same pair, and draws the clock from timer at the top-right
 * corner.
 */
using System;
using UnityEngine;

[Serializable]
public class SGUI3_6 : MonoBehaviour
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
	/// Update reads both GUIText references every frame, so both must be assigned. If one is
	/// missing, the access throws and the random assignments after it are skipped for that frame.
	/// </summary>
	public GUIText guiScore;

	public GUIText guiScore2;

	public virtual void Update()
	{
		guiScore.text = teamCScore.ToString();
		guiScore2.text = teamFScore.ToString();
		// The int overload of Random.Range leaves out its upper bound, so each of these scores is
		// 0 to 8. teamCScore and teamFScore are not drawn, so they keep whatever value they were
		// given elsewhere.
		teamAScore = UnityEngine.Random.Range(0, 9);
		teamBScore = UnityEngine.Random.Range(0, 9);
		teamDScore = UnityEngine.Random.Range(0, 9);
		teamEScore = UnityEngine.Random.Range(0, 9);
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
		// A score below 10 gets a leading zero: scores 3 and 12 give " 03 x 12".
		if (teamCScore < 10)
			text = text + ("0" + teamCScore);
		else
			text = text + teamCScore;
		text = text + " x ";
		if (teamFScore < 10)
			text = text + ("0" + teamFScore);
		else
			text = text + teamFScore;
		// OnGUI can run several times per frame (layout and repaint passes), so the timer advances
		// on the repaint pass alone, once per frame.
		if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
		GUI.Button(new Rect(Screen.width - 110, 20f, 80f, 30f), string.Empty, "button");
		// Minutes are floor(timer / 60) and seconds are the floored remainder, zero-padded below
		// 10: timer 65.4 gives "01:05" and 75.4 gives "01:15".
		if (Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f) < 10f)
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":0" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
		else
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
	}

	public virtual void Main()
	{
	}
}

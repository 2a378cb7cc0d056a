/*
 * Shows teams D and C on two GUIText objects and keeps a clock in the corner of the screen. Update
 * copies those two scores to the texts every frame and randomizes each other team score. OnGUI
 * formats the same pair as a zero-padded "DD x CC", sets the skin if gSkin is present, and draws
 * the clock from the timer field.
 */
using System;
using UnityEngine;

[Serializable]
public class SGUI4_4 : MonoBehaviour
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
	/// Update writes to this and guiScore2 each frame, so an unassigned one throws at the start of
	/// Update.
	/// </summary>
	public GUIText guiScore;

	public GUIText guiScore2;

	public virtual void Update()
	{
		guiScore.text = teamDScore.ToString();
		guiScore2.text = teamCScore.ToString();
		// Values come from the exclusive-max int Random.Range, so they are 0 to 8. Team D and team
		// C are the two fields skipped here, and those are the ones on screen.
		teamAScore = UnityEngine.Random.Range(0, 9);
		teamBScore = UnityEngine.Random.Range(0, 9);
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
		// Only a single-digit score gets the "0" prefix: D 2 and C 11 build " 02 x 11".
		if (teamDScore < 10)
			text = text + ("0" + teamDScore);
		else
			text = text + teamDScore;
		text = text + " x ";
		if (teamCScore < 10)
			text = text + ("0" + teamCScore);
		else
			text = text + teamCScore;
		// Added on the Repaint invocation alone, of possibly several per frame.
		if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
		// The blank button behind the timer starts 110 px left of the screen's right edge and is
		// 80 px wide.
		GUI.Button(new Rect(Screen.width - 110, 20f, 80f, 30f), string.Empty, "button");
		// Seconds come from timer - floor(timer / 60) * 60, floored. At 183.2 that gives minutes 3
		// and seconds 3, so the padded branch prints "03:03".
		if (Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f) < 10f)
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":0" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
		else
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
	}

	public virtual void Main()
	{
	}
}

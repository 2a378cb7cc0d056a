/*
 * Puts the team D and team E scores in two GUIText components and draws a minutes-and-seconds
 * clock. Every frame Update pushes those two scores to the texts, then replaces each other score
 * field with a random number. OnGUI builds "DD x EE" with leading zeros from the same pair, uses
 * gSkin if it is set, and shows timer in a label over an empty button near the top right.
 */
using System;
using UnityEngine;

[Serializable]
public class SGUI4_5 : MonoBehaviour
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
	/// Both GUIText fields need assigning, because Update writes their text each frame without a
	/// check and throws otherwise.
	/// </summary>
	public GUIText guiScore;

	public GUIText guiScore2;

	public virtual void Update()
	{
		guiScore.text = teamDScore.ToString();
		guiScore2.text = teamEScore.ToString();
		// The integer Random.Range never returns its upper bound, so each score is 0 to 8. D and E
		// do not appear here and keep their externally set values.
		teamAScore = UnityEngine.Random.Range(0, 9);
		teamBScore = UnityEngine.Random.Range(0, 9);
		teamCScore = UnityEngine.Random.Range(0, 9);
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
		// A value under 10 is padded with "0": D 0 and E 9 give " 00 x 09".
		if (teamDScore < 10)
			text = text + ("0" + teamDScore);
		else
			text = text + teamDScore;
		text = text + " x ";
		if (teamEScore < 10)
			text = text + ("0" + teamEScore);
		else
			text = text + teamEScore;
		// Runs for the Repaint event alone, of the several OnGUI events per frame.
		if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
		GUI.Button(new Rect(Screen.width - 110, 20f, 80f, 30f), string.Empty, "button");
		// Minutes are floor(timer / 60). The seconds are the floored remainder and gain a leading
		// zero below 10. timer 44.9 shows "00:44", and 62.1 shows "01:02".
		if (Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f) < 10f)
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":0" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
		else
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
	}

	public virtual void Main()
	{
	}
}

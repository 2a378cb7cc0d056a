/*
 * Drives a score readout and a running clock. Update writes teamEScore and teamBScore into the two
 * GUIText objects, then rerolls every other team score, so those two change only through the
 * inspector or other scripts. OnGUI applies the optional skin, advances timer on Repaint events
 * and draws it as minutes and seconds near the top right of the screen.
 */
using UnityEngine;
using System;
using Boo.Lang;

[Serializable]
public class SGUI5_3 : MonoBehaviour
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
	/// <summary>
	/// Elapsed seconds; only OnGUI adds to it, and nothing here resets it.
	/// </summary>
	public float timer;
	public GUIText guiScore;
	public GUIText guiScore2;
	
	public virtual void Update()
	{
		// Both GUIText fields must be assigned, because they are written every frame; the text is
		// the plain integer with no padding.
		guiScore.text = teamEScore.ToString();
		guiScore2.text = teamBScore.ToString();
		// The int overload of Random.Range excludes its upper bound, so each of these scores falls
		// in 0 to 8.
		teamAScore = UnityEngine.Random.Range(0, 9);
		teamCScore = UnityEngine.Random.Range(0, 9);
		teamDScore = UnityEngine.Random.Range(0, 9);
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
		// A missing or destroyed skin fails this test, and GUI.skin keeps its current value.
		if (gSkin)
			{
			GUI.skin = gSkin;
		}
		var m = " ";
		if (teamEScore < 10)
		{
			m += "0" + teamEScore;
		}
		else
		{
			m += teamEScore;
		}
		m += " x ";
		if (teamBScore < 10)
		{
			m += "0" + teamBScore;
		}
		else
		{
			m += teamBScore;
		}
		// The clock advances by the frame time on each Repaint call.
		if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
		// This is drawn before the label, so the label, placed 5 pixels to its right, paints over
		// it.
		GUI.Button(new Rect(Screen.width - 110, 20, 80, 30), string.Empty, "button");
		// Minutes are Floor(timer / 60) and seconds are the floored remainder. When seconds are
		// under 10, the else branch adds a zero. For example, timer 312.5 gives minutes 5 and
		// seconds 12, shown as 05:12, and timer 303 gives 05:03.
		if (Mathf.Floor(((timer - (Mathf.Floor((timer / 60)) * 60))) % 60) >= 10)
		{
			GUI.Label(new Rect(Screen.width - 105, 20, 100, 35), (("0" + Mathf.Floor((timer / 60))) + ":" + Mathf.Floor(((timer - (Mathf.Floor((timer / 60)) * 60))) % 60)), "label");
		}
		else
		{
			GUI.Label(new Rect(Screen.width - 105, 20, 100, 35), (("0" + Mathf.Floor((timer / 60))) + ":0" + Mathf.Floor(((timer - (Mathf.Floor((timer / 60)) * 60))) % 60)), "label");
		}
	}
}

/*
 * Each frame, Update puts teamGScore in guiScore and teamCScore in guiScore2 and fills every other
 * team score field with a fresh random value. OnGUI draws an elapsed-time clock at the top right,
 * advancing timer by Time.deltaTime only on Repaint events. Update and OnGUI share no state
 * besides these fields: Update never reads timer, and OnGUI never writes the scores. This class
 * leaves teamGScore and teamCScore untouched, so their shown values come from elsewhere.
 */
using System;
using UnityEngine;

[Serializable]
public class SGUI7_4 : MonoBehaviour
{
	/// <summary>
	/// When this is null or destroyed, the Object-to-bool check in OnGUI skips the assignment,
	/// leaving GUI.skin unchanged.
	/// </summary>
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
	/// Seconds since the start value set in the Inspector. Only the Repaint pass of OnGUI adds to
	/// it.
	/// </summary>
	public float timer;
	public GUIText guiScore;
	public GUIText guiScore2;

	public SGUI7_4()
	{
	}

	public virtual void Update()
	{
		// Both GUIText fields must be assigned. Otherwise this first line throws, and none of the
		// randomizing lines below run that frame.
		this.guiScore.text = this.teamGScore.ToString();
		this.guiScore2.text = this.teamCScore.ToString();
		// Random.Range with ints treats 9 as exclusive, giving each field a value in 0 to 8.
		this.teamAScore = UnityEngine.Random.Range(0, 9);
		this.teamBScore = UnityEngine.Random.Range(0, 9);
		this.teamDScore = UnityEngine.Random.Range(0, 9);
		this.teamEScore = UnityEngine.Random.Range(0, 9);
		this.teamFScore = UnityEngine.Random.Range(0, 9);
		this.teamHScore = UnityEngine.Random.Range(0, 9);
		this.teamIScore = UnityEngine.Random.Range(0, 9);
		this.teamJScore = UnityEngine.Random.Range(0, 9);
		this.teamKScore = UnityEngine.Random.Range(0, 9);
		this.teamLScore = UnityEngine.Random.Range(0, 9);
		this.teamMScore = UnityEngine.Random.Range(0, 9);
		this.teamNScore = UnityEngine.Random.Range(0, 9);
		this.teamOScore = UnityEngine.Random.Range(0, 9);
		this.teamPScore = UnityEngine.Random.Range(0, 9);
		this.teamQScore = UnityEngine.Random.Range(0, 9);
		this.teamRScore = UnityEngine.Random.Range(0, 9);
		this.teamSScore = UnityEngine.Random.Range(0, 9);
		this.teamTScore = UnityEngine.Random.Range(0, 9);
		this.teamVScore = UnityEngine.Random.Range(0, 9);
		this.teamWScore = UnityEngine.Random.Range(0, 9);
		this.teamXScore = UnityEngine.Random.Range(0, 9);
		this.teamYScore = UnityEngine.Random.Range(0, 9);
	}

	public virtual void OnGUI()
	{
		if (this.gSkin)
		{
			GUI.skin = this.gSkin;
		}
		string str = " ";
		if (this.teamCScore < 10)
		{
			str = str + "0" + this.teamCScore;
		}
		else
		{
			str = str + this.teamCScore;
		}
		str = str + " x ";
		if (this.teamGScore < 10)
		{
			str = str + "0" + this.teamGScore;
		}
		else
		{
			str = str + this.teamGScore;
		}
		// Unity can call OnGUI several times per frame, once for each GUI event, and the Repaint
		// call alone adds deltaTime to the clock.
		if (Event.current.type == EventType.Repaint) this.timer = this.timer + Time.deltaTime;
		// Backdrop for the clock: a blank button 80 by 30 pixels placed 110 pixels in from the
		// right edge.
		GUI.Button(new Rect(Screen.width - 110, 20f, 80f, 30f), string.Empty, "button");
		// The seconds part is timer minus whole minutes times 60, floored. At timer = 200.5 it is
		// floor(200.5 - 180) = 20, so this branch shows "03:20".
		if (Mathf.Floor(this.timer - Mathf.Floor(this.timer / 60f) * 60f) >= 10f)
		{
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), "0" + Mathf.Floor(this.timer / 60f) + ":" + Mathf.Floor(this.timer - Mathf.Floor(this.timer / 60f) * 60f), "label");
		}
		else
		{
			// Seconds under 10 are shown with a leading zero, so timer = 185.2 shows "03:05".
			// Minutes carry a fixed "0" prefix, so 12 minutes reads "012".
			GUI.Label(new Rect(Screen.width - 105, 20f, 100f, 35f), "0" + Mathf.Floor(this.timer / 60f) + ":0" + Mathf.Floor(this.timer - Mathf.Floor(this.timer / 60f) * 60f), "label");
		}
	}

	public virtual void Main()
	{
	}
}

/*
 * Displays two score fields and a running minutes:seconds clock. Update copies teamKScore and
 * teamBScore into the two GUIText objects and sets every other score to a new random value. OnGUI
 * applies the optional skin, advances timer and draws the clock at the top-right of the screen.
 * Both callbacks share state only through the fields, so timer and the scores can be preset in the
 * inspector.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SGUI11_3 : MonoBehaviour
{
	public GUISkin gSkin;
	bool isLoading;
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
	
	/// <summary>
	/// Both GUIText fields must be assigned before this runs. teamKScore and teamBScore are not
	/// re-rolled here, so they keep their current values. The int overload of Random.Range excludes
	/// its upper bound, so the other scores fall in 0 to 8.
	/// </summary>
	public void Update () 
	{
		guiScore.text = teamKScore.ToString ();
		guiScore2.text = teamBScore.ToString ();
		teamAScore = UnityEngine.Random.Range( 0,9 );
		teamCScore = UnityEngine.Random.Range( 0,9 );
		teamDScore = UnityEngine.Random.Range( 0,9 );
		teamEScore = UnityEngine.Random.Range( 0,9 );
		teamFScore = UnityEngine.Random.Range( 0,9 );
		teamGScore = UnityEngine.Random.Range( 0,9 );
		teamHScore = UnityEngine.Random.Range( 0,9 );
		teamIScore = UnityEngine.Random.Range( 0,9 );
		teamJScore = UnityEngine.Random.Range( 0,9 );
		teamLScore = UnityEngine.Random.Range( 0,9 );
		teamMScore = UnityEngine.Random.Range( 0,9 );
		teamNScore = UnityEngine.Random.Range( 0,9 );
		teamOScore = UnityEngine.Random.Range( 0,9 );
		teamPScore = UnityEngine.Random.Range( 0,9 );
		teamQScore = UnityEngine.Random.Range( 0,9 );
		teamRScore = UnityEngine.Random.Range( 0,9 );
		teamSScore = UnityEngine.Random.Range( 0,9 );
		teamTScore = UnityEngine.Random.Range( 0,9 );
		teamVScore = UnityEngine.Random.Range( 0,9 );
		teamWScore = UnityEngine.Random.Range( 0,9 );
		teamXScore = UnityEngine.Random.Range( 0,9 );
		teamYScore = UnityEngine.Random.Range( 0,9 );
	}
	
	public void OnGUI ()
	{
		if (gSkin) 
		GUI.skin = gSkin;
		
		string s = " ";
		
		if (teamKScore < 10) 
			s += "0" + teamKScore;
		else 
			s += teamKScore;
		
		s += " x ";
		
		if (teamBScore < 10) 
			s += "0" + teamBScore;
		else 
			s += teamBScore;
			

		// OnGUI runs once per GUI event, several times a frame. Adding deltaTime only on Repaint
		// counts each frame once.
		if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
		// The blank button is a backdrop. The label at Screen.width - 105 sits 5 px inside it.
		GUI.Button(new Rect (Screen.width - 110, 20, 80, 30), string.Empty, "button");
		
		// Minutes are Floor(timer/60) and seconds are the floored remainder, with a "0" added
		// below 10. For example, timer 65.2 gives "01:05" and 75.4 gives "01:15".
		if (Mathf.Floor(timer-Mathf.Floor(timer/60)*60) < 10)
			GUI.Label(new Rect(Screen.width - 105, 20, 100, 35), "0" + Mathf.Floor(timer/60) +":0"+ (Mathf.Floor(timer-Mathf.Floor(timer/60)*60)), "label");
		else 
			GUI.Label(new Rect(Screen.width - 105, 20, 100, 35), "0" + Mathf.Floor(timer/60) +":"+ (Mathf.Floor(timer-Mathf.Floor(timer/60)*60)), "label");

	}
}

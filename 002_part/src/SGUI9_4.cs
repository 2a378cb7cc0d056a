/*
 * Each frame, Update copies teamIScore and teamCScore into the two GUIText objects and rerolls
 * every other team score. OnGUI applies the optional skin, builds a zero-padded score string and
 * advances the match clock on Repaint. It then draws the clock as minutes:seconds over an empty
 * button near the top-right corner. A literal 0 goes before the minutes, and seconds below 10 get
 * a 0, so 65.2 seconds reads 01:05 and 75.3 reads 01:15.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class SGUI9_4 : MonoBehaviour {

	public GUISkin gSkin;
	private bool isLoading = false;
	
	/// <summary>
	/// Update never rerolls teamIScore and teamCScore, so they keep values set in the Inspector or
	/// by other code; it overwrites the rest every frame.
	/// </summary>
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
	
	public void Update () {
		guiScore.text = teamIScore.ToString();  // score team friend

		guiScore2.text = teamCScore.ToString();// home team

		// The int overload of Random.Range excludes its upper bound, so each rerolled score falls
		// in 0 to 8.
		teamAScore = Random.Range(0, 9);
		teamBScore = Random.Range(0, 9);
		teamDScore = Random.Range(0, 9);
		teamEScore = Random.Range(0, 9);
		teamFScore = Random.Range(0, 9);
		teamGScore = Random.Range(0, 9);
		teamHScore = Random.Range(0,9);
		teamJScore  = Random.Range(0, 9);
		teamKScore  = Random.Range(0, 9);
		teamLScore  = Random.Range(0, 9);
		teamMScore  = Random.Range(0, 9);
		teamNScore  = Random.Range(0, 9);
		teamOScore  = Random.Range(0, 9);
		teamPScore  = Random.Range(0, 9);
		teamQScore  = Random.Range(0, 9);
		teamRScore  = Random.Range(0, 9);
		teamSScore  = Random.Range(0, 9);
		teamTScore  = Random.Range(0, 9);
		teamVScore  = Random.Range(0, 9);
		teamWScore  = Random.Range(0, 9);		
		teamXScore  = Random.Range(0, 9);
		teamYScore  = Random.Range(0, 9);
	}
	
	public void OnGUI () {
		// add the gSkin to the statup so it will be always ON
		if(gSkin)
			GUI.skin = gSkin;
			
		// The string starts with a space, and each score below 10 gets a 0 prefix: teamIScore 7
		// and teamCScore 12 give " 07 x 12".
		string myScoreText = " ";
		
		if(teamIScore < 10)
			myScoreText += ("0" + teamIScore) ;
		else
			myScoreText += teamIScore;
			
		myScoreText += " x ";
		
		if(teamCScore < 10)
			myScoreText += ("0" + teamCScore);
		else
			myScoreText += teamCScore;
						
		// Accumulated in OnGUI, which can run more than once per frame, so the clock advances
		// on the Repaint event alone.
		if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
				
		// second button
		GUI.Button ( new Rect ( Screen.width - 110, 20, 80, 30 ), string.Empty, "button" );
		
		// timer
		if(Mathf.Floor(timer - Mathf.Floor(timer / 60) * 60 ) < 10)
			GUI.Label( new Rect( Screen.width - 105, 20, 100, 35), "0"+ Mathf.Floor(timer / 60) + ":0" + Mathf.Floor(timer - Mathf.Floor(timer / 60) * 60 ), "label" );
		else
			GUI.Label( new Rect( Screen.width - 105, 20, 100, 35), "0"+ Mathf.Floor(timer / 60) + ":" + Mathf.Floor(timer - Mathf.Floor(timer / 60) * 60 ), "label" );
	}
}

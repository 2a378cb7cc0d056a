/*
 * Each frame, Update shows teamIScore and teamEScore in two GUIText objects and randomizes the
 * other team scores. OnGUI applies an optional skin, pads the two scores into a string and
 * advances a float clock. It then draws the clock as minutes:seconds over an empty button near the
 * top-right corner.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class SGUI9_6 : MonoBehaviour {

	public GUISkin gSkin;
	private bool isLoading = false;
	
	/// <summary>
	/// Update rerolls every score except teamIScore and teamEScore, so only those two hold values
	/// set from outside.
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
		guiScore.text = teamIScore.ToString();

		guiScore2.text = teamEScore.ToString();

		// The int form of Random.Range excludes 9, so these values run from 0 to 8.
		teamAScore = Random.Range(0, 9);
		teamBScore = Random.Range(0, 9);
		teamCScore = Random.Range(0, 9);
		teamDScore = Random.Range(0, 9);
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
			
		// Scores below 10 get a 0 prefix: teamIScore 4 and teamEScore 10 produce " 04 x 10".
		string myScoreText = " ";
		if(teamIScore < 10)
			myScoreText += ("0" + teamIScore) ;
		else
			myScoreText += teamIScore;
		myScoreText += " x ";
		if(teamEScore < 10)
			myScoreText += ("0" + teamEScore);
		else
			myScoreText += teamEScore;
						
		// OnGUI runs for several event types per frame, so adding Time.deltaTime only on Repaint
		// stops the clock from advancing more than once per frame. The label then floors minutes
		// and seconds: 125.4 reads 02:05.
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

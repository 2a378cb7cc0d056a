/*
 * Each frame, Update shows teamDScore and teamIScore in two GUIText objects and rerolls the
 * remaining team scores at random. OnGUI sets the skin when one is assigned and pads the two
 * scores into a string. It adds frame time to the clock on Repaint and draws it as minutes:seconds
 * over an empty button near the top-right corner. The minutes always get a leading 0, and seconds
 * below 10 get another, so 130.7 seconds reads 02:10.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class SGUI9_5 : MonoBehaviour {

	public GUISkin gSkin;
	private bool isLoading = false;
	
	/// <summary>
	/// teamDScore and teamIScore are the two scores Update leaves alone; every other score is
	/// overwritten with a fresh random value each frame.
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
		// guiScore gets teamDScore and guiScore2 gets teamIScore, the reverse of the I-then-D
		// order used in the OnGUI string.
		guiScore.text = teamDScore.ToString();

		guiScore2.text = teamIScore.ToString();

		// Random.Range with int arguments never returns the max, so these scores stay between 0
		// and 8.
		teamAScore = Random.Range(0, 9);
		teamBScore = Random.Range(0, 9);
		teamCScore = Random.Range(0, 9);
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
			
		// For teamIScore 3 and teamDScore 11 the steps build " 03 x 11"; values of 10 or more are
		// appended without padding.
		string myScoreText = " ";
		if(teamIScore < 10)
			myScoreText += ("0" + teamIScore) ;
		else
			myScoreText += teamIScore;
		myScoreText += " x ";
		if(teamDScore < 10)
			myScoreText += ("0" + teamDScore);
		else
			myScoreText += teamDScore;
						
		// Grows by Time.deltaTime on each Repaint call; the layout event adds no time.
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

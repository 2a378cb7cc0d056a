/*
 * Presents a two-team score and a match clock through Unity's immediate-mode GUI. Each frame,
 * Update pushes teamBScore and teamAScore into the two GUIText labels and re-rolls most other
 * score fields. The displayed pair, and teamGScore, are never assigned here, so they hold whatever
 * the Inspector or other scripts set. OnGUI applies the skin if one is given, builds a padded
 * score string, advances timer on Repaint only, and draws the clock at the top right.
 */
using UnityEngine;

[System.Serializable]
public class SGUI2_2 : MonoBehaviour {

	public	GUISkin		gSkin;
	private	bool 		isLoading		   = false;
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
	
	

	
	void Update () {
	guiScore.text = teamBScore.ToString();
	guiScore2.text = teamAScore.ToString();

	// Because the int form of Random.Range excludes 9, every value here falls between 0 and 8,
	// refreshed each frame.
	teamCScore = Random.Range(0, 9);
	teamDScore = Random.Range(0, 9);
	teamEScore = Random.Range(0, 9);
	teamFScore = Random.Range(0, 9);
	
	teamHScore = Random.Range(0, 9);
	teamIScore = Random.Range(0, 9);
	teamJScore = Random.Range(0, 9);
	teamKScore = Random.Range(0, 9);
	teamLScore = Random.Range(0, 9);
	teamMScore = Random.Range(0, 9);
	teamNScore = Random.Range(0, 9);
	teamOScore = Random.Range(0, 9);
	
	teamPScore = Random.Range(0, 9);
	teamQScore = Random.Range(0, 9);
	teamRScore = Random.Range(0, 9);
	teamSScore = Random.Range(0, 9);
	teamTScore = Random.Range(0, 9);
	teamVScore = Random.Range(0, 9);
	
	teamWScore = Random.Range(0, 9);
	teamXScore = Random.Range(0, 9);
	teamYScore = Random.Range(0, 9);
	

	}
	void OnGUI () {
	
	if(gSkin)
			GUI.skin = gSkin;


	
	string s = " ";
	
	// Single-digit scores gain a leading zero: B=4 and A=10 produce " 04 x 10".
	if(teamBScore < 10)
		s += "0"+teamBScore;
	else
		s += teamBScore;
	s += " x ";
	if(teamAScore < 10)
		s += "0"+teamAScore;
	else
		s += teamAScore;
	
	// The clock advances by Time.deltaTime on each Repaint call and is never reset here.
	if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
	

	GUI.Button(new Rect(Screen.width-110,20, 80, 30), "", "button");
	
	// At timer 70.9, minutes is Floor(70.9/60)=1 and seconds is Floor(10.9)=10, which is not under
	// 10, so the label reads "01:10" with no extra zero.
	if(Mathf.Floor(timer-(Mathf.Floor(timer/60)*60)) < 10)
		GUI.Label(new Rect(Screen.width-105,20,100,35), "0"+Mathf.Floor(timer/60)+":0"+Mathf.Floor(timer-(Mathf.Floor(timer/60)*60)), "label");
	else 
		GUI.Label(new Rect(Screen.width-105,20,100,35), "0"+Mathf.Floor(timer/60)+":"+Mathf.Floor(timer-(Mathf.Floor(timer/60)*60)), "label");

}
}

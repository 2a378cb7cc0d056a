/*
 * Shows teamFScore and teamDScore in two GUIText elements and draws a running minute:second clock
 * near the top-right corner. Update sets the texts first and then rerolls all other team scores
 * every frame. OnGUI steps timer forward once per frame and renders it over an empty button. D and
 * F are not assigned in this class, so their values come from the Inspector or from other code.
 */
using UnityEngine;

[System.Serializable]
public class SGUI6_5 : MonoBehaviour {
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

	public GUIText guiScore;
	public GUIText guiScore2;


	public virtual void  Update (){
		guiScore.text = teamFScore.ToString();
		// D is excluded from the rerolls that follow, so its displayed value stays as set
		// elsewhere.
		guiScore2.text = teamDScore.ToString();

		// The int Random.Range never returns its upper bound, so every rerolled score is between 0
		// and 8.
		teamAScore = Random.Range(0,9);
		teamBScore = Random.Range(0,9);
		teamCScore = Random.Range(0,9);
		teamEScore = Random.Range(0,9);
		teamGScore = Random.Range(0,9);

		teamHScore = Random.Range(0,9);
		teamIScore = Random.Range(0,9);
		teamJScore = Random.Range(0,9);
		teamKScore = Random.Range(0,9);
		teamLScore = Random.Range(0,9);
		teamMScore = Random.Range(0,9);
		teamNScore = Random.Range(0,9);

		teamOScore = Random.Range(0,9);
		teamPScore = Random.Range(0,9);
		teamQScore = Random.Range(0,9);
		teamRScore = Random.Range(0,9);
		teamSScore = Random.Range(0,9);
		teamTScore = Random.Range(0,9);

		teamVScore = Random.Range(0,9);
		teamWScore = Random.Range(0,9);
		teamXScore = Random.Range(0,9);
		teamYScore = Random.Range(0,9);
	}


	public virtual void OnGUI (){
		// An unassigned skin tests false for a Unity object, so the current GUI.skin stays in
		// effect.
		if (gSkin) GUI.skin = gSkin;

		var gameScore = " ";

		// A score under 10 gets a leading zero, so F = 0 and D = 4 give " 00 x 04".
		if (teamFScore < 10) gameScore = gameScore + "0" + teamFScore;
		else gameScore = gameScore + teamFScore;
		gameScore = gameScore + " x ";
		if (teamDScore < 10) gameScore = gameScore + "0" + teamDScore;
		else gameScore = gameScore + teamDScore;

		// Restricting the addition to Repaint stops timer from advancing on every OnGUI call in
		// the same frame.
		if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;

		GUI.Button (new Rect (Screen.width - 110, 20, 80, 30), "", "button");
		// For timer = 61.5, minutes are 1 and seconds are floor(1.5) = 1, which is under 10, so
		// the else branch draws "01:01".
		if (Mathf.Floor(timer - Mathf.Floor(timer/60) * 60) >= 10)
		GUI.Label (new Rect (Screen.width - 105, 20, 100, 35), "0" + Mathf.Floor(timer/60) + ":" + Mathf.Floor(timer - Mathf.Floor(timer/60) * 60), "label");
		else
		GUI.Label (new Rect (Screen.width - 105, 20, 100, 35), "0" + Mathf.Floor(timer/60) + ":" + "0" + Mathf.Floor(timer - Mathf.Floor(timer/60) * 60), "label");
	}

	public virtual void Main (){}
}

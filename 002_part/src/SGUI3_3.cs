/*
 * Mirrors two score fields into GUIText objects and draws a running match clock at the top right.
 * Update writes teamCScore and teamBScore to the two texts each frame and randomizes the rest of
 * the team fields. OnGUI, run by Unity for each GUI event, pads those two scores into a "C x B"
 * string. It also accumulates timer on repaint and renders it as minutes and seconds over an empty
 * button. Scores C and B only change when set from outside this class.
 */
using UnityEngine;

[System.Serializable]
public class SGUI3_3 : MonoBehaviour {

public GUISkin gSkin;
private bool isLoading = false;
public int teamAScore = 0;
public int teamBScore = 0;
public int teamCScore = 0;
public int teamDScore = 0;
public int teamEScore = 0;
public int teamFScore = 0;
public int teamGScore = 0;
public int teamHScore = 0;
public int teamIScore = 0;
public int teamJScore = 0;
public int teamKScore = 0;
public int teamLScore = 0;
public int teamMScore = 0;
public int teamNScore = 0;
public int teamOScore = 0;
public int teamPScore = 0;
public int teamQScore = 0;
public int teamRScore = 0;
public int teamSScore = 0;
public int teamTScore = 0;
public int teamVScore = 0;
public int teamWScore = 0;
public int teamXScore = 0;
public int teamYScore = 0;
/// <summary>
/// The clock value in seconds, grown by OnGUI and not reset by this class.
/// </summary>
public float timer = 0f;
public GUIText guiScore;
public GUIText guiScore2;

public void Update () {
	guiScore.text = teamCScore.ToString();
	guiScore2.text = teamBScore.ToString();
	// Every field assigned here gets 0 to 8, since the int form of Random.Range leaves out its
	// maximum.
	teamAScore = UnityEngine.Random.Range(0, 9);
	teamDScore = UnityEngine.Random.Range(0, 9);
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

public void OnGUI () {
	if (gSkin != null) {
		GUI.skin = gSkin;
	}
	
	string s = " ";
	
	// For C = 0 and B = 9 this builds " 00 x 09"; a score of 10 or more is appended unpadded.
	if (teamCScore < 10) {
		s = s + ("0" + teamCScore);
	} else {
		s = s + teamCScore;
	}
	
	s = s + " x ";
	
	if (teamBScore < 10) {
		s = s + ("0" + teamBScore);
	} else {
		s = s + teamBScore;
	}
	
	// Counting on Repaint alone keeps the clock at one Time.deltaTime per frame despite the
	// several OnGUI calls per frame.
	if (Event.current.type == EventType.Repaint) timer = (timer + Time.deltaTime);
	GUI.Button(new Rect(Screen.width - 110f, 20f, 80f, 30f), string.Empty, "button");
	
	// The same remainder expression decides padding and is printed: timer = 9.5 gives seconds 9,
	// so the padded branch shows "00:09".
	if (Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f) >= 10f) {
		GUI.Label(new Rect(Screen.width - 105f, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
	} else {
		GUI.Label(new Rect(Screen.width - 105f, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":0" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
	}
}

public void Main () {}
}

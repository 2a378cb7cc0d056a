/*
 * Keeps two GUIText readouts and an on-screen clock in step with this component's fields. Each
 * frame, Update shows teamCScore in the first text and teamAScore in the second, then gives every
 * other team field a random value. OnGUI sets the skin when one is assigned and builds a padded "C
 * x A" string. It also adds frame time to timer and draws it as mm:ss inside a top-right button
 * area.
 */
using UnityEngine;

[System.Serializable]
public class SGUI3_2 : MonoBehaviour {

public GUISkin gSkin;
private bool isLoading = false;
/// <summary>
/// Unity serializes these public ints, so values edited in the Inspector replace the zero defaults
/// when the scene loads.
/// </summary>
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
public float timer = 0f;
public GUIText guiScore;
public GUIText guiScore2;

public void Update () {
	guiScore.text = teamCScore.ToString();
	guiScore2.text = teamAScore.ToString();
	// Range(0, 9) on ints excludes the upper bound, giving each field 0 through 8.
	teamBScore = UnityEngine.Random.Range(0, 9);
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
	
	// A single-digit score gains a leading "0"; C = 4 and A = 11 produce " 04 x 11".
	if (teamCScore < 10) {
		s = s + ("0" + teamCScore);
	} else {
		s = s + teamCScore;
	}
	
	s = s + " x ";
	
	if (teamAScore < 10) {
		s = s + ("0" + teamAScore);
	} else {
		s = s + teamAScore;
	}
	
	// Only the Repaint pass adds time, because OnGUI is also called for layout and input events
	// within the same frame.
	if (Event.current.type == EventType.Repaint) timer = (timer + Time.deltaTime);
	GUI.Button(new Rect(Screen.width - 110f, 20f, 80f, 30f), string.Empty, "button");
	
	// Minutes are floor(timer / 60) and seconds the remainder floored: 59.9 gives 0 and 59,
	// printed "00:59", and 61 gives "01:01" through the padded branch.
	if (Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f) >= 10f) {
		GUI.Label(new Rect(Screen.width - 105f, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
	} else {
		GUI.Label(new Rect(Screen.width - 105f, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":0" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
	}
}

public void Main () {}
}

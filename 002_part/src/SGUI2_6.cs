/*
 * Drives a top-right match clock and two score readouts. Each frame, Update copies teamBScore and
 * teamFScore into the two GUIText objects and then fills every other team field with a random
 * value. OnGUI builds a zero-padded "B x F" score string and advances the shared timer field. It
 * then draws that timer as a mm:ss label over an empty button. The two shown scores are not
 * randomized here, so only the Inspector or other scripts change them.
 */
using UnityEngine;

[System.Serializable]
public class SGUI2_6 : MonoBehaviour {

public GUISkin gSkin;
private bool isLoading = false;
/// <summary>
/// These public fields are serialized and shown in the Inspector, so values set in the scene
/// override these zero initializers.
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
	guiScore.text = teamBScore.ToString();
	guiScore2.text = teamFScore.ToString();
	// Random.Range with int arguments excludes the maximum, so each of these fields gets a value
	// from 0 to 8.
	teamAScore = UnityEngine.Random.Range(0, 9);
	teamCScore = UnityEngine.Random.Range(0, 9);
	teamDScore = UnityEngine.Random.Range(0, 9);
	teamEScore = UnityEngine.Random.Range(0, 9);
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
	
	// Scores below 10 get a leading zero, so B = 7 and F = 12 build the string " 07 x 12".
	if (teamBScore < 10) {
		s = s + ("0" + teamBScore);
	} else {
		s = s + teamBScore;
	}
	
	s = s + " x ";
	
	if (teamFScore < 10) {
		s = s + ("0" + teamFScore);
	} else {
		s = s + teamFScore;
	}
	
	// OnGUI runs several times per frame for layout, input and repaint events, so counting only
	// Repaint adds each frame's delta once.
	if (Event.current.type == EventType.Repaint) timer = (timer + Time.deltaTime);
	GUI.Button(new Rect(Screen.width - 110f, 20f, 80f, 30f), string.Empty, "button");
	
	// Seconds are the timer minus whole minutes times 60: timer = 65.3 gives floor(5.3) = 5, which
	// takes the padded branch and shows "01:05", while 75.4 shows "01:15".
	if (Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f) >= 10f) {
		GUI.Label(new Rect(Screen.width - 105f, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
	} else {
		GUI.Label(new Rect(Screen.width - 105f, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":0" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
	}
}

public void Main () {}
}

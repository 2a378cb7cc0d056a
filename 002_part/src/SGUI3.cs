/*
 * Shows two score fields in GUIText objects and draws an elapsed-time clock in the top-right
 * corner. Each frame, Update writes teamAScore and teamEScore to the texts and then reassigns
 * every other team field at random. OnGUI applies the optional skin and formats the same two
 * scores as a zero-padded "A x E" string. It then draws the timer as minutes and seconds. Because
 * A and E are never randomized here, their values come only from the Inspector or from other
 * scripts.
 */
using UnityEngine;

[System.Serializable]
public class SGUI3 : MonoBehaviour {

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
/// Holds the elapsed seconds that OnGUI accumulates; being public, it can be preset or reset from
/// outside this class.
/// </summary>
public float timer = 0f;
public GUIText guiScore;
public GUIText guiScore2;

public void Update () {
	// The texts are written before the random refill below, but A and E are not part of that
	// refill anyway.
	guiScore.text = teamAScore.ToString();
	guiScore2.text = teamEScore.ToString();
	// The int overload of Random.Range never returns 9, so these values stay within 0 to 8.
	teamBScore = UnityEngine.Random.Range(0, 9);
	teamCScore = UnityEngine.Random.Range(0, 9);
	teamDScore = UnityEngine.Random.Range(0, 9);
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
	
	// Padding gives each score at least two digits: A = 3 becomes "03", and 15 stays "15".
	if (teamAScore < 10) {
		s = s + ("0" + teamAScore);
	} else {
		s = s + teamAScore;
	}
	
	s = s + " x ";
	
	if (teamEScore < 10) {
		s = s + ("0" + teamEScore);
	} else {
		s = s + teamEScore;
	}
	
	// The clock adds Time.deltaTime on every Repaint call and is never reset here.
	if (Event.current.type == EventType.Repaint) timer = (timer + Time.deltaTime);
	// Draws an 80 by 30 button with no text at the top right; the clock label below is placed over
	// it, 5 pixels further right.
	GUI.Button(new Rect(Screen.width - 110f, 20f, 80f, 30f), string.Empty, "button");
	
	// When the seconds part reaches 10 or more it is printed as is, so 130.9 seconds shows
	// "02:10"; below 10 the other branch inserts a zero.
	if (Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f) >= 10f) {
		GUI.Label(new Rect(Screen.width - 105f, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
	} else {
		GUI.Label(new Rect(Screen.width - 105f, 20f, 100f, 35f), "0" + Mathf.Floor(timer / 60f) + ":0" + Mathf.Floor(timer - Mathf.Floor(timer / 60f) * 60f), "label");
	}
}

public void Main () {}
}

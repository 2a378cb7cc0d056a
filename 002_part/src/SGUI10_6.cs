/*
 * Copies teamJScore and teamEScore into guiScore and guiScore2 each frame and draws a running
 * minutes:seconds clock near the top-right corner. Update refills every other team field with a
 * random value, and OnGUI alone advances and shows timer.
 */
using UnityEngine;

[System.Serializable]
public class SGUI10_6 : MonoBehaviour {
 public GUISkin gSkin;
private bool isLoading;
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
 public float timer = 0.0f;
 public GUIText guiScore;
 public GUIText guiScore2;

void  Update (){
guiScore.text = teamJScore.ToString();
guiScore2.text = teamEScore.ToString();
// The integer Random.Range overload is exclusive at the top, so every rolled field lands in 0 to
// 8.
teamAScore = Random.Range(0,9);
teamBScore = Random.Range(0,9);
teamCScore = Random.Range(0,9);
teamDScore = Random.Range(0,9);
teamFScore = Random.Range(0,9);
teamGScore = Random.Range(0,9);
teamHScore = Random.Range(0,9);
teamIScore = Random.Range(0,9);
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
 
void OnGUI () {
    if (gSkin)
		GUI.skin = gSkin;
		string score =  " ";
    if (teamJScore <10)
    score += "0" + teamJScore;
    else
    score += teamJScore;
		score += " x ";
		 if (teamEScore <10)
    score += "0" + teamEScore;
    else
    score += teamEScore;

// Because OnGUI can run several times per frame, timer grows only during Repaint so that each
// frame's deltaTime is counted once.
if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
     // An empty button in the skin's "button" style gives the clock label a background box.
     GUI.Button(new Rect(Screen.width -110,20,80,30), "", "button");
     // The floored leftover seconds decide the padding: timer 59.9 leaves 59 and shows "00:59",
     // while timer 60.4 leaves 0 and shows "01:00".
     if (Mathf.Floor(timer-(Mathf.Floor(timer/60) * 60)) < 10)
    GUI.Label (new Rect(Screen.width -105,20,100,35),"0" + Mathf.Floor(timer/60) + ":0" + Mathf.Floor(timer-(Mathf.Floor(timer/60) * 60)), "label");
    else
        GUI.Label (new Rect(Screen.width -105,20,100,35),"0" + Mathf.Floor(timer/60) + ":" + Mathf.Floor(timer-(Mathf.Floor(timer/60) * 60)), "label");
}
 }

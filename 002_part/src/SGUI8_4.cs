/*
 * Each frame Update copies teamHScore and teamCScore into two GUIText objects and rerolls every
 * other team score. OnGUI builds a padded "H x C" string and draws a running mm:ss clock at the
 * top right. The two shown scores are never written here, so they keep values set in the Inspector
 * or by other code.
 */
using UnityEngine;

[System.Serializable]
public class SGUI8_4 : MonoBehaviour
{  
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
    /// <summary>
    /// Both must be assigned, since Update sets their text every frame with no null check.
    /// </summary>
    public GUIText guiScore;
    public GUIText guiScore2;
 
    void Update(){
        guiScore.text = teamHScore.ToString();
        guiScore2.text = teamCScore.ToString();

        // The int overload of Random.Range excludes its upper bound, so each reroll yields 0
        // through 8.
        teamAScore = Random.Range(0,9);
        teamBScore = Random.Range(0,9);
        teamDScore = Random.Range(0,9);
        teamEScore = Random.Range(0,9);
        teamFScore = Random.Range(0,9);
        teamGScore = Random.Range(0,9);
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
    
    void OnGUI() {
		if(gSkin) { GUI.skin = gSkin; }

         // Scores under 10 get a leading zero, so H = 7 and C = 10 give " 07 x 10".
         string _valueText = " ";
         if (teamHScore < 10 ) { _valueText += "0" + teamHScore; } else { _valueText += teamHScore; }
         _valueText += " x ";
         if (teamCScore < 10 ) { _valueText += "0" + teamCScore; } else { _valueText += teamCScore; }

         // OnGUI runs for several events per frame, so adding deltaTime only on Repaint counts
         // each frame once.
         if (Event.current.type == EventType.Repaint) timer = timer + Time.deltaTime;
         GUI.Button(new Rect(Screen.width - 110, 20, 80, 30), string.Empty, "button");
         // Minutes are floor(timer / 60) and seconds the floored remainder. Timer 125.7 gives 2
         // and 5, which the else branch pads to "02:05". Timer 75.3 gives "01:15".
         if(Mathf.Floor(timer - Mathf.Floor(timer / 60) * 60) >= 10){
           GUI.Label(new Rect(Screen.width - 105, 20, 100, 35), "0" + Mathf.Floor(timer / 60) + ":" + Mathf.Floor(timer - (Mathf.Floor(timer / 60) * 60)), "label");
         }else{
           GUI.Label(new Rect(Screen.width - 105, 20, 100, 35), "0" + Mathf.Floor(timer / 60) + ":0" + Mathf.Floor(timer - (Mathf.Floor(timer / 60) * 60)), "label");
         }
    } 
}

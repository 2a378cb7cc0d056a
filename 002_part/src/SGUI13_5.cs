/*
 * Shows a match clock and two team scores in Unity. Each frame, Update copies teamMScore and
 * teamDScore into two GUIText elements, then rerolls every other score field to a random value
 * from 0 to 8. The two shown scores are not rolled here, so they keep the values set in the
 * Inspector or by other code. OnGUI advances timer and draws it as a clock in the top-right
 * corner, using gSkin when it is assigned.
 */
using System;
using UnityEngine;
[Serializable]
public class SGUI13_5 : MonoBehaviour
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
    /// Both GUIText fields must be assigned, because Update writes to them every frame with no null
    /// check.
    /// </summary>
    public GUIText guiScore;
    public GUIText guiScore2;
    
    public virtual void Update()
    {
        guiScore.text = teamMScore.ToString();
        guiScore2.text = teamDScore.ToString();
        // The integer overload of Random.Range excludes its upper bound, so each rolled score
        // lands between 0 and 8.
        teamAScore = UnityEngine.Random.Range(0, 9);
        teamBScore = UnityEngine.Random.Range(0, 9);
        teamCScore = UnityEngine.Random.Range(0, 9);
        teamEScore = UnityEngine.Random.Range(0, 9);
        teamFScore = UnityEngine.Random.Range(0, 9);
        teamGScore = UnityEngine.Random.Range(0, 9);
        teamHScore = UnityEngine.Random.Range(0, 9);
        teamIScore = UnityEngine.Random.Range(0, 9);
        teamJScore = UnityEngine.Random.Range(0, 9);
        teamKScore = UnityEngine.Random.Range(0, 9);
        teamLScore = UnityEngine.Random.Range(0, 9);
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
    
    public virtual void OnGUI()
    {
        if (gSkin)
        {
            GUI.skin = gSkin;
        }
        // Pads each score to two digits with " x " between them: teamMScore 7 and teamDScore 12
        // give " 07 x 12".
        string s = " ";
        if (teamMScore < 10)
        {
            s = s + ("0" + teamMScore);
        }
        else
        {
            s = s + teamMScore;
        }
        s = s + " x ";
        if (teamDScore < 10)
        {
            s = s + ("0" + teamDScore);
        }
        else
        {
            s = s + teamDScore;
        }
        // OnGUI runs once per GUI event, so this adds deltaTime on the Repaint call alone, once per
        // frame.
        if (Event.current.type == EventType.Repaint) timer += Time.deltaTime;
        // This empty 80 by 30 button sits in the top-right corner, and the clock label below is
        // drawn over it, 5 pixels in from its left edge and at the same top.
        GUI.Button(new Rect(Screen.width - 110, 20, 80, 30), string.Empty, "button");
        // Seconds are timer minus its whole minutes, and below 10 the label adds a zero. For timer
        // 65.3 the minutes are 1 and the seconds 5, giving "01:05". For 75.4 it gives "01:15".
        // Minutes always get one leading "0".
        if (!(Mathf.Floor(timer - Mathf.Floor(timer / 60) * 60) >= 10))
        {
            GUI.Label(new Rect(Screen.width - 105, 20, 100, 35), "0" + Mathf.Floor(timer / 60) + ":0" + Mathf.Floor(timer - Mathf.Floor(timer / 60) * 60), "label");
        }
        else
        {
            GUI.Label(new Rect(Screen.width - 105, 20, 100, 35), "0" + Mathf.Floor(timer / 60) + ":" + Mathf.Floor(timer - Mathf.Floor(timer / 60) * 60), "label");
        }
    }
}

/*
 * Shows btnTexture as a button for 0.4 seconds when an object on layer 9 enters this trigger, then
 * adds to teamEScore ("TeamA") or teamAScore (anything else) on the main camera's SGUI3, sets
 * which team holds the ball, and starts a kick-off.
 */
using System;
using UnityEngine;

[Serializable]
public class goalTrigger3 : MonoBehaviour
{
    /// <summary>
    /// Only the exact string "TeamA" selects the first branch.
    /// </summary>
    public string goalTeam;

    public Transform soccerBall;

    public Transform teamA;

    public Transform teamB;

    public bool but;

    public bool but2;

    public Texture btnTexture;

    public virtual void Awake()
    {
        // Cached once here; the handler reads these transforms without looking them up again.
        soccerBall = GameObject.FindWithTag("SoccerBall").transform;
        teamA = GameObject.FindWithTag("BlueTeam").transform;
        teamB = GameObject.FindWithTag("RedTeam").transform;
    }

    public virtual void OnGUI()
    {
        // Both flags draw the same 400 by 400 rectangle at (500, 200), and the click result is
        // ignored, so the button only displays the texture.
        if(but == true)
            GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
        if(but2 == true)
            GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
    }

    /// <summary>
    /// Unity runs this as a coroutine, so the score update waits for the 0.4 second display to end.
    /// </summary>
    public virtual System.Collections.IEnumerator OnTriggerEnter(Collider other)
    {
        if(other.gameObject.layer == 9)
        {
            if(goalTeam == "TeamA")
            {
                but = true;
                yield return new WaitForSeconds(0.4f);
                but = false;
                Camera.main.GetComponent<SGUI3>().teamEScore++;
                teamA.GetComponent<SoccerTeam>().hasTheBall = true;
                teamB.GetComponent<SoccerTeam>().hasTheBall = false;
            }
            else
            {
                but2 = true;
                yield return new WaitForSeconds(0.4f);
                but2 = false;
                Camera.main.GetComponent<SGUI3>().teamAScore++;
                teamA.GetComponent<SoccerTeam>().hasTheBall = false;
                teamB.GetComponent<SoccerTeam>().hasTheBall = true;
            }
            soccerBall.GetComponent<BallBehavior>().OnGoal();
            teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
            teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
        }
    }

    public virtual void Main()
    {
    }
}

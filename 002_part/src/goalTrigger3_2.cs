/*
 * Shows btnTexture for 0.4 seconds after an object on layer 9 enters this trigger, then adds to
 * teamAScore when goalTeam is "TeamA" or teamCScore otherwise on the main camera's SGUI3_2, gives
 * possession to one team, and prepares both teams and the ball for kick-off.
 */
using System;
using UnityEngine;

[Serializable]
public class goalTrigger3_2 : MonoBehaviour
{
    /// <summary>
    /// Any value other than "TeamA" counts as the second side.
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
        // Every lookup must succeed here, since later steps call GetComponent on these transforms
        // with no null check.
        soccerBall = GameObject.FindWithTag("SoccerBall").transform;
        teamA = GameObject.FindWithTag("BlueTeam").transform;
        teamB = GameObject.FindWithTag("RedTeam").transform;
    }

    public virtual void OnGUI()
    {
        if(but == true)
            GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
        if(but2 == true)
            GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
    }

    public virtual System.Collections.IEnumerator OnTriggerEnter(Collider other)
    {
        // Objects on any other layer end the coroutine without touching flags, scores or teams.
        if(other.gameObject.layer == 9)
        {
            if(goalTeam == "TeamA")
            {
                but = true;
                // The flag stays true during this wait, so OnGUI draws the button on each GUI pass
                // until it is cleared.
                yield return new WaitForSeconds(0.4f);
                but = false;
                Camera.main.GetComponent<SGUI3_2>().teamAScore++;
                teamA.GetComponent<SoccerTeam>().hasTheBall = true;
                teamB.GetComponent<SoccerTeam>().hasTheBall = false;
            }
            else
            {
                but2 = true;
                yield return new WaitForSeconds(0.4f);
                but2 = false;
                Camera.main.GetComponent<SGUI3_2>().teamCScore++;
                teamA.GetComponent<SoccerTeam>().hasTheBall = false;
                teamB.GetComponent<SoccerTeam>().hasTheBall = true;
            }
            // Runs after either branch, so OnGoal and both kick-off flags follow the score change
            // in the same frame.
            soccerBall.GetComponent<BallBehavior>().OnGoal();
            teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
            teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
        }
    }

    public virtual void Main()
    {
    }
}

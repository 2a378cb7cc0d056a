/*
 * Shows btnTexture for 0.4 seconds when an object on layer 9 enters this trigger, then raises
 * teamBScore for "TeamA" or teamCScore for any other goalTeam on the main camera's SGUI3_3, sets
 * hasTheBall on both teams, and flags a kick-off.
 */
using System;
using UnityEngine;

[Serializable]
public class goalTrigger3_3 : MonoBehaviour
{
    /// <summary>
    /// Matched against "TeamA" exactly; other strings select the else branch.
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
        // The main camera also needs an SGUI3_3 component, which the handler looks up on each
        // goal.
        soccerBall = GameObject.FindWithTag("SoccerBall").transform;
        teamA = GameObject.FindWithTag("BlueTeam").transform;
        teamB = GameObject.FindWithTag("RedTeam").transform;
    }

    public virtual void OnGUI()
    {
        // but and but2 are set by the trigger coroutine and draw the same button at (500, 200)
        // with size 400 by 400.
        if(but == true)
            GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
        if(but2 == true)
            GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
    }

    /// <summary>
    /// As a coroutine, a second entry during the 0.4 second wait starts its own separate run.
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
                Camera.main.GetComponent<SGUI3_3>().teamBScore++;
                teamA.GetComponent<SoccerTeam>().hasTheBall = true;
                teamB.GetComponent<SoccerTeam>().hasTheBall = false;
            }
            else
            {
                but2 = true;
                yield return new WaitForSeconds(0.4f);
                but2 = false;
                Camera.main.GetComponent<SGUI3_3>().teamCScore++;
                teamA.GetComponent<SoccerTeam>().hasTheBall = false;
                teamB.GetComponent<SoccerTeam>().hasTheBall = true;
            }
            // Both teams get prepareForKickOff after possession is set, whichever branch ran.
            soccerBall.GetComponent<BallBehavior>().OnGoal();
            teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
            teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
        }
    }

    public virtual void Main()
    {
    }
}

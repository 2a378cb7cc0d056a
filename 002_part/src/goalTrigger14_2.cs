/*
 * Registers a goal when the ball enters this trigger. Awake finds the ball and both teams by tag.
 * OnTriggerEnter, run as a coroutine, waits 0.4 seconds and adds a point on the main camera's
 * SGUI14_2. It then sets possession, calls the ball's OnGoal and flags both teams for kick-off.
 */
using System.Collections;
using UnityEngine;

public class goalTrigger14_2 : MonoBehaviour {
    public string goalTeam;
    public Transform soccerBall;
    public Transform teamA;
    public Transform teamB;

    /// <summary>
    /// Awake runs before any trigger callback on this object, so the cached transforms are set
    /// before OnTriggerEnter uses them.
    /// </summary>
    public void Awake ()
    {
        // Find the ball
        soccerBall = GameObject.FindWithTag("SoccerBall").transform;
        // Find the teams by their assigned colors
        teamA = GameObject.FindWithTag("BlueTeam").transform;
        teamB = GameObject.FindWithTag("RedTeam").transform;
    }

    public IEnumerator OnTriggerEnter(Collider other)
    {
        // Check if what went inside the goal is the ball
        if (other.gameObject.layer == 9)
        {
            if (goalTeam == "TeamA")
            {
                yield return new WaitForSeconds(0.4f);
                // This branch adds to teamAScore and the else branch to teamNScore. Camera.main
                // and its SGUI14_2 component must both exist, or this line throws.
                Camera.main.GetComponent<SGUI14_2>().teamAScore += 1;
                teamA.GetComponent<SoccerTeam>().hasTheBall = true;
                teamB.GetComponent<SoccerTeam>().hasTheBall = false;
            }
            else
            {
                yield return new WaitForSeconds(0.4f);
                Camera.main.GetComponent<SGUI14_2>().teamNScore += 1;
                teamA.GetComponent<SoccerTeam>().hasTheBall = false;
                teamB.GetComponent<SoccerTeam>().hasTheBall = true;
            }
            soccerBall.GetComponent<BallBehavior>().OnGoal();
            teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
            teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
        }
    }
}

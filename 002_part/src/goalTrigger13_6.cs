/*
 * Handles the ball entering this goal trigger. Awake caches the ball and both teams by tag.
 * OnTriggerEnter, run as a coroutine, waits 0.4 seconds and adds a point on the main camera's
 * SGUI13_6. It then assigns possession, resets the ball and flags both teams for kick-off.
 */
using System.Collections;
using UnityEngine;

public class goalTrigger13_6 : MonoBehaviour {
    public string goalTeam;
    public Transform soccerBall;
    public Transform teamA;
    public Transform teamB;

    public void Awake()
    {
        // Find the ball
        soccerBall = GameObject.FindWithTag("SoccerBall").transform;
        // Find the teams by their assigned colors
        teamA = GameObject.FindWithTag("BlueTeam").transform;
        teamB = GameObject.FindWithTag("RedTeam").transform;
    }

    /// <summary>
    /// Because this returns IEnumerator, Unity starts it as a coroutine, so each yield pauses only
    /// this handler and not the rest of the game.
    /// </summary>
    public IEnumerator OnTriggerEnter(Collider other)
    {
        // Check if what went inside the goal is the ball
        if (other.gameObject.layer == 9)
        {
            if (goalTeam == "TeamA")
            {
                yield return new WaitForSeconds(0.4f);
                Camera.main.GetComponent<SGUI13_6>().teamEScore += 1;
                teamA.GetComponent<SoccerTeam>().hasTheBall = true;
                teamB.GetComponent<SoccerTeam>().hasTheBall = false;
            }
            else
            {
                yield return new WaitForSeconds(0.4f);
                Camera.main.GetComponent<SGUI13_6>().teamMScore += 1;
                teamA.GetComponent<SoccerTeam>().hasTheBall = false;
                teamB.GetComponent<SoccerTeam>().hasTheBall = true;
            }
            // These calls follow the branch, so a goal on either side resets the ball and readies
            // both teams the same way.
            soccerBall.GetComponent<BallBehavior>().OnGoal();
            teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
            teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
        }
    }
}

/*
 * Counts a goal when the ball enters this trigger. Awake caches the ball and both teams by tag.
 * OnTriggerEnter, run as a coroutine, waits 0.4 seconds and adds a point on the main camera's
 * SGUI13_5. It then sets possession, resets the ball and marks both teams for kick-off.
 */
using System.Collections;
using UnityEngine;

public class goalTrigger13_5 : MonoBehaviour {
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

    public IEnumerator OnTriggerEnter(Collider other)
    {
        // Check if what went inside the goal is the ball
        if (other.gameObject.layer == 9)
        {
            // A goalTeam of exactly "TeamA" credits teamDScore and gives teamA the ball; every
            // other value credits teamMScore and gives teamB the ball.
            if (goalTeam == "TeamA")
            {
                yield return new WaitForSeconds(0.4f);
                Camera.main.GetComponent<SGUI13_5>().teamDScore += 1;
                teamA.GetComponent<SoccerTeam>().hasTheBall = true;
                teamB.GetComponent<SoccerTeam>().hasTheBall = false;
            }
            else
            {
                yield return new WaitForSeconds(0.4f);
                Camera.main.GetComponent<SGUI13_5>().teamMScore += 1;
                teamA.GetComponent<SoccerTeam>().hasTheBall = false;
                teamB.GetComponent<SoccerTeam>().hasTheBall = true;
            }
            // OnGoal and both kick-off flags run on either branch, once the wait has finished.
            soccerBall.GetComponent<BallBehavior>().OnGoal();
            teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
            teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
        }
    }
}

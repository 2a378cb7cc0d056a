/*
 * Scores a goal when the ball enters this trigger. Awake caches the ball and both teams by tag.
 * OnTriggerEnter, which Unity runs as a coroutine, waits 0.4 seconds and adds a point on the main
 * camera's SGUI13_3. It then sets which team has the ball, resets the ball and flags both teams
 * for kick-off.
 */
using System.Collections;
using UnityEngine;

public class goalTrigger13_3 : MonoBehaviour {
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
            // The compare is exact and case-sensitive, so any other goalTeam value, including
            // null, falls to the else branch.
            if (goalTeam == "TeamA")
            {
                yield return new WaitForSeconds(0.4f);
                Camera.main.GetComponent<SGUI13_3>().teamBScore += 1;
                teamA.GetComponent<SoccerTeam>().hasTheBall = true;
                teamB.GetComponent<SoccerTeam>().hasTheBall = false;
            }
            else
            {
                yield return new WaitForSeconds(0.4f);
                Camera.main.GetComponent<SGUI13_3>().teamMScore += 1;
                teamA.GetComponent<SoccerTeam>().hasTheBall = false;
                teamB.GetComponent<SoccerTeam>().hasTheBall = true;
            }
            // Both branches reach this point after the wait, so the ball is reset 0.4 seconds
            // after it entered.
            soccerBall.GetComponent<BallBehavior>().OnGoal();
            teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
            teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
        }
    }

}

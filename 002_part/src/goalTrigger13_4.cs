/*
 * Awards a goal once the ball reaches this trigger. Awake looks up the ball and both teams by tag.
 * OnTriggerEnter, run by Unity as a coroutine, waits 0.4 seconds and adds one to a score on the
 * main camera's SGUI13_4. It then gives the ball to one team and flags both for kick-off.
 */
using System.Collections;
using UnityEngine;

public class goalTrigger13_4 : MonoBehaviour {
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
        // FindWithTag returns null when no object has the tag, so a missing tag makes .transform
        // throw here.
        teamB = GameObject.FindWithTag("RedTeam").transform;
    }

    public IEnumerator OnTriggerEnter(Collider other)
    {
        // Check if what went inside the goal is the ball
        if (other.gameObject.layer == 9)
        {
            if (goalTeam == "TeamA")
            {
                // Because of this delay, the score and possession change 0.4 seconds after the
                // ball enters, not in the same frame.
                yield return new WaitForSeconds(0.4f);
                Camera.main.GetComponent<SGUI13_4>().teamCScore += 1;
                teamA.GetComponent<SoccerTeam>().hasTheBall = true;
                teamB.GetComponent<SoccerTeam>().hasTheBall = false;
            }
            else
            {
                yield return new WaitForSeconds(0.4f);
                Camera.main.GetComponent<SGUI13_4>().teamMScore += 1;
                teamA.GetComponent<SoccerTeam>().hasTheBall = false;
                teamB.GetComponent<SoccerTeam>().hasTheBall = true;
            }
            soccerBall.GetComponent<BallBehavior>().OnGoal();
            teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
            teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
        }
    }
}

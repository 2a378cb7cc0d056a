/*
 * Scores a goal when a collider on layer 9 enters this trigger: after 0.4 seconds it adds one to a
 * score on the main camera's SGUI12_3, gives the ball to one team, calls OnGoal on the ball and
 * sets both teams to prepare for kick-off.
 */
using UnityEngine;
using System.Collections;

public class goalTrigger12_3 : MonoBehaviour {
    public string goalTeam;
    public Transform soccerBall;
    public Transform teamA;
    public Transform teamB;

    public void Awake() {
        // FindWithTag returns null when no active object has the tag, so all three tags must exist
        // in the scene or reading transform throws here.
        soccerBall = GameObject.FindWithTag("SoccerBall").transform;
        teamA = GameObject.FindWithTag("BlueTeam").transform;
        teamB = GameObject.FindWithTag("RedTeam").transform;
    }

    public IEnumerator OnTriggerEnter(Collider other) {
        if (other.gameObject.layer == 9) {
            if (goalTeam == "TeamA") {
                yield return new WaitForSeconds(0.4f);
                Camera.main.GetComponent<SGUI12_3>().teamBScore += 1; //team B scored
                teamA.GetComponent<SoccerTeam>().hasTheBall = true;
                teamB.GetComponent<SoccerTeam>().hasTheBall = false;
            } else {
                yield return new WaitForSeconds(0.4f);
                Camera.main.GetComponent<SGUI12_3>().teamLScore += 1; //team L scored
                teamA.GetComponent<SoccerTeam>().hasTheBall = false;
                teamB.GetComponent<SoccerTeam>().hasTheBall = true;
            }
            soccerBall.GetComponent<BallBehavior>().OnGoal();
            teamA.GetComponent<SoccerTeam>().prepareForKickOff = true; 
            teamB.GetComponent<SoccerTeam>().prepareForKickOff = true; 
        }
    }
}

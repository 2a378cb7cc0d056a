/*
 * Scores a goal when a collider on layer 9 enters this trigger: after 0.4 seconds it adds one to a
 * score on the main camera's SGUI6_5, gives the ball to one team, calls the ball's OnGoal and
 * flags both teams for kick-off.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class goalTrigge6_5 : MonoBehaviour {
	
	public string goalTeam;

	public Transform soccerBall;
	public Transform teamA;
    public Transform teamB;
	
	void Awake () {
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
        teamB = GameObject.FindWithTag("RedTeam").transform;
	}
	
    IEnumerator OnTriggerEnter (Collider other) {
        if(other.gameObject.layer==9){	
        	// Exact match on "TeamA"; any other goalTeam, null or empty included, scores
        	// teamFScore instead.
        	if(goalTeam == "TeamA"){
        	    yield return new WaitForSeconds(0.4f);
        		Camera.main.GetComponent<SGUI6_5>().teamDScore++;
        		teamA.GetComponent<SoccerTeam>().hasTheBall = true;
        		teamB.GetComponent<SoccerTeam>().hasTheBall = false;
        		
        		
        	}else{
        	    yield return new WaitForSeconds(0.4f);
        		Camera.main.GetComponent<SGUI6_5>().teamFScore++;
        		teamA.GetComponent<SoccerTeam>().hasTheBall = false;
        		teamB.GetComponent<SoccerTeam>().hasTheBall = true;
        		
        		}
        		
        	// Runs after the wait and the score change in either branch.
        	soccerBall.GetComponent<BallBehavior>().OnGoal();
        	
        	teamA.GetComponent<SoccerTeam>().prepareForKickOff=true;
            teamB.GetComponent<SoccerTeam>().prepareForKickOff=true;
        }
	}
}

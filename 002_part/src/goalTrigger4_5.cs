/*
 * Scores a goal on SGUI4_5 when an object on layer 9 enters this trigger. After a 0.4 second wait
 * it credits teamEScore or teamDScore and sets possession for the restart. It then calls the
 * ball's OnGoal and marks both teams to prepare for kick-off.
 */
using UnityEngine;
using System.Collections;

public class goalTrigger4_5 : MonoBehaviour {

	public string goalTeam;			   
	public	 Transform	soccerBall;
	
	public	 Transform	teamA;
	public	 Transform	teamB;	


	public virtual void Awake() {
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}
	
	public virtual IEnumerator OnTriggerEnter(Collider other) {
		if (other.gameObject.layer == 9) {
			if (goalTeam == "TeamA") {
			   
			   	yield return new WaitForSeconds (0.4f);
			   	
			   	// goalTeam "TeamA" credits teamEScore and gives team A the ball; any other string
			   	// credits teamDScore.
			   	Camera.main.GetComponent<SGUI4_5>().teamEScore+=1;
			
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;

			}
			else {

			   	yield return new WaitForSeconds (0.4f);
			   	
			   	Camera.main.GetComponent<SGUI4_5>().teamDScore+=1;
			
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			// Runs on both branches, after the delay, so the ball is reset only once the point is
			// counted.
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}
}

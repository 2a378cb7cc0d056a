/*
 * Scores a goal on SGUI4_6 when an object on layer 9 enters this trigger. After 0.4 seconds it
 * credits teamFScore or teamDScore and gives the ball to the conceding team. It then calls the
 * ball's OnGoal and sets both teams' kick-off flags.
 */
using UnityEngine;
using System.Collections;

public class goalTrigger4_6 : MonoBehaviour {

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
			   
			   	// Scoring waits 0.4 seconds inside the coroutine, so score and possession change
			   	// only after the pause.
			   	yield return new WaitForSeconds (0.4f);
			   	
			   	// goalTeam "TeamA" adds 1 to teamFScore; any other value, null included, adds 1 to
			   	// teamDScore.
			   	Camera.main.GetComponent<SGUI4_6>().teamFScore+=1;
			
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;

			}
			else {

			   	yield return new WaitForSeconds (0.4f);
			   	
			   	Camera.main.GetComponent<SGUI4_6>().teamDScore+=1;
			
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}
}

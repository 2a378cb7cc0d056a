/*
 * Scores a goal on SGUI4_3 when an object on layer 9 enters this trigger. After 0.4 seconds it
 * credits teamBScore or teamDScore depending on goalTeam and sets possession. It then calls the
 * ball's OnGoal and flags both teams for kick-off.
 */
using UnityEngine;
using System.Collections;

public class goalTrigger4_3 : MonoBehaviour {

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
			   	
			   	// Example: goalTeam "TeamA" adds 1 to teamBScore and hands the ball to team A; any
			   	// other value adds 1 to teamDScore.
			   	Camera.main.GetComponent<SGUI4_3>().teamBScore+=1;
			
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;

			}
			else {

			   	yield return new WaitForSeconds (0.4f);
			   	
			   	Camera.main.GetComponent<SGUI4_3>().teamDScore+=1;
			
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			// OnGoal is called only after score and possession are set, and both kick-off flags
			// follow it.
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}
}

/*
 * Scores a goal on SGUI4_4 when an object on layer 9 enters this trigger. After 0.4 seconds it
 * credits teamCScore or teamDScore and gives the ball to the conceding side. It then calls the
 * ball's OnGoal and flags both teams for kick-off.
 */
using UnityEngine;
using System.Collections;

public class goalTrigger4_4 : MonoBehaviour {

	public string goalTeam;			   
	public	 Transform	soccerBall;
	
	public	 Transform	teamA;
	public	 Transform	teamB;	
    
	/// <summary>
	/// Tag lookups need all three tagged objects present in the scene before this component wakes.
	/// </summary>
	public virtual void Awake() {
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}
	
	public virtual IEnumerator OnTriggerEnter(Collider other) {
		if (other.gameObject.layer == 9) {
			if (goalTeam == "TeamA") {
			   
			   	yield return new WaitForSeconds (0.4f);
			   	
			   	// With goalTeam "TeamA" this adds 1 to teamCScore; every other value goes to the
			   	// else branch and teamDScore.
			   	Camera.main.GetComponent<SGUI4_4>().teamCScore+=1;
			
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;

			}
			else {

			   	yield return new WaitForSeconds (0.4f);
			   	
			   	Camera.main.GetComponent<SGUI4_4>().teamDScore+=1;
			
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}
}

using UnityEngine;
using System.Collections;

public class goalTrigger4_6 : MonoBehaviour {

	public string goalTeam;			   
	public	 Transform	soccerBall;
	
	public	 Transform	teamA;
	public	 Transform	teamB;	


	public virtual void Awake() {
		// FindWithTag returns null if no active object has the tag, and .transform then throws.
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}
	
	/// <summary>
	/// As a coroutine, this handler waits 0.4 s before anything below it changes.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider other) {
		// Only layer 9 colliders trigger a goal.
		if (other.gameObject.layer == 9) {
			// Case-sensitive; any goalTeam other than "TeamA", including null, scores through the
			// else branch.
			if (goalTeam == "TeamA") {
			   
			   	// The score and the reset happen only after this wait.
			   	yield return new WaitForSeconds (0.4f);
			   	
			   	((SGUI4_6)((Camera)Camera.main).GetComponent(typeof(SGUI4_6))).teamFScore+=1;
			
				((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
				((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = false;

			}
			else {

			   	yield return new WaitForSeconds (0.4f);
			   	
			   	((SGUI4_6)((Camera)Camera.main).GetComponent(typeof(SGUI4_6))).teamDScore+=1;
			
				((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = false;
				((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
			}
			((BallBehavior)soccerBall.GetComponent(typeof(BallBehavior))).OnGoal();
			((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).prepareForKickOff = true;
			((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).prepareForKickOff = true;
		}
	}
}

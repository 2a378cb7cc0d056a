/*
 * Detects a goal when a layer 9 object enters the trigger, waits 0.4 seconds, and updates the main
 * camera's SGUI7_5. It adds to teamDScore when goalTeam is "TeamA", otherwise to teamGScore, and
 * gives the ball to the matching team. It then resets the ball with OnGoal and flags both teams
 * for kick-off.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class goalTrigger7_5 : MonoBehaviour {

	public string goalTeam;
	public Transform soccerBall;
	public Transform teamA;
	public Transform teamB;

	public void Awake () {
		soccerBall	= GameObject.FindWithTag("SoccerBall").transform;
		teamA		= GameObject.FindWithTag("BlueTeam").transform;
		teamB		= GameObject.FindWithTag("RedTeam").transform;
	}

	// Judge whether the ball is in the goal or not.
	public IEnumerator OnTriggerEnter (Collider other) {
		// Colliders on any other layer are ignored, and the coroutine ends without waiting or
		// changing any state.
		if(other.gameObject.layer == 9) {
			if(goalTeam == "TeamA") {
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI7_5>().teamDScore += 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;

			} else {
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI7_5>().teamGScore += 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}
	

}

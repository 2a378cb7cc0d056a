/*
 * Reacts to an object on layer 9 entering this goal trigger. After 0.4 seconds it adds one to a
 * score on the main camera's SGUI7_2 and hands possession to one team. It then calls OnGoal on the
 * ball and flags both teams to prepare for kick-off.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class goalTrigger7_2 : MonoBehaviour {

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
		if(other.gameObject.layer == 9) {
			// Only the exact string "TeamA" takes this branch. Any other goalTeam value, null
			// included, adds to teamGScore and gives the ball to teamB.
			if(goalTeam == "TeamA") {
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI7_2>().teamAScore += 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;

			} else {
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI7_2>().teamGScore += 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}
	

}

/*
 * Counts a goal when an object on layer 9 enters this trigger. After 0.4 seconds it raises
 * teamEScore or teamGScore on the main camera's SGUI7_6, chosen by goalTeam, and sets which team
 * has the ball. It then calls OnGoal on the ball and tells both teams to prepare for kick-off.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class goalTrigger7_6 : MonoBehaviour {

	public string goalTeam;
	public Transform soccerBall;
	public Transform teamA;
	public Transform teamB;

	public void Awake () {
		soccerBall	= GameObject.FindWithTag("SoccerBall").transform;
		teamA		= GameObject.FindWithTag("BlueTeam").transform;
		teamB		= GameObject.FindWithTag("RedTeam").transform;
	}

	// Check whether the ball is in the goal or not.
	public IEnumerator OnTriggerEnter (Collider other) {
		if(other.gameObject.layer == 9) {
			// The comparison is exact and case-sensitive. For any other goalTeam value, including
			// null, the else branch gives possession to teamB.
			if(goalTeam == "TeamA") {
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI7_6>().teamEScore += 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;

			} else {
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI7_6>().teamGScore += 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}
	

}

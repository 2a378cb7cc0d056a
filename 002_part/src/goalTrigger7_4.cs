/*
 * Turns a layer 9 collider entering this trigger into a goal for the main camera's SGUI7_4. After
 * a 0.4 second pause it adds to teamCScore or teamGScore, depending on goalTeam, and sets each
 * team's hasTheBall. It then calls OnGoal on the ball and sets both teams to prepare for kick-off.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class goalTrigger7_4 : MonoBehaviour {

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
			if(goalTeam == "TeamA") {
				// Unity runs this IEnumerator handler as a coroutine, so the score and possession
				// change 0.4 seconds after contact rather than on the same frame.
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI7_4>().teamCScore += 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;

			} else {
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI7_4>().teamGScore += 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}
	

}

/*
 * Scores a goal when an object on layer 9 enters this trigger. After 0.4 seconds it adds a point
 * on the main camera's SGUI4 and gives the ball to the team that conceded. It then calls the
 * ball's OnGoal and flags both teams to prepare for kick-off.
 */
using UnityEngine;
using System.Collections;

public class goalTrigger4_0 : MonoBehaviour {

	public string goalTeam;			   
	public	 Transform	soccerBall;
	
	public	 Transform	teamA;
	public	 Transform	teamB;	
	
	public virtual void Awake() {
		// Each tagged object must exist when Awake runs, or reading .transform on the null lookup
		// result throws.
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}
	
	
	public virtual IEnumerator OnTriggerEnter(Collider other) {
		if (other.gameObject.layer == 9) {
			// Any goalTeam other than exactly "TeamA", including null, takes the else branch and
			// credits teamAScore.
			if (goalTeam == "TeamA") {
			   	
			   	yield return new WaitForSeconds (0.4f);
			   	
			   	Camera.main.GetComponent<SGUI4>().teamBScore+=1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;

			}
			else {
			   	
			   	yield return new WaitForSeconds (0.4f);
			   	
			   	Camera.main.GetComponent<SGUI4>().teamAScore+=1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}
	// Use this for initialization
	public virtual void  Start () {
	
	}
	
	// Update is called once per frame
	public virtual void  Update () {
	
	}
}

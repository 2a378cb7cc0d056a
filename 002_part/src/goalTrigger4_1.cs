/*
 * Handles a goal when an object on layer 9 enters this trigger, keeping its score on the main
 * camera's SGUI component. After a 0.4 second pause it credits one team, gives possession to the
 * other, then calls the ball's OnGoal and sets both kick-off flags. The ball and team transforms
 * come from tag lookups in Awake.
 */
using UnityEngine;
using System.Collections;

public class goalTrigger4_1 : MonoBehaviour {

	public string goalTeam;			   
	public	 Transform	soccerBall;
	
	public	 Transform	teamA;
	public	 Transform	teamB;	

	public virtual void Awake() {
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}
	
	/// <summary>
	/// Unity runs this as a coroutine because it returns IEnumerator, so the wait delays scoring
	/// without blocking the frame.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider other) {
		if (other.gameObject.layer == 9) {
			if (goalTeam == "TeamA") {
			   
			   	yield return new WaitForSeconds (0.4f);
			   	
			   	// With goalTeam "TeamA", team B is credited and team A, which conceded, gets
			   	// possession for the restart.
			   	Camera.main.GetComponent<SGUI>().teamBScore+=1;
			
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;

			}
			else {

			   	yield return new WaitForSeconds (0.4f);
			   	
			   	Camera.main.GetComponent<SGUI>().teamAScore+=1;
			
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

using UnityEngine;
using System.Collections;

public class goalTrigger4_2 : MonoBehaviour {

	public string goalTeam;			   
	public	 Transform	soccerBall;
	
	public	 Transform	teamA;
	public	 Transform	teamB;	

	public virtual void Awake() {
		// A missing tag makes FindWithTag return null, so .transform throws during Awake.
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}
	
	/// <summary>
	/// Unity starts this as a coroutine, so the 0.4 s wait holds back every update below.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider other) {
		// Only layer 9 enters this block.
		if (other.gameObject.layer == 9) {
			// Exact string match; a mistyped goalTeam always lands in the else branch.
			if (goalTeam == "TeamA") {
			   
			   	// Score and possession change only after this delay ends.
			   	yield return new WaitForSeconds (0.4f);
			   	
			   	((SGUI4_2)((Camera)Camera.main).GetComponent(typeof(SGUI4_2))).teamCScore+=1;
			
				((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
				((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = false;
			}
			else {

			   	yield return new WaitForSeconds (0.4f);
			   	
			   	((SGUI4_2)((Camera)Camera.main).GetComponent(typeof(SGUI4_2))).teamDScore+=1;

				((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = false;
				((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
			}
			((BallBehavior)soccerBall.GetComponent(typeof(BallBehavior))).OnGoal();
			((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).prepareForKickOff = true;
			((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).prepareForKickOff = true;
		}
	}
	
	// Use this for initialization
	public virtual void  Start () {
	
	}
	
	// Update is called once per frame
	public virtual void  Update () {
	
	}
}

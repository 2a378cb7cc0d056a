/*
 * Handles a goal for SGUI6_6 on the main camera: a layer 9 collider entering starts a coroutine
 * that waits 0.4 seconds, adds one to teamEScore or teamFScore depending on goalTeam, sets
 * possession, notifies the ball and readies both teams for kick-off.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class goalTrigge6_6 : MonoBehaviour {
	
	public string goalTeam;

	public Transform soccerBall;
	public Transform teamA;
    public Transform teamB;
	
	void Awake () {
		// Tag lookups replace any Inspector assignments; if a tag has no object, FindWithTag
		// returns null and reading .transform throws.
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
        teamB = GameObject.FindWithTag("RedTeam").transform;
	}
	
    /// <summary>
    /// Unity runs this IEnumerator as a coroutine, so the yield below delays the rest without
    /// blocking the frame.
    /// </summary>
    IEnumerator OnTriggerEnter (Collider other) {
        if(other.gameObject.layer==9){	
        	if(goalTeam == "TeamA"){
        		
        		yield return new WaitForSeconds(0.4f);
        		Camera.main.GetComponent<SGUI6_6>().teamEScore++;
        		teamA.GetComponent<SoccerTeam>().hasTheBall = true;
        		teamB.GetComponent<SoccerTeam>().hasTheBall = false;
        		
        		
        	}else{
        			yield return new WaitForSeconds(0.4f);
        		Camera.main.GetComponent<SGUI6_6>().teamFScore++;
        		teamA.GetComponent<SoccerTeam>().hasTheBall = false;
        		teamB.GetComponent<SoccerTeam>().hasTheBall = true;
        		
        		}
        		
        	soccerBall.GetComponent<BallBehavior>().OnGoal();
        	
        	teamA.GetComponent<SoccerTeam>().prepareForKickOff=true;
            teamB.GetComponent<SoccerTeam>().prepareForKickOff=true;
        }
	}
}

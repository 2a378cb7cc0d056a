    /*
     * Handles a goal for the SGUI10_2 scoreboard: when a layer 9 collider enters, a coroutine
     * waits 0.4 seconds, adds one to teamAScore when goalTeam is "TeamA" or to teamJScore
     * otherwise, sets hasTheBall on the matching team, then calls the ball's OnGoal and sets
     * prepareForKickOff on both teams.
     */
    using System;
    using System.Collections;
    using UnityEngine;
    
    [Serializable]
    public class goalTrigger10_2 : MonoBehaviour {
		
		public string goalTeam;
		
		public Transform soccerBall;
		public Transform teamA;
        public Transform teamB;
		
		void Awake () {
            
			// Found by tag in Awake, so objects with these tags must exist by then, or .transform
			// on a null result throws.
			soccerBall = GameObject.FindWithTag("SoccerBall").transform;
			teamA = GameObject.FindWithTag("BlueTeam").transform;
	        teamB = GameObject.FindWithTag("RedTeam").transform;
	        
		}
		
		IEnumerator OnTriggerEnter (Collider other) {
            if(other.gameObject.layer==9){	
            	if(goalTeam == "TeamA"){
            		
            		yield return new WaitForSeconds(0.4f);
            		Camera.main.GetComponent<SGUI10_2>().teamAScore++;
            		teamA.GetComponent<SoccerTeam>().hasTheBall = true;
            		teamB.GetComponent<SoccerTeam>().hasTheBall = false;
            		
            		
            	}else{
            			yield return new WaitForSeconds(0.4f);
            		Camera.main.GetComponent<SGUI10_2>().teamJScore++;
            		teamA.GetComponent<SoccerTeam>().hasTheBall = false;
            		teamB.GetComponent<SoccerTeam>().hasTheBall = true;
            		
            		}
            		
            	soccerBall.GetComponent<BallBehavior>().OnGoal();
            	
            	teamA.GetComponent<SoccerTeam>().prepareForKickOff=true;
	            teamB.GetComponent<SoccerTeam>().prepareForKickOff=true;
            }
		}
    }

    /*
     * Counts goals for the SGUI1 scoreboard on the main camera, with a brief on-screen texture.
     * When a layer 9 collider enters, the coroutine raises but or but2 so OnGUI draws btnTexture,
     * waits 0.4 seconds, lowers the flag, adds one to teamCScore or teamAScore, sets hasTheBall on
     * one team, calls the ball's OnGoal and sets prepareForKickOff on both teams.
     */
    using System;
    using System.Collections;
    using UnityEngine;
    
    [Serializable]
    public class goalTrigger1 : MonoBehaviour {
		
		public string goalTeam;
		
		public Transform soccerBall;
		public Transform teamA;
        public Transform teamB;
        public bool but = false;
        public bool but2 = false;
        public Texture btnTexture;
        
        
		
		void Awake () {
            
			soccerBall = GameObject.FindWithTag("SoccerBall").transform;
			teamA = GameObject.FindWithTag("BlueTeam").transform;
	        teamB = GameObject.FindWithTag("RedTeam").transform;
	        
		}
		
		void OnGUI () { 
        
        if(but == true){
        // Rect(500,200,400,400) draws a 400 by 400 pixel button whose top left corner sits 500 px
        // from the left and 200 px from the top of the screen.
        GUI.Button(new Rect(500,200,400,400),btnTexture);
        }
        if(but2 == true){
        GUI.Button(new Rect(500,200,400,400),btnTexture);
        }
        
        }
		IEnumerator OnTriggerEnter (Collider other) {
            if(other.gameObject.layer==9){	
            	if(goalTeam == "TeamA"){
            		but=true;
            		yield return new WaitForSeconds(0.4f);
            		// Clearing the flag right after the wait hides the button before the score
            		// changes.
            		but=false;
            		Camera.main.GetComponent<SGUI1>().teamCScore++;
            		teamA.GetComponent<SoccerTeam>().hasTheBall = true;
            		teamB.GetComponent<SoccerTeam>().hasTheBall = false;
            		
            		
            	}else{
            		but2=true;
            		yield return new WaitForSeconds(0.4f);
            		but2=false;
            		Camera.main.GetComponent<SGUI1>().teamAScore++;
            		teamA.GetComponent<SoccerTeam>().hasTheBall = false;
            		teamB.GetComponent<SoccerTeam>().hasTheBall = true;
            		
            		}
            		
            	soccerBall.GetComponent<BallBehavior>().OnGoal();
            	
            	teamA.GetComponent<SoccerTeam>().prepareForKickOff=true;
	            teamB.GetComponent<SoccerTeam>().prepareForKickOff=true;
            }
		}
    }

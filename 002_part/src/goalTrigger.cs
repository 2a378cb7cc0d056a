    /*
     * Scores a goal on the main camera's SGUI component and shows a texture button while the score
     * is pending. A layer 9 collider entering the trigger sets but or but2, which OnGUI reads each
     * GUI event to draw btnTexture; after 0.4 seconds the flag clears, teamBScore or teamAScore
     * goes up, possession moves, the ball's OnGoal runs and both teams prepare for kick-off.
     */
    using System;
    using System.Collections;
    using UnityEngine;
    
    [Serializable]
    public class goalTrigger : MonoBehaviour {
		
		public string goalTeam;
		
		public Transform soccerBall;
		public Transform teamA;
        public Transform teamB;
        /// <summary>
        /// but and but2 are true only during the 0.4 second wait; both draw the same button in the
        /// same rect.
        /// </summary>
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
        GUI.Button(new Rect(500,200,400,400),btnTexture);
        }
        if(but2 == true){
        GUI.Button(new Rect(500,200,400,400),btnTexture);
        }
        
        }
		/// <summary>
		/// Any goalTeam other than exactly "TeamA", null included, goes to the else branch.
		/// </summary>
		IEnumerator OnTriggerEnter (Collider other) {
            if(other.gameObject.layer==9){	
            	if(goalTeam == "TeamA"){
            		but=true;
            		yield return new WaitForSeconds(0.4f);
            		but=false;
            		Camera.main.GetComponent<SGUI>().teamBScore++;
            		teamA.GetComponent<SoccerTeam>().hasTheBall = true;
            		teamB.GetComponent<SoccerTeam>().hasTheBall = false;
            		
            		
            	}else{
            		but2=true;
            		yield return new WaitForSeconds(0.4f);
            		but2=false;
            		Camera.main.GetComponent<SGUI>().teamAScore++;
            		teamA.GetComponent<SoccerTeam>().hasTheBall = false;
            		teamB.GetComponent<SoccerTeam>().hasTheBall = true;
            		
            		}
            		
            	soccerBall.GetComponent<BallBehavior>().OnGoal();
            	
            	teamA.GetComponent<SoccerTeam>().prepareForKickOff=true;
	            teamB.GetComponent<SoccerTeam>().prepareForKickOff=true;
            }
		}
    }

/*
 * Scores a goal on SGUI5 when an object on layer 9 enters this trigger, flashing a texture button
 * during the 0.4 second pause. After the pause it credits teamGScore or teamAScore and gives
 * possession to the conceding team. It then calls the ball's OnGoal and flags both teams for
 * kick-off.
 */
using UnityEngine;
using System.Collections;

public class goalTrigger5 : MonoBehaviour {

	public string goalTeam;			   
	public	 Transform	soccerBall;
	
	public	 Transform	teamA;
	public	 Transform	teamB;	
	/// <summary>
	/// but and but2 are true only while the 0.4 second wait runs, so OnGUI shows the button for
	/// that span.
	/// </summary>
	public	 bool	but;
	public	 bool	but2;
   	
	public	Texture	btnTexture;
	
	public virtual void Awake() {
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}
	
	public virtual void  OnGUI () {
		// Both flags draw the same texture in the same 400 by 400 rect at (500,200), and the click
		// result is ignored.
		if (but == true) GUI.Button(new Rect(500,200,400,400), btnTexture);
		if (but2 == true) GUI.Button(new Rect(500,200,400,400), btnTexture);
	}
	
	
	public virtual IEnumerator OnTriggerEnter(Collider other) {
		if (other.gameObject.layer == 9) {
			if (goalTeam == "TeamA") {
				
			    but = true;
			   	yield return new WaitForSeconds (0.4f);
			   	but = false;

			   	// goalTeam "TeamA" credits teamGScore; any other value takes the else branch and
			   	// credits teamAScore.
			   	Camera.main.GetComponent<SGUI5>().teamGScore+=1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;
			}
			else {

				but2 = true;
			   	yield return new WaitForSeconds (0.4f);
			   	but2 = false;

			   	Camera.main.GetComponent<SGUI5>().teamAScore+=1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}
}

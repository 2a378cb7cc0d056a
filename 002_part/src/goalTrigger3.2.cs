using UnityEngine;
using System.Collections;

/// <summary>
/// Goal zone: once a layer 9 collider enters, it updates score and possession, resets the ball and
/// sends both teams to kick-off.
/// </summary>
public class goalTrigger3 : MonoBehaviour {

	public string goalTeam;			   
	public	 Transform	soccerBall;
	
	public	 Transform	teamA;
	public	 Transform	teamB;	
	public	 bool	but;
	public	 bool	but2;
   	
	public	Texture	btnTexture;
	
	public virtual void Awake() {
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}
	
	public virtual void  OnGUI () {
		// Drawn every frame while the flag is set. The click result is ignored, so this only shows
		// the image.
		if (but == true) GUI.Button(new Rect(500,200,400,400), btnTexture);
		if (but2 == true) GUI.Button(new Rect(500,200,400,400), btnTexture);
	}
	
	/// <summary>
	/// Unity runs an IEnumerator trigger handler as a coroutine, so the wait below can delay
	/// scoring.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider other) {
		// Only colliders on layer 9 count.
		if (other.gameObject.layer == 9) {
			
			// This is an exact, case-sensitive match; any other goalTeam value takes the else
			// branch.
			if (goalTeam == "TeamA") {
			    but = true;
			   	// The image stays up for 0.4 s, and scoring happens only after it is cleared.
			   	yield return new WaitForSeconds (0.4f);
			   	but = false;
			   	((SGUI5)((Camera)Camera.main).GetComponent(typeof(SGUI5))).teamGScore+=1;
				((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
				((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = false;
			}
			else {
				but2 = true;
			   	yield return new WaitForSeconds (0.4f);
			   	but2 = false;
			   	
			   	((SGUI5)((Camera)Camera.main).GetComponent(typeof(SGUI5))).teamAScore+=1;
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

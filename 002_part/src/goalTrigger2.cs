/*
 * Scores a goal like the other triggers, using SGUI2, and also shows a textured button while the
 * 0.4 s delay runs. OnTriggerEnter sets but or but2, and OnGUI draws the button while either flag
 * is true. The coroutine clears the flag before it scores, hands over the ball and prepares
 * kick-off.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang;

[System.Serializable]
public class goalTrigger2 : MonoBehaviour
{
	public string goalTeam = "";
	public Transform soccerBall;
	public Transform teamA;
	public Transform teamB;
	public bool but = false;
	public bool but2 = false;
	public Texture btnTexture;
	public virtual void  Awake()
	{
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	public virtual void  OnGUI()
	{
		// Both flags draw the same 400 by 400 rectangle at (500, 200) with btnTexture. The
		// button's click result is not read.
		if (but == true) GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
		if (but2 == true) GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
	}

	public virtual IEnumerator  OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 9) {
			if (goalTeam == "TeamA") {
				but = true;
				yield return new WaitForSeconds(0.4f);
				but = false;
				// A goalTeam of "TeamA" credits teamDScore and gives teamA the ball.
				Camera.main.GetComponent<SGUI2>().teamDScore = Camera.main.GetComponent<SGUI2>().teamDScore + 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;
			}
			else {
				but2 = true;
				yield return new WaitForSeconds(0.4f);
				but2 = false;
				Camera.main.GetComponent<SGUI2>().teamAScore = Camera.main.GetComponent<SGUI2>().teamAScore + 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}

	public virtual void  Main()
	{
	}
}

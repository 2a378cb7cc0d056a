/*
 * Reacts when an object on layer 9 enters this trigger. First, one of two flags makes OnGUI draw
 * btnTexture for 0.4 seconds. Next, a score on the main camera's SGUI2_5 rises and possession goes
 * to the matching team. Finally, the ball's OnGoal runs and both teams are flagged to prepare for
 * kick-off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class goalTrigger2_5 : MonoBehaviour
{
	public string goalTeam;

	public Transform soccerBall;

	public Transform teamA;

	public Transform teamB;

	public bool but;

	public bool but2;

	public Texture btnTexture;

	public virtual void Awake()
	{
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	public virtual void OnGUI()
	{
		// The button's click result is ignored, so it acts only as an image while but or but2 is
		// true.
		if (but == true) GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
		if (but2 == true) GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
	}

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		// Colliders on any other layer are ignored entirely.
		if (other.gameObject.layer == 9)
		{
			if (goalTeam == "TeamA")
			{
				but = true;
				// After the wait, the TeamA branch raises teamEScore on the main camera's SGUI2_5;
				// without that component GetComponent gives null and the update throws.
				yield return new WaitForSeconds(0.4f);
				but = false;
				Camera.main.GetComponent<SGUI2_5>().teamEScore = Camera.main.GetComponent<SGUI2_5>().teamEScore + 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;
			}
			else
			{
				but2 = true;
				// The else branch covers any goalTeam other than the exact string "TeamA",
				// including null.
				yield return new WaitForSeconds(0.4f);
				but2 = false;
				Camera.main.GetComponent<SGUI2_5>().teamBScore = Camera.main.GetComponent<SGUI2_5>().teamBScore + 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			// Both branches reach here only after their wait, so OnGoal and the kick-off flags
			// follow the score change.
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}

	public virtual void Main()
	{
	}
}

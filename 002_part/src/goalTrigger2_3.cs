/*
 * Reacts when an object on layer 9 enters this trigger. A button shows for 0.4 seconds, then the
 * main camera's SGUI2_3 gets teamCScore raised in the TeamA branch or teamBScore otherwise.
 * Possession is set to match, the ball's OnGoal runs, and both teams prepare for kick-off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class goalTrigger2_3 : MonoBehaviour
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
		// Each tag must match an active object when Awake runs; otherwise FindWithTag returns null
		// and reading transform throws.
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	public virtual void OnGUI()
	{
		if (but == true) GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
		if (but2 == true) GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
	}

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 9)
		{
			// Only the exact string "TeamA" takes this branch; null or any other value scores
			// teamBScore.
			if (goalTeam == "TeamA")
			{
				but = true;
				// While the coroutine waits 0.4 seconds, OnGUI keeps drawing the button because
				// but is still true.
				yield return new WaitForSeconds(0.4f);
				but = false;
				Camera.main.GetComponent<SGUI2_3>().teamCScore = Camera.main.GetComponent<SGUI2_3>().teamCScore + 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;
			}
			else
			{
				but2 = true;
				yield return new WaitForSeconds(0.4f);
				but2 = false;
				Camera.main.GetComponent<SGUI2_3>().teamBScore = Camera.main.GetComponent<SGUI2_3>().teamBScore + 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}

	public virtual void Main()
	{
	}
}

/*
 * Reacts when an object on layer 9 enters this trigger. A textured button shows briefly, then a
 * score on the main camera's SGUI2_2 rises by one and possession passes to one team. The ball's
 * OnGoal then runs, and both teams are told to prepare for kick-off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class goalTrigger2_2 : MonoBehaviour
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
		// The click result is ignored, so the button only displays btnTexture while the flag is
		// set.
		if (but == true) GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
		if (but2 == true) GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
	}

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 9)
		{
			// Only the exact string "TeamA" takes this branch; any other value, null included,
			// falls to the else.
			if (goalTeam == "TeamA")
			{
				but = true;
				// Unity runs this handler as a coroutine, so the score waits one second while but
				// keeps the button drawn.
				yield return new WaitForSeconds(1);
				but = false;
				Camera.main.GetComponent<SGUI2_2>().teamAScore = Camera.main.GetComponent<SGUI2_2>().teamAScore + 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;
			}
			else
			{
				but2 = true;
				yield return new WaitForSeconds(1);
				but2 = false;
				Camera.main.GetComponent<SGUI2_2>().teamBScore = Camera.main.GetComponent<SGUI2_2>().teamBScore + 1;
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

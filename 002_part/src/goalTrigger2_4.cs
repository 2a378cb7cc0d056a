/*
 * Reacts when an object on layer 9 enters this trigger. A button shows for 0.4 seconds, then the
 * main camera's SGUI2_4 gets teamDScore raised in the TeamA branch or teamBScore otherwise.
 * Possession is given to the matching team, the ball's OnGoal runs, and both teams prepare for
 * kick-off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class goalTrigger2_4 : MonoBehaviour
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
		// Both flags draw the same texture in the same rectangle, and the click result is unused.
		if (but == true) GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
		if (but2 == true) GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
	}

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		// Objects on any other layer leave every score and flag unchanged.
		if (other.gameObject.layer == 9)
		{
			if (goalTeam == "TeamA")
			{
				but = true;
				// Unity runs this as a coroutine, so the score changes 0.4 seconds after entry,
				// not at once.
				yield return new WaitForSeconds(0.4f);
				but = false;
				Camera.main.GetComponent<SGUI2_4>().teamDScore = Camera.main.GetComponent<SGUI2_4>().teamDScore + 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;
			}
			else
			{
				but2 = true;
				yield return new WaitForSeconds(0.4f);
				but2 = false;
				Camera.main.GetComponent<SGUI2_4>().teamBScore = Camera.main.GetComponent<SGUI2_4>().teamBScore + 1;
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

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
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	public virtual void OnGUI()
	{
		bool s = true;
		if (but == s) GUI.Button(new Rect((float)500, (float)200, (float)400, (float)400), btnTexture);
		if (but2 == s) GUI.Button(new Rect((float)500, (float)200, (float)400, (float)400), btnTexture);
	}

	/// <summary>
	/// Returning IEnumerator makes Unity run this as a coroutine, so the frame is not blocked while
	/// the picture shows.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 9)
		{
			// Exact, case-sensitive match; any other goalTeam value credits teamBScore and gives
			// teamB the ball.
			if (goalTeam == "TeamA")
			{
				but = true;
				// After this 0.4 second flash, the TeamA branch adds one to teamCScore of the
				// SGUI2_3 on the main camera.
				yield return new WaitForSeconds(0.4f);
				but = false;
				((SGUI2_3)Camera.main.GetComponent(typeof(SGUI2_3))).teamCScore = ((SGUI2_3)Camera.main.GetComponent(typeof(SGUI2_3))).teamCScore + 1;
				((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
				((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = false;
			}
			else
			{
				but2 = true;
				yield return new WaitForSeconds(0.4f);
				but2 = false;
				((SGUI2_3)Camera.main.GetComponent(typeof(SGUI2_3))).teamBScore = ((SGUI2_3)Camera.main.GetComponent(typeof(SGUI2_3))).teamBScore + 1;
				((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = false;
				((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
			}
			((BallBehavior)soccerBall.GetComponent(typeof(BallBehavior))).OnGoal();
			((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).prepareForKickOff = true;
			((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).prepareForKickOff = true;
		}
	}

	public virtual void Main()
	{
	}
}

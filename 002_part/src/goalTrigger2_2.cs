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
		// Needs objects tagged SoccerBall, BlueTeam and RedTeam; without one, FindWithTag returns
		// null and this throws.
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	public virtual void OnGUI()
	{
		bool s = true;
		// The click result is ignored, so this only shows the texture in a fixed 400 by 400 pixel
		// area.
		if (but == s) GUI.Button(new Rect((float)500, (float)200, (float)400, (float)400), btnTexture);
		if (but2 == s) GUI.Button(new Rect((float)500, (float)200, (float)400, (float)400), btnTexture);
	}

	/// <summary>
	/// Unity runs this as a coroutine because it returns IEnumerator; scoring, possession and
	/// kick-off are applied only after the one-second flash ends.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 9)
		{
			if (goalTeam == "TeamA")
			{
				but = true;
				yield return new WaitForSeconds((float)1);
				but = false;
				((SGUI2_2)Camera.main.GetComponent(typeof(SGUI2_2))).teamAScore = ((SGUI2_2)Camera.main.GetComponent(typeof(SGUI2_2))).teamAScore + 1;
				((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
				((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = false;
			}
			else
			{
				but2 = true;
				yield return new WaitForSeconds((float)1);
				but2 = false;
				((SGUI2_2)Camera.main.GetComponent(typeof(SGUI2_2))).teamBScore = ((SGUI2_2)Camera.main.GetComponent(typeof(SGUI2_2))).teamBScore + 1;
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

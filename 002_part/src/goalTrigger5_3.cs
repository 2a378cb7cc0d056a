using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Goal zone whose points go to the SGUI5_3 component on the main camera.
/// </summary>
[Serializable]
public class goalTrigger5_3 : MonoBehaviour
{
	public string goalTeam;

	public Transform soccerBall;

	public Transform teamA;

	public Transform teamB;

	public virtual void Awake()
	{
		// The three tagged objects must exist when Awake runs, or FindWithTag returns null and
		// this throws.
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	/// <summary>
	/// Runs as a coroutine, so each entry starts its own delayed scoring run.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 9)
		{
			// Any value but exactly "TeamA", null included, takes the else branch.
			if (goalTeam == "TeamA")
			{
				yield return new WaitForSeconds(0.4f);
				((SGUI5_3)Camera.main.GetComponent(typeof(SGUI5_3))).teamBScore = ((SGUI5_3)Camera.main.GetComponent(typeof(SGUI5_3))).teamBScore + 1;
				((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
				((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = false;
			}
			else
			{
				yield return new WaitForSeconds(0.4f);
				((SGUI5_3)Camera.main.GetComponent(typeof(SGUI5_3))).teamEScore = ((SGUI5_3)Camera.main.GetComponent(typeof(SGUI5_3))).teamEScore + 1;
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

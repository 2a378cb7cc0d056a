using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Goal zone whose points go to the SGUI5_2 component on the main camera.
/// </summary>
[Serializable]
public class goalTrigger5_2 : MonoBehaviour
{
	public string goalTeam;

	public Transform soccerBall;

	public Transform teamA;

	public Transform teamB;

	public virtual void Awake()
	{
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	/// <summary>
	/// Unity runs this as a coroutine, so the pause can delay scoring; each entry starts its own
	/// run.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 9)
		{
			// Exact, case-sensitive match; any other value, null included, takes the else branch.
			if (goalTeam == "TeamA")
			{
				yield return new WaitForSeconds(0.4f);
				((SGUI5_2)Camera.main.GetComponent(typeof(SGUI5_2))).teamAScore = ((SGUI5_2)Camera.main.GetComponent(typeof(SGUI5_2))).teamAScore + 1;
				((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
				((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = false;
			}
			else
			{
				yield return new WaitForSeconds(0.4f);
				((SGUI5_2)Camera.main.GetComponent(typeof(SGUI5_2))).teamEScore = ((SGUI5_2)Camera.main.GetComponent(typeof(SGUI5_2))).teamEScore + 1;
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

/*
 * Adds one to a score on the main camera's SGUI5_3 0.4 s after a layer 9 collider enters this
 * trigger, sets hasTheBall so exactly one team holds it, then calls the ball's OnGoal and flags
 * both teams for kick-off.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class goalTrigger5_3 : MonoBehaviour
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
	/// Returning IEnumerator makes Unity run this as a coroutine; each qualifying entry starts a
	/// new one, so two entries within 0.4 s count twice.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 9)
		{
			if (goalTeam == "TeamA")
			{
				yield return new WaitForSeconds(0.4f);
				// Camera.main is fetched after the wait, so the main camera must carry SGUI5_3 at
				// that moment.
				Camera.main.GetComponent<SGUI5_3>().teamBScore = Camera.main.GetComponent<SGUI5_3>().teamBScore + 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;
			}
			else
			{
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI5_3>().teamEScore = Camera.main.GetComponent<SGUI5_3>().teamEScore + 1;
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

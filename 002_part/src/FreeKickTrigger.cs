/*
 * Handles a goal. When a collider on layer 9 enters this trigger, possession goes to teamA if it
 * did not have the ball and to teamB otherwise. The ball is then reset through
 * BallBehavior.OnGoal, and both teams are flagged to prepare for kick-off. Awake needs objects
 * tagged SoccerBall, BlueTeam and RedTeam to exist.
 */
using System;
using UnityEngine;

[Serializable]
public class FreeKickTrigger : MonoBehaviour
{

	public Transform soccerBall;


	public Transform teamA;


	public Transform teamB;

	public virtual void Awake()
	{
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 9)
		{
			if (!teamA.GetComponent<SoccerTeam>().hasTheBall)
			{
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;
			}
			else
			{
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			// Runs after possession is set, leaving the ball ownerless and frozen at its start
			// spot.
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}
}

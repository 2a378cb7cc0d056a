/*
 * Scores a goal when a collider on layer 9 enters this trigger: after 0.4 s it adds one to a score
 * on the main camera's SGUI5_2, gives the ball to one team, calls the ball's OnGoal and sets both
 * teams to prepare for kick-off.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class goalTrigger5_2 : MonoBehaviour
{
	public string goalTeam;

	public Transform soccerBall;

	public Transform teamA;

	public Transform teamB;

	public virtual void Awake()
	{
		// Looked up once by tag; if no object has the tag, FindWithTag returns null and this line
		// throws.
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 9)
		{
			// Only the exact string "TeamA" takes this branch; any other value, null included,
			// adds to teamEScore and hands the ball to teamB.
			if (goalTeam == "TeamA")
			{
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI5_2>().teamAScore = Camera.main.GetComponent<SGUI5_2>().teamAScore + 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;
			}
			else
			{
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI5_2>().teamEScore = Camera.main.GetComponent<SGUI5_2>().teamEScore + 1;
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

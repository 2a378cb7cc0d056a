/*
 * Counts a goal when a layer-9 collider enters this trigger. The coroutine pauses 0.4 seconds,
 * adds to teamAScore or teamKScore on the main camera's SGUI11_2, hands the ball to one team, and
 * signals the ball and both teams to prepare a kick-off.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class goalTrigger11_2 : MonoBehaviour
{
	public string goalTeam;
	public Transform soccerBall;
	public Transform teamA;
	public Transform teamB;

	public virtual void Awake ()
	{
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	public virtual IEnumerator OnTriggerEnter (Collider other)
	{
		if (other.gameObject.layer == 9)
		{ 
		if (goalTeam == "TeamA")
		{
		yield return new WaitForSeconds (0.4f);
		Camera.main.GetComponent<SGUI11_2>().teamAScore ++; 
		teamA.GetComponent<SoccerTeam>().hasTheBall = true;
		teamB.GetComponent<SoccerTeam>().hasTheBall = false;
		}
		else 
		{
		yield return new WaitForSeconds (0.4f);
		Camera.main.GetComponent<SGUI11_2>().teamKScore ++; 
		teamA.GetComponent<SoccerTeam>().hasTheBall = false;
		teamB.GetComponent<SoccerTeam>().hasTheBall = true;
		}
		// OnGoal and the kick-off flags run after either branch, so both teams restart together no
		// matter which score rose.
		soccerBall.GetComponent<BallBehavior>().OnGoal();
		teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
		teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}

	public virtual void Main ()
	{
	}
}

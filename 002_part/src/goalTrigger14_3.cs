using System;
using UnityEngine;
using System.Collections;
using Boo.Lang;

/// <summary>
/// Goal mouth detector; goalTeam selects which score rises and which team restarts with the ball.
/// </summary>
[System.Serializable]
public class goalTrigger14_3 : MonoBehaviour
{
	public string goalTeam = "";
	public Transform soccerBall;
	public Transform teamA;
	public Transform teamB;
	public virtual void  Awake()
	{
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	/// <summary>
	/// Unity runs this as a coroutine, so scoring, possession and kickoff all happen 0.4 s after
	/// entry.
	/// </summary>
	public virtual IEnumerator  OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 9) {
			// Any other value, including the empty default, takes the else branch.
			if (goalTeam == "TeamA") {
				yield return new WaitForSeconds(0.4f);
				((SGUI14_3) Camera.main.GetComponent(typeof(SGUI14_3))).teamBScore = ((SGUI14_3) Camera.main.GetComponent(typeof(SGUI14_3))).teamBScore + 1;
				((SoccerTeam) teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
				((SoccerTeam) teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = false;
			}
			else {
				yield return new WaitForSeconds(0.4f);
				((SGUI14_3) Camera.main.GetComponent(typeof(SGUI14_3))).teamNScore = ((SGUI14_3) Camera.main.GetComponent(typeof(SGUI14_3))).teamNScore + 1;
				((SoccerTeam) teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = false;
				((SoccerTeam) teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
			}
			((BallBehavior) soccerBall.GetComponent(typeof(BallBehavior))).OnGoal();
			((SoccerTeam) teamA.GetComponent(typeof(SoccerTeam))).prepareForKickOff = true;
			((SoccerTeam) teamB.GetComponent(typeof(SoccerTeam))).prepareForKickOff = true;
		}
	}

	public virtual void  Main()
	{
	}
}

/*
 * Reacts to a layer 9 collider entering this goal trigger. After 0.4 s it credits a point on the
 * main camera's SGUI14_5 and resets both teams for kick-off. The ball and teams come from tag
 * lookups in Awake, so they must be active in the scene when this object wakes.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang;

[System.Serializable]
public class goalTrigger14_5 : MonoBehaviour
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

	public virtual IEnumerator  OnTriggerEnter(Collider other)
	{
		// Every entry starts its own coroutine, so two layer 9 entries within the 0.4 s delay each
		// add a point.
		if (other.gameObject.layer == 9) {
			if (goalTeam == "TeamA") {
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI14_5>().teamDScore = Camera.main.GetComponent<SGUI14_5>().teamDScore + 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;
			}
			else {
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI14_5>().teamNScore = Camera.main.GetComponent<SGUI14_5>().teamNScore + 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}

	public virtual void  Main()
	{
	}
}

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
		// Replaces any inspector values; each of these tags must exist in the scene when this
		// awakes.
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	/// <summary>
	/// Unity runs this as a coroutine, so scoring and the reset happen 0.4 seconds after entry.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter (Collider other)
	{
		// Only colliders on layer 9 count.
		if (other.gameObject.layer == 9)
		{ 
		// Case-sensitive match; any other value, null included, takes the else branch.
		if (goalTeam == "TeamA")
		{
		yield return new WaitForSeconds (0.4f);
		((SGUI11_2)Camera.main.GetComponent(typeof(SGUI11_2))).teamAScore ++; 
		((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
		((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = false;
		}
		else 
		{
		yield return new WaitForSeconds (0.4f);
		((SGUI11_2)Camera.main.GetComponent(typeof(SGUI11_2))).teamKScore ++; 
		((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = false;
		((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
		}
		((BallBehavior)soccerBall.GetComponent(typeof(BallBehavior))).OnGoal();
		((SoccerTeam)teamA.GetComponent(typeof(SoccerTeam))).prepareForKickOff = true;
		((SoccerTeam)teamB.GetComponent(typeof(SoccerTeam))).prepareForKickOff = true;
		}
	}

	public virtual void Main ()
	{
	}
}

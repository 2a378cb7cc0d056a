using UnityEngine;

[System.Serializable]
public class goalTrigger6_3 : MonoBehaviour//if there is a collider on the goal, the coroutine is called
{
	public string goalTeam;
	public Transform soccerBall;
	public Transform teamA;
	public Transform teamB;
	
	/// <summary>
	/// Each tag must exist when Awake runs, or FindWithTag returns null and .transform throws.
	/// </summary>
	public virtual void Awake()
	{
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}
	
	/// <summary>
	/// Unity runs this as a coroutine, so scoring happens 0.4 s after the ball enters. Other layers
	/// end it at once.
	/// </summary>
	public virtual System.Collections.IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.layer == 9)//the ball is the only element to give the collider the 9layer
		{
			// This check is case-sensitive. Any other value scores teamFScore and gives teamB the
			// ball.
			if (goalTeam == "TeamA")
			{
				yield return new WaitForSeconds(0.4f);					
				Camera.main.GetComponent<SGUI6_3>().teamBScore = Camera.main.GetComponent<SGUI6_3>().teamBScore + 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;
			}
			else 
			{
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI6_3>().teamFScore = Camera.main.GetComponent<SGUI6_3>().teamFScore + 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			soccerBall.GetComponent<BallBehavior>().OnGoal();//the Coroutine in BallBehavior allows the ball to be reinstanciated at the center
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;//make each team stand at their initial position
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}
	
	public virtual void Main()
	{
	}
}

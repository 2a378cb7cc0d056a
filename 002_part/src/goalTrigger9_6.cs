/// <summary>
/// On a layer-9 collider entering this trigger, the coroutine waits 0.4 seconds and then raises
/// teamEScore or teamIScore on the main camera's SGUI9_6 according to goalTeam. It then sets
/// hasTheBall on both teams, calls OnGoal on the ball and sets both teams to prepare for kick-off.
/// </summary>
[System.Serializable]
public class goalTrigger9_6 : UnityEngine.MonoBehaviour
{
	public string goalTeam;
	public UnityEngine.Transform soccerBall;
	public UnityEngine.Transform teamA;
	public UnityEngine.Transform teamB;
	
	public virtual void Awake()
	{
		// These tag lookups run in Awake, before any trigger event, and overwrite any Inspector
		// values.
		soccerBall = UnityEngine.GameObject.FindWithTag("SoccerBall").transform;
		teamA = UnityEngine.GameObject.FindWithTag("BlueTeam").transform;
		teamB = UnityEngine.GameObject.FindWithTag("RedTeam").transform;
	}
	
	public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.gameObject.layer == 9)
		{
			if (goalTeam == "TeamA")
			{
				yield return new UnityEngine.WaitForSeconds(0.4f);
				UnityEngine.Camera.main.GetComponent<SGUI9_6>().teamEScore = UnityEngine.Camera.main.GetComponent<SGUI9_6>().teamEScore + 1;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;
			}
			else
			{
				yield return new UnityEngine.WaitForSeconds(0.4f);
				// For example, teamIScore 2 becomes 3 after the 0.4-second wait, and the RedTeam
				// object then gets the ball.
				UnityEngine.Camera.main.GetComponent<SGUI9_6>().teamIScore = UnityEngine.Camera.main.GetComponent<SGUI9_6>().teamIScore + 1;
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

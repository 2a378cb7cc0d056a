/// <summary>
/// Only exactly "TeamA" adds to teamCScore and gives teamA the ball; any other goalTeam, null
/// included, credits teamIScore and teamB.
/// </summary>
[System.Serializable]
public class goalTrigger9_4 : UnityEngine.MonoBehaviour
{
	public string goalTeam;
	public UnityEngine.Transform soccerBall;
	public UnityEngine.Transform teamA;
	public UnityEngine.Transform teamB;
	
	public virtual void Awake()
	{
		// Awake overwrites any Inspector values. Each tag must exist, or FindWithTag returns null
		// and reading .transform throws.
		soccerBall = UnityEngine.GameObject.FindWithTag("SoccerBall").transform;
		teamA = UnityEngine.GameObject.FindWithTag("BlueTeam").transform;
		teamB = UnityEngine.GameObject.FindWithTag("RedTeam").transform;
	}
	
	/// <summary>
	/// Unity runs this as a coroutine, so each entry waits on its own; two entries within 0.4 s
	/// both score.
	/// </summary>
	public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.gameObject.layer == 9)
		{
			if (goalTeam == "TeamA")
			{
				// The score, possession and kick-off reset all happen after this delay.
				// Camera.main must carry SGUI9_4.
				yield return new UnityEngine.WaitForSeconds(0.4f);
				((SGUI9_4) UnityEngine.Camera.main.GetComponent(typeof(SGUI9_4))).teamCScore = ((SGUI9_4) UnityEngine.Camera.main.GetComponent(typeof(SGUI9_4))).teamCScore + 1;
				((SoccerTeam) teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
				((SoccerTeam) teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = false;
			}
			else
			{
				yield return new UnityEngine.WaitForSeconds(0.4f);
				((SGUI9_4) UnityEngine.Camera.main.GetComponent(typeof(SGUI9_4))).teamIScore = ((SGUI9_4) UnityEngine.Camera.main.GetComponent(typeof(SGUI9_4))).teamIScore + 1;
				((SoccerTeam) teamA.GetComponent(typeof(SoccerTeam))).hasTheBall = false;
				((SoccerTeam) teamB.GetComponent(typeof(SoccerTeam))).hasTheBall = true;
			}
			((BallBehavior) soccerBall.GetComponent(typeof(BallBehavior))).OnGoal();
			((SoccerTeam) teamA.GetComponent(typeof(SoccerTeam))).prepareForKickOff = true;
			((SoccerTeam) teamB.GetComponent(typeof(SoccerTeam))).prepareForKickOff = true;
		}
	}
	
	public virtual void Main()
	{
	}
}

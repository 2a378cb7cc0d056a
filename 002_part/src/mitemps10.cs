/*
 * Keeps a running match clock and, once 200 seconds of game time have passed, requests scene index
 * 1 and adds league points for the match just played. Points go into static counters, so they
 * persist after this component is destroyed and add up across matches. The static matchtermine
 * counter says which round just ended (1 to 5). That number decides which scoreboard component
 * (SGUI11_2 to SGUI11_6) on the "Main Camera" object is read and which team pairings are scored.
 * Each pairing gives 3 points to the winner, 0 to the loser and 1 to each side on a draw.
 */
using UnityEngine;

[System.Serializable]
public class mitemps10 : MonoBehaviour {
	/// <summary>
	/// Scene references to the ball and the two on-pitch teams. Awake overwrites these from tags,
	/// so any values set in the Inspector are replaced at startup.
	/// </summary>
	public Transform soccerBall;
	public Transform teamA;
	public Transform teamB;
	[System.NonSerialized]
	public static int matchtermine;
	[System.NonSerialized]
	public static int pointA;
	[System.NonSerialized]
	public static int pointB;
	[System.NonSerialized]
	public static int pointC;
	[System.NonSerialized]
	public static int pointD;
	[System.NonSerialized]
	public static int pointE;
	[System.NonSerialized]
	public static int pointF;
	[System.NonSerialized]
	public static int pointG;
	[System.NonSerialized]
	public static int pointH;
	[System.NonSerialized]
	public static int pointI;
	[System.NonSerialized]
	public static int pointJ;
	[System.NonSerialized]
	public static int pointK;
	[System.NonSerialized]
	public static int pointL;
	[System.NonSerialized]
	public static int pointM;
	[System.NonSerialized]
	public static int pointN;
	[System.NonSerialized]
	public static int pointO;
	[System.NonSerialized]
	public static int pointP;
	[System.NonSerialized]
	public static int pointQ;
	[System.NonSerialized]
	public static int pointR;
	[System.NonSerialized]
	public static int pointS;
	[System.NonSerialized]
	public static int pointT;
	[System.NonSerialized]
	public static int pointV;
	[System.NonSerialized]
	public static int pointW;
	[System.NonSerialized]
	public static int pointX;
	[System.NonSerialized]
	public static int pointY;
	/// <summary>
	/// Holds the object found by the name "Main Camera", whose scoreboard components supply the
	/// match scores.
	/// </summary>
	private GameObject point;
	/// <summary>
	/// Seconds of game time since this component started. It is public, so it can be seen and
	/// preset in the Inspector. It is never reset here.
	/// </summary>
	public float timer = 0f;
	
	/// <summary>
	/// Looks up the ball and both teams by tag. FindWithTag returns null when no object has the
	/// tag, and reading .transform would then throw, so the scene must contain objects tagged
	/// SoccerBall, BlueTeam and RedTeam.
	/// </summary>
	public virtual void Awake () {
		this.soccerBall = GameObject.FindWithTag ("SoccerBall").transform;
		this.teamA = GameObject.FindWithTag ("BlueTeam").transform;
		this.teamB = GameObject.FindWithTag ("RedTeam").transform;
	}
	
	/// <summary>
	/// Adds this frame's Time.deltaTime to the clock and then runs the end-of-match check.
	/// Time.deltaTime is scaled by Time.timeScale, so setting the time scale to zero stops the
	/// clock.
	/// </summary>
	public virtual void Update () {
		this.timer = this.timer + Time.deltaTime;
		this.checkEndOfMatch();
		return;
	}
	
	/// <summary>
	/// Once the clock reaches 200 seconds, requests the next scene, counts the finished match and
	/// awards points for that round's three fixtures. No early return follows the load request, so
	/// the scoring below still runs in the same call.
	/// </summary>
	public virtual void checkEndOfMatch () {
		// The check is on the accumulated time, not on a single frame. For example, at 60 frames
		// per second the clock passes 200 after about 12000 frames.
		if (this.timer >= 200f) {
			// Loads the scene at build index 1. The statics updated below are unaffected by the
			// load, because they belong to the class and not to this instance.
			Application.LoadLevel(1);
			// Incremented before the round checks, so the first finished match gives 1 and is
			// scored as round 1. If the value goes past 5, no round block matches and no points
			// are added.
			mitemps10.matchtermine++;
			// GameObject.Find returns null if no object has this exact name. The GetComponent
			// calls below would then throw.
			this.point = GameObject.Find("Main Camera");
			// Round 1 reads SGUI11_2 and scores A against K, B against C, and D against E. For
			// example, teamAScore 2 and teamKScore 1 give pointA +3 and pointK +0, while 1-1 gives
			// each team +1.
			if (mitemps10.matchtermine == 1) {
				// Each comparison calls GetComponent again. The three conditions for a team are
				// mutually exclusive, so exactly one of the increments of 3, 0 or 1 applies to
				// each side.
				if (this.point.GetComponent<SGUI11_2>().teamAScore > this.point.GetComponent<SGUI11_2>().teamKScore) {
					pointA = pointA+3;
				}
				if (this.point.GetComponent<SGUI11_2>().teamAScore < this.point.GetComponent<SGUI11_2>().teamKScore) {
					pointA = pointA+0;
				}
				if (this.point.GetComponent<SGUI11_2>().teamAScore == this.point.GetComponent<SGUI11_2>().teamKScore) {
					pointA = pointA+1;
				}
				// This is the opponent's side of the same fixture, with the win and loss amounts
				// swapped. For every fixture the two teams together gain 3 for a decisive result
				// and 2 for a draw.
				if (this.point.GetComponent<SGUI11_2>().teamAScore > this.point.GetComponent<SGUI11_2>().teamKScore) {
					pointK = pointK+0;
				}
				if (this.point.GetComponent<SGUI11_2>().teamAScore < this.point.GetComponent<SGUI11_2>().teamKScore) {
					pointK = pointK+3;
				}
				if (this.point.GetComponent<SGUI11_2>().teamAScore == this.point.GetComponent<SGUI11_2>().teamKScore) {
					pointK = pointK+1;
				}
				// Here the opponent is on the right of the comparison, so B gains 3 when its score
				// is greater and C gains 3 when its score is smaller.
				if (this.point.GetComponent<SGUI11_2>().teamBScore < this.point.GetComponent<SGUI11_2>().teamCScore) {
					pointB = pointB+0;
				}
				if (this.point.GetComponent<SGUI11_2>().teamBScore > this.point.GetComponent<SGUI11_2>().teamCScore) {
					pointB = pointB+3;
				}
				if (this.point.GetComponent<SGUI11_2>().teamBScore == this.point.GetComponent<SGUI11_2>().teamCScore) {
					pointB = pointB+1;
				}
				if (this.point.GetComponent<SGUI11_2>().teamBScore < this.point.GetComponent<SGUI11_2>().teamCScore) {
					pointC = pointC+3;
				}
				if (this.point.GetComponent<SGUI11_2>().teamBScore > this.point.GetComponent<SGUI11_2>().teamCScore) {
					pointC = pointC+0;
				}
				if (this.point.GetComponent<SGUI11_2>().teamBScore == this.point.GetComponent<SGUI11_2>().teamCScore) {
					pointC = pointC+1;
				}
				// D against E is scored the same way in rounds 1, 2 and 3, each time from that
				// round's own scoreboard component.
				if (this.point.GetComponent<SGUI11_2>().teamDScore < this.point.GetComponent<SGUI11_2>().teamEScore) {
					pointD = pointD+0;
				}
				if (this.point.GetComponent<SGUI11_2>().teamDScore > this.point.GetComponent<SGUI11_2>().teamEScore) {
					pointD = pointD+3;
				}
				if (this.point.GetComponent<SGUI11_2>().teamDScore == this.point.GetComponent<SGUI11_2>().teamEScore) {
					pointD = pointD+1;
				}
				if (this.point.GetComponent<SGUI11_2>().teamDScore < this.point.GetComponent<SGUI11_2>().teamEScore) {
					pointE = pointE+3;
				}
				if (this.point.GetComponent<SGUI11_2>().teamDScore > this.point.GetComponent<SGUI11_2>().teamEScore) {
					pointE = pointE+0;
				}
				if (this.point.GetComponent<SGUI11_2>().teamDScore == this.point.GetComponent<SGUI11_2>().teamEScore) {
					pointE = pointE+1;
				}
			}
			// Round 2 reads SGUI11_3 and scores A against C, B against K, and D against E. If the
			// camera object has no SGUI11_3, GetComponent returns null and the field access
			// throws.
			if (mitemps10.matchtermine == 2) {
				if (this.point.GetComponent<SGUI11_3>().teamAScore > this.point.GetComponent<SGUI11_3>().teamCScore) {
					pointA = pointA+3;
				}
				if (this.point.GetComponent<SGUI11_3>().teamAScore < this.point.GetComponent<SGUI11_3>().teamCScore) {
					pointA = pointA+0;
				}
				if (this.point.GetComponent<SGUI11_3>().teamAScore == this.point.GetComponent<SGUI11_3>().teamCScore) {
					pointA = pointA+1;
				}
				if (this.point.GetComponent<SGUI11_3>().teamAScore > this.point.GetComponent<SGUI11_3>().teamCScore) {
					pointC = pointC+0;
				}
				if (this.point.GetComponent<SGUI11_3>().teamAScore < this.point.GetComponent<SGUI11_3>().teamCScore) {
					pointC = pointC+3;
				}
				if (this.point.GetComponent<SGUI11_3>().teamAScore == this.point.GetComponent<SGUI11_3>().teamCScore) {
					pointC = pointC+1;
				}
				if (this.point.GetComponent<SGUI11_3>().teamBScore > this.point.GetComponent<SGUI11_3>().teamKScore) {
					pointB = pointB+3;
				}
				if (this.point.GetComponent<SGUI11_3>().teamBScore < this.point.GetComponent<SGUI11_3>().teamKScore) {
					pointB = pointB+0;
				}
				if (this.point.GetComponent<SGUI11_3>().teamBScore == this.point.GetComponent<SGUI11_3>().teamKScore) {
					pointB = pointB+1;
				}
				if (this.point.GetComponent<SGUI11_3>().teamBScore > this.point.GetComponent<SGUI11_3>().teamKScore) {
					pointK = pointK+0;
				}
				if (this.point.GetComponent<SGUI11_3>().teamBScore < this.point.GetComponent<SGUI11_3>().teamKScore) {
					pointK = pointK+3;
				}
				if (this.point.GetComponent<SGUI11_3>().teamBScore == this.point.GetComponent<SGUI11_3>().teamKScore) {
					pointK = pointK+1;
				}
				if (this.point.GetComponent<SGUI11_3>().teamDScore < this.point.GetComponent<SGUI11_3>().teamEScore) {
					pointD = pointD+0;
				}
				if (this.point.GetComponent<SGUI11_3>().teamDScore > this.point.GetComponent<SGUI11_3>().teamEScore) {
					pointD = pointD+3;
				}
				if (this.point.GetComponent<SGUI11_3>().teamDScore == this.point.GetComponent<SGUI11_3>().teamEScore) {
					pointD = pointD+1;
				}
				if (this.point.GetComponent<SGUI11_3>().teamDScore < this.point.GetComponent<SGUI11_3>().teamEScore) {
					pointE = pointE+3;
				}
				if (this.point.GetComponent<SGUI11_3>().teamDScore > this.point.GetComponent<SGUI11_3>().teamEScore) {
					pointE = pointE+0;
				}
				if (this.point.GetComponent<SGUI11_3>().teamDScore == this.point.GetComponent<SGUI11_3>().teamEScore) {
					pointE = pointE+1;
				}
			}
			// Round 3 reads SGUI11_4 and scores A against B, C against K, and D against E. For
			// example, teamCScore 0 and teamKScore 2 give pointC +0 and pointK +3.
			if (mitemps10.matchtermine == 3) {
				if (this.point.GetComponent<SGUI11_4>().teamAScore > this.point.GetComponent<SGUI11_4>().teamBScore) {
					pointA = pointA+3;
				}
				if (this.point.GetComponent<SGUI11_4>().teamAScore < this.point.GetComponent<SGUI11_4>().teamBScore) {
					pointA = pointA+0;
				}
				if (this.point.GetComponent<SGUI11_4>().teamAScore == this.point.GetComponent<SGUI11_4>().teamBScore) {
					pointA = pointA+1;
				}
				if (this.point.GetComponent<SGUI11_4>().teamAScore > this.point.GetComponent<SGUI11_4>().teamBScore) {
					pointB = pointB+0;
				}
				if (this.point.GetComponent<SGUI11_4>().teamAScore < this.point.GetComponent<SGUI11_4>().teamBScore) {
					pointB = pointB+3;
				}
				if (this.point.GetComponent<SGUI11_4>().teamAScore == this.point.GetComponent<SGUI11_4>().teamBScore) {
					pointB = pointB+1;
				}
				if (this.point.GetComponent<SGUI11_4>().teamCScore > this.point.GetComponent<SGUI11_4>().teamKScore) {
					pointC = pointC+3;
				}
				if (this.point.GetComponent<SGUI11_4>().teamCScore < this.point.GetComponent<SGUI11_4>().teamKScore) {
					pointC = pointC+0;
				}
				if (this.point.GetComponent<SGUI11_4>().teamCScore == this.point.GetComponent<SGUI11_4>().teamKScore) {
					pointC = pointC+1;
				}
				if (this.point.GetComponent<SGUI11_4>().teamCScore > this.point.GetComponent<SGUI11_4>().teamKScore) {
					pointK = pointK+0;
				}
				if (this.point.GetComponent<SGUI11_4>().teamCScore < this.point.GetComponent<SGUI11_4>().teamKScore) {
					pointK = pointK+3;
				}
				if (this.point.GetComponent<SGUI11_4>().teamCScore == this.point.GetComponent<SGUI11_4>().teamKScore) {
					pointK = pointK+1;
				}
				if (this.point.GetComponent<SGUI11_4>().teamDScore < this.point.GetComponent<SGUI11_4>().teamEScore) {
					pointD = pointD+0;
				}
				if (this.point.GetComponent<SGUI11_4>().teamDScore > this.point.GetComponent<SGUI11_4>().teamEScore) {
					pointD = pointD+3;
				}
				if (this.point.GetComponent<SGUI11_4>().teamDScore == this.point.GetComponent<SGUI11_4>().teamEScore) {
					pointD = pointD+1;
				}
				if (this.point.GetComponent<SGUI11_4>().teamDScore < this.point.GetComponent<SGUI11_4>().teamEScore) {
					pointE = pointE+3;
				}
				if (this.point.GetComponent<SGUI11_4>().teamDScore > this.point.GetComponent<SGUI11_4>().teamEScore) {
					pointE = pointE+0;
				}
				if (this.point.GetComponent<SGUI11_4>().teamDScore == this.point.GetComponent<SGUI11_4>().teamEScore) {
					pointE = pointE+1;
				}
			}
			// Round 4 reads SGUI11_5 and scores A against B, C against E, and D against K. A and B
			// meet again here after round 3, so each of their results adds to the same two
			// counters twice.
			if (mitemps10.matchtermine == 4) {
				if (this.point.GetComponent<SGUI11_5>().teamAScore > this.point.GetComponent<SGUI11_5>().teamBScore) {
					pointA = pointA+3;
				}
				if (this.point.GetComponent<SGUI11_5>().teamAScore < this.point.GetComponent<SGUI11_5>().teamBScore) {
					pointA = pointA+0;
				}
				if (this.point.GetComponent<SGUI11_5>().teamAScore == this.point.GetComponent<SGUI11_5>().teamBScore) {
					pointA = pointA+1;
				}
				if (this.point.GetComponent<SGUI11_5>().teamAScore > this.point.GetComponent<SGUI11_5>().teamBScore) {
					pointB = pointB+0;
				}
				if (this.point.GetComponent<SGUI11_5>().teamAScore < this.point.GetComponent<SGUI11_5>().teamBScore) {
					pointB = pointB+3;
				}
				if (this.point.GetComponent<SGUI11_5>().teamAScore == this.point.GetComponent<SGUI11_5>().teamBScore) {
					pointB = pointB+1;
				}
				if (this.point.GetComponent<SGUI11_5>().teamCScore > this.point.GetComponent<SGUI11_5>().teamEScore) {
					pointC = pointC+3;
				}
				if (this.point.GetComponent<SGUI11_5>().teamCScore < this.point.GetComponent<SGUI11_5>().teamEScore) {
					pointC = pointC+0;
				}
				if (this.point.GetComponent<SGUI11_5>().teamCScore == this.point.GetComponent<SGUI11_5>().teamEScore) {
					pointC = pointC+1;
				}
				if (this.point.GetComponent<SGUI11_5>().teamCScore > this.point.GetComponent<SGUI11_5>().teamEScore) {
					pointE = pointE+0;
				}
				if (this.point.GetComponent<SGUI11_5>().teamCScore < this.point.GetComponent<SGUI11_5>().teamEScore) {
					pointE = pointE+3;
				}
				if (this.point.GetComponent<SGUI11_5>().teamCScore == this.point.GetComponent<SGUI11_5>().teamEScore) {
					pointE = pointE+1;
				}
				if (this.point.GetComponent<SGUI11_5>().teamDScore < this.point.GetComponent<SGUI11_5>().teamKScore) {
					pointD = pointD+0;
				}
				if (this.point.GetComponent<SGUI11_5>().teamDScore > this.point.GetComponent<SGUI11_5>().teamKScore) {
					pointD = pointD+3;
				}
				if (this.point.GetComponent<SGUI11_5>().teamDScore == this.point.GetComponent<SGUI11_5>().teamKScore) {
					pointD = pointD+1;
				}
				if (this.point.GetComponent<SGUI11_5>().teamDScore < this.point.GetComponent<SGUI11_5>().teamKScore) {
					pointK = pointK+3;
				}
				if (this.point.GetComponent<SGUI11_5>().teamDScore > this.point.GetComponent<SGUI11_5>().teamKScore) {
					pointK = pointK+0;
				}
				if (this.point.GetComponent<SGUI11_5>().teamDScore == this.point.GetComponent<SGUI11_5>().teamKScore) {
					pointK = pointK+1;
				}
			}
			// Round 5 reads SGUI11_6 and scores A against B, C against D, and E against K. This is
			// the highest round handled; after it, later increments of matchtermine award nothing.
			if (mitemps10.matchtermine == 5) {
				if (this.point.GetComponent<SGUI11_6>().teamAScore > this.point.GetComponent<SGUI11_6>().teamBScore) {
					pointA = pointA+3;
				}
				if (this.point.GetComponent<SGUI11_6>().teamAScore < this.point.GetComponent<SGUI11_6>().teamBScore) {
					pointA = pointA+0;
				}
				if (this.point.GetComponent<SGUI11_6>().teamAScore == this.point.GetComponent<SGUI11_6>().teamBScore) {
					pointA = pointA+1;
				}
				if (this.point.GetComponent<SGUI11_6>().teamAScore > this.point.GetComponent<SGUI11_6>().teamBScore) {
					pointB = pointB+0;
				}
				if (this.point.GetComponent<SGUI11_6>().teamAScore < this.point.GetComponent<SGUI11_6>().teamBScore) {
					pointB = pointB+3;
				}
				if (this.point.GetComponent<SGUI11_6>().teamAScore == this.point.GetComponent<SGUI11_6>().teamBScore) {
					pointB = pointB+1;
				}
				if (this.point.GetComponent<SGUI11_6>().teamCScore > this.point.GetComponent<SGUI11_6>().teamDScore) {
					pointC = pointC+3;
				}
				if (this.point.GetComponent<SGUI11_6>().teamCScore < this.point.GetComponent<SGUI11_6>().teamDScore) {
					pointC = pointC+0;
				}
				if (this.point.GetComponent<SGUI11_6>().teamCScore == this.point.GetComponent<SGUI11_6>().teamDScore) {
					pointC = pointC+1;
				}
				if (this.point.GetComponent<SGUI11_6>().teamCScore > this.point.GetComponent<SGUI11_6>().teamDScore) {
					pointD = pointD+0;
				}
				if (this.point.GetComponent<SGUI11_6>().teamCScore < this.point.GetComponent<SGUI11_6>().teamDScore) {
					pointD = pointD+3;
				}
				if (this.point.GetComponent<SGUI11_6>().teamCScore == this.point.GetComponent<SGUI11_6>().teamDScore) {
					pointD = pointD+1;
				}
				if (this.point.GetComponent<SGUI11_6>().teamEScore < this.point.GetComponent<SGUI11_6>().teamKScore) {
					pointE = pointE+0;
				}
				if (this.point.GetComponent<SGUI11_6>().teamEScore > this.point.GetComponent<SGUI11_6>().teamKScore) {
					pointE = pointE+3;
				}
				if (this.point.GetComponent<SGUI11_6>().teamEScore == this.point.GetComponent<SGUI11_6>().teamKScore) {
					pointE = pointE+1;
				}
				if (this.point.GetComponent<SGUI11_6>().teamEScore < this.point.GetComponent<SGUI11_6>().teamKScore) {
					pointK = pointK+3;
				}
				if (this.point.GetComponent<SGUI11_6>().teamEScore > this.point.GetComponent<SGUI11_6>().teamKScore) {
					pointK = pointK+0;
				}
				if (this.point.GetComponent<SGUI11_6>().teamEScore == this.point.GetComponent<SGUI11_6>().teamKScore) {
					pointK = pointK+1;
				}
			}
		}
	}
	
	/// <summary>
	/// Has an empty body, and nothing in this class calls it.
	/// </summary>
	public virtual void Main () {
	}
}

/*
 * Runs a timed match and, each time the timer reaches 300 seconds, loads scene build index 1 and
 * adds league points for one round of fixtures to static tallies. Update adds each frame's
 * Time.deltaTime to timer and calls checkEndOfMatch, which does nothing below 300. At or above it,
 * the static matchtermine counter advances, and its value, 1 to 5, chooses which score component
 * (SGUI4_2 to SGUI4_6) is read from the object named "Main Camera" and which teams are paired. In
 * every pair the higher score earns 3, the lower 0, and equal scores 1 each. The counter and the
 * tallies are static, so they outlast this component and a scene load and keep adding up from
 * round to round.
 */
#pragma warning disable 109 
using System;
using UnityEngine;

[Serializable]
public class mitemps3 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// These three references are overwritten in Awake by tag lookup ("SoccerBall", "BlueTeam",
	/// "RedTeam"), so values assigned in the Inspector do not last past Awake.
	/// </summary>
	public UnityEngine.Transform soccerBall;
	public UnityEngine.Transform teamA;
	public UnityEngine.Transform teamB;
	/// <summary>
	/// Seconds elapsed, summed from Time.deltaTime each frame; the match ends once it reaches 300.
	/// Because it is public and serialized, a value set in the Inspector becomes the starting time,
	/// so a timer of 290 ends the match after about ten seconds.
	/// </summary>
	public float timer;
	/// <summary>
	/// Counts how many times the 300-second threshold has been handled. It is static, so it belongs
	/// to the type rather than to this component and keeps its value when a new scene is loaded.
	/// Its value after the increment picks the round: 1 through 5 award points, and 6 or more award
	/// none.
	/// </summary>
	[NonSerialized]
	public static int matchtermine;
	/// <summary>
	/// Static league tallies for teams A to J, built up across rounds by checkEndOfMatch with 3 for
	/// a higher score, 1 for an equal score and 0 for a lower one. They start at 0 and this class
	/// only adds to them, so a win, a draw and a loss over three rounds leave a team on 4.
	/// </summary>
	[NonSerialized]
	public static int pointA;
	[NonSerialized]
	public static int pointB;
	[NonSerialized]
	public static int pointC;
	[NonSerialized]
	public static int pointD;
	[NonSerialized]
	public static int pointE;
	[NonSerialized]
	public static int pointF;
	[NonSerialized]
	public static int pointG;
	[NonSerialized]
	public static int pointH;
	[NonSerialized]
	public static int pointI;
	[NonSerialized]
	public static int pointJ;
	[NonSerialized]
	public static int pointK;
	[NonSerialized]
	public static int pointL;
	[NonSerialized]
	public static int pointM;
	[NonSerialized]
	public static int pointN;
	[NonSerialized]
	public static int pointO;
	[NonSerialized]
	public static int pointP;
	[NonSerialized]
	public static int pointQ;
	[NonSerialized]
	public static int pointR;
	[NonSerialized]
	public static int pointS;
	[NonSerialized]
	public static int pointT;
	[NonSerialized]
	public static int pointV;
	[NonSerialized]
	public static int pointW;
	[NonSerialized]
	public static int pointX;
	[NonSerialized]
	public static int pointY;
	/// <summary>
	/// Holds the object named "Main Camera" that carries the score components. It is looked up
	/// again on every pass through checkEndOfMatch.
	/// </summary>
	private UnityEngine.GameObject point;

	/// <summary>
	/// Unity creates the component itself and applies serialized Inspector values after this
	/// constructor runs, so lookups belong in Awake rather than here.
	/// </summary>
	public mitemps3()
	{
	}

	/// <summary>
	/// Looks up the ball and both team roots by tag. FindWithTag returns null when no active object
	/// carries the tag, and reading .transform from that throws, so each of the three tags must be
	/// present on an active object in the scene.
	/// </summary>
	public virtual void Awake()
	{
		soccerBall = ((Transform)GameObject.FindWithTag("SoccerBall").transform);
		teamA = ((Transform)GameObject.FindWithTag("BlueTeam").transform);
		teamB = ((Transform)GameObject.FindWithTag("RedTeam").transform);
	}

	/// <summary>
	/// The time check runs every frame through checkEndOfMatch.
	/// </summary>
	public virtual void Update()
	{
		// Time.deltaTime is the frame duration in seconds; at 60 frames per second each step adds
		// about 0.0167, so 300 is reached after roughly 18,000 frames, or five minutes of scaled
		// game time.
		timer += Time.deltaTime;
		// The check runs after the addition, so it compares this frame's total against the
		// threshold.
		checkEndOfMatch();
	}

	/// <summary>
	/// Ends a match and scores one round once the timer has reached 300; below that it returns
	/// without doing anything. The round is chosen by matchtermine after it is incremented, and
	/// since the blocks do not change it, only one of the five round blocks can match a given
	/// value.
	/// </summary>
	public virtual void checkEndOfMatch()
	{
		if (timer >= 300)
		{
			// Loads the scene at build index 1. The scoring below still runs in this same call,
			// after the load is requested.
			Application.LoadLevel(1);
			// Incremented before the round tests, so the first expiry scores round 1, the second
			// round 2, and so on; a sixth expiry still loads the scene and raises the count to 6
			// but matches no block.
			matchtermine++;
			// Looked up by name on each expiry. GameObject.Find returns null when no active object
			// has that name, so the object must exist and carry the score component for the
			// current round, or the component reads below throw.
			point = GameObject.Find("Main Camera");
			if (matchtermine == 1)
			{
				// pointA gains 3 when teamAScore is higher than teamDScore. For example, scores 1
				// and 2 give pointA +0 and pointD +3, and 2 and 2 give both +1.
				if (point.GetComponent<SGUI4_2>().teamAScore > point.GetComponent<SGUI4_2>().teamDScore)
				{
					pointA += 3;
				}
				// A lower score adds 0, leaving pointA as it was; the three tests cover higher,
				// lower and equal, so the team gets 3, 0 or 1 for this fixture.
				if (point.GetComponent<SGUI4_2>().teamAScore < point.GetComponent<SGUI4_2>().teamDScore)
				{
					pointA += 0;
				}
				if (point.GetComponent<SGUI4_2>().teamAScore == point.GetComponent<SGUI4_2>().teamDScore)
				{
					pointA++;
				}
				// pointD's tests mirror pointA's on the same two scores, so the pair gains 3 in
				// total on a decisive result and 2 on a draw.
				if (point.GetComponent<SGUI4_2>().teamAScore > point.GetComponent<SGUI4_2>().teamDScore)
				{
					pointD += 0;
				}
				if (point.GetComponent<SGUI4_2>().teamAScore < point.GetComponent<SGUI4_2>().teamDScore)
				{
					pointD += 3;
				}
				if (point.GetComponent<SGUI4_2>().teamAScore == point.GetComponent<SGUI4_2>().teamDScore)
				{
					pointD++;
				}
				// B against C lists the lower case first, but the outcome follows the same rule: B
				// 3 and C 1 give pointB +3 and pointC +0.
				if (point.GetComponent<SGUI4_2>().teamBScore < point.GetComponent<SGUI4_2>().teamCScore)
				{
					pointB += 0;
				}
				if (point.GetComponent<SGUI4_2>().teamBScore > point.GetComponent<SGUI4_2>().teamCScore)
				{
					pointB += 3;
				}
				if (point.GetComponent<SGUI4_2>().teamBScore == point.GetComponent<SGUI4_2>().teamCScore)
				{
					pointB++;
				}
				if (point.GetComponent<SGUI4_2>().teamBScore < point.GetComponent<SGUI4_2>().teamCScore)
				{
					pointC += 3;
				}
				if (point.GetComponent<SGUI4_2>().teamBScore > point.GetComponent<SGUI4_2>().teamCScore)
				{
					pointC += 0;
				}
				if (point.GetComponent<SGUI4_2>().teamBScore == point.GetComponent<SGUI4_2>().teamCScore)
				{
					pointC++;
				}
				if (point.GetComponent<SGUI4_2>().teamEScore < point.GetComponent<SGUI4_2>().teamFScore)
				{
					pointE += 0;
				}
				if (point.GetComponent<SGUI4_2>().teamEScore > point.GetComponent<SGUI4_2>().teamFScore)
				{
					pointE += 3;
				}
				if (point.GetComponent<SGUI4_2>().teamEScore == point.GetComponent<SGUI4_2>().teamFScore)
				{
					pointE++;
				}
				if (point.GetComponent<SGUI4_2>().teamEScore < point.GetComponent<SGUI4_2>().teamFScore)
				{
					pointF += 3;
				}
				if (point.GetComponent<SGUI4_2>().teamEScore > point.GetComponent<SGUI4_2>().teamFScore)
				{
					pointF += 0;
				}
				if (point.GetComponent<SGUI4_2>().teamEScore == point.GetComponent<SGUI4_2>().teamFScore)
				{
					pointF++;
				}
				// G against H: G 2 and H 2 give pointG +1 here and pointH +1 below.
				if (point.GetComponent<SGUI4_2>().teamGScore < point.GetComponent<SGUI4_2>().teamHScore)
				{
					pointG += 0;
				}
				if (point.GetComponent<SGUI4_2>().teamGScore > point.GetComponent<SGUI4_2>().teamHScore)
				{
					pointG += 3;
				}
				if (point.GetComponent<SGUI4_2>().teamGScore == point.GetComponent<SGUI4_2>().teamHScore)
				{
					pointG++;
				}
				if (point.GetComponent<SGUI4_2>().teamGScore < point.GetComponent<SGUI4_2>().teamHScore)
				{
					pointH += 3;
				}
				if (point.GetComponent<SGUI4_2>().teamGScore > point.GetComponent<SGUI4_2>().teamHScore)
				{
					pointH += 0;
				}
				if (point.GetComponent<SGUI4_2>().teamGScore == point.GetComponent<SGUI4_2>().teamHScore)
				{
					pointH++;
				}
				if (point.GetComponent<SGUI4_2>().teamIScore < point.GetComponent<SGUI4_2>().teamJScore)
				{
					pointI += 0;
				}
				if (point.GetComponent<SGUI4_2>().teamIScore > point.GetComponent<SGUI4_2>().teamJScore)
				{
					pointI += 3;
				}
				if (point.GetComponent<SGUI4_2>().teamIScore == point.GetComponent<SGUI4_2>().teamJScore)
				{
					pointI++;
				}
				if (point.GetComponent<SGUI4_2>().teamIScore < point.GetComponent<SGUI4_2>().teamJScore)
				{
					pointJ += 3;
				}
				if (point.GetComponent<SGUI4_2>().teamIScore > point.GetComponent<SGUI4_2>().teamJScore)
				{
					pointJ += 0;
				}
				if (point.GetComponent<SGUI4_2>().teamIScore == point.GetComponent<SGUI4_2>().teamJScore)
				{
					pointJ++;
				}
			}
			// Round 2 reads SGUI4_3 and pairs A with C and B with D. pointA gains 3 when
			// teamAScore is higher than teamCScore, and pointB gains 3 when teamBScore is higher
			// than teamDScore. For example, B 0 and D 3 give pointB +0 and pointD +3.
			if (matchtermine == 2)
			{
				// Every comparison in this block reads SGUI4_3; if "Main Camera" has no SGUI4_3,
				// GetComponent returns null and this first read throws, so no points are added for
				// the round while matchtermine has already moved to 2.
				if (point.GetComponent<SGUI4_3>().teamAScore > point.GetComponent<SGUI4_3>().teamCScore)
				{
					pointA += 3;
				}
				if (point.GetComponent<SGUI4_3>().teamAScore < point.GetComponent<SGUI4_3>().teamCScore)
				{
					pointA += 0;
				}
				if (point.GetComponent<SGUI4_3>().teamAScore == point.GetComponent<SGUI4_3>().teamCScore)
				{
					pointA++;
				}
				// pointC takes the mirror of the A test: A 1 and C 1 give both +1, and A 0 and C 2
				// give pointC +3.
				if (point.GetComponent<SGUI4_3>().teamAScore > point.GetComponent<SGUI4_3>().teamCScore)
				{
					pointC += 0;
				}
				if (point.GetComponent<SGUI4_3>().teamAScore < point.GetComponent<SGUI4_3>().teamCScore)
				{
					pointC += 3;
				}
				if (point.GetComponent<SGUI4_3>().teamAScore == point.GetComponent<SGUI4_3>().teamCScore)
				{
					pointC++;
				}
				// B against D: B 2 and D 1 give pointB +3 here and pointD +0 below.
				if (point.GetComponent<SGUI4_3>().teamBScore > point.GetComponent<SGUI4_3>().teamDScore)
				{
					pointB += 3;
				}
				if (point.GetComponent<SGUI4_3>().teamBScore < point.GetComponent<SGUI4_3>().teamDScore)
				{
					pointB += 0;
				}
				if (point.GetComponent<SGUI4_3>().teamBScore == point.GetComponent<SGUI4_3>().teamDScore)
				{
					pointB++;
				}
				if (point.GetComponent<SGUI4_3>().teamBScore > point.GetComponent<SGUI4_3>().teamDScore)
				{
					pointD += 0;
				}
				if (point.GetComponent<SGUI4_3>().teamBScore < point.GetComponent<SGUI4_3>().teamDScore)
				{
					pointD += 3;
				}
				if (point.GetComponent<SGUI4_3>().teamBScore == point.GetComponent<SGUI4_3>().teamDScore)
				{
					pointD++;
				}
				// E against F repeats round 1's pairing, now read from SGUI4_3.
				if (point.GetComponent<SGUI4_3>().teamEScore < point.GetComponent<SGUI4_3>().teamFScore)
				{
					pointE += 0;
				}
				if (point.GetComponent<SGUI4_3>().teamEScore > point.GetComponent<SGUI4_3>().teamFScore)
				{
					pointE += 3;
				}
				if (point.GetComponent<SGUI4_3>().teamEScore == point.GetComponent<SGUI4_3>().teamFScore)
				{
					pointE++;
				}
				if (point.GetComponent<SGUI4_3>().teamEScore < point.GetComponent<SGUI4_3>().teamFScore)
				{
					pointF += 3;
				}
				if (point.GetComponent<SGUI4_3>().teamEScore > point.GetComponent<SGUI4_3>().teamFScore)
				{
					pointF += 0;
				}
				if (point.GetComponent<SGUI4_3>().teamEScore == point.GetComponent<SGUI4_3>().teamFScore)
				{
					pointF++;
				}
				if (point.GetComponent<SGUI4_3>().teamGScore < point.GetComponent<SGUI4_3>().teamHScore)
				{
					pointG += 0;
				}
				if (point.GetComponent<SGUI4_3>().teamGScore > point.GetComponent<SGUI4_3>().teamHScore)
				{
					pointG += 3;
				}
				if (point.GetComponent<SGUI4_3>().teamGScore == point.GetComponent<SGUI4_3>().teamHScore)
				{
					pointG++;
				}
				if (point.GetComponent<SGUI4_3>().teamGScore < point.GetComponent<SGUI4_3>().teamHScore)
				{
					pointH += 3;
				}
				if (point.GetComponent<SGUI4_3>().teamGScore > point.GetComponent<SGUI4_3>().teamHScore)
				{
					pointH += 0;
				}
				if (point.GetComponent<SGUI4_3>().teamGScore == point.GetComponent<SGUI4_3>().teamHScore)
				{
					pointH++;
				}
				if (point.GetComponent<SGUI4_3>().teamIScore < point.GetComponent<SGUI4_3>().teamJScore)
				{
					pointI += 0;
				}
				if (point.GetComponent<SGUI4_3>().teamIScore > point.GetComponent<SGUI4_3>().teamJScore)
				{
					pointI += 3;
				}
				if (point.GetComponent<SGUI4_3>().teamIScore == point.GetComponent<SGUI4_3>().teamJScore)
				{
					pointI++;
				}
				if (point.GetComponent<SGUI4_3>().teamIScore < point.GetComponent<SGUI4_3>().teamJScore)
				{
					pointJ += 3;
				}
				if (point.GetComponent<SGUI4_3>().teamIScore > point.GetComponent<SGUI4_3>().teamJScore)
				{
					pointJ += 0;
				}
				if (point.GetComponent<SGUI4_3>().teamIScore == point.GetComponent<SGUI4_3>().teamJScore)
				{
					pointJ++;
				}
			}
			// Round 3 reads SGUI4_4 and pairs A with B and C with D. Each team gains 3 on the
			// higher score of its pair.
			if (matchtermine == 3)
			{
				// A against B: A 0 and B 0 give each +1, and A 4 and B 2 give pointA +3 and pointB
				// +0.
				if (point.GetComponent<SGUI4_4>().teamAScore > point.GetComponent<SGUI4_4>().teamBScore)
				{
					pointA += 3;
				}
				if (point.GetComponent<SGUI4_4>().teamAScore < point.GetComponent<SGUI4_4>().teamBScore)
				{
					pointA += 0;
				}
				if (point.GetComponent<SGUI4_4>().teamAScore == point.GetComponent<SGUI4_4>().teamBScore)
				{
					pointA++;
				}
				if (point.GetComponent<SGUI4_4>().teamAScore > point.GetComponent<SGUI4_4>().teamBScore)
				{
					pointB += 0;
				}
				if (point.GetComponent<SGUI4_4>().teamAScore < point.GetComponent<SGUI4_4>().teamBScore)
				{
					pointB += 3;
				}
				if (point.GetComponent<SGUI4_4>().teamAScore == point.GetComponent<SGUI4_4>().teamBScore)
				{
					pointB++;
				}
				// C against D is tested with C first, so pointC is the side that gains 3 when
				// teamCScore is higher and pointD gains 3 when it is lower.
				if (point.GetComponent<SGUI4_4>().teamCScore > point.GetComponent<SGUI4_4>().teamDScore)
				{
					pointC += 3;
				}
				if (point.GetComponent<SGUI4_4>().teamCScore < point.GetComponent<SGUI4_4>().teamDScore)
				{
					pointC += 0;
				}
				if (point.GetComponent<SGUI4_4>().teamCScore == point.GetComponent<SGUI4_4>().teamDScore)
				{
					pointC++;
				}
				if (point.GetComponent<SGUI4_4>().teamCScore > point.GetComponent<SGUI4_4>().teamDScore)
				{
					pointD += 0;
				}
				if (point.GetComponent<SGUI4_4>().teamCScore < point.GetComponent<SGUI4_4>().teamDScore)
				{
					pointD += 3;
				}
				if (point.GetComponent<SGUI4_4>().teamCScore == point.GetComponent<SGUI4_4>().teamDScore)
				{
					pointD++;
				}
				if (point.GetComponent<SGUI4_4>().teamEScore < point.GetComponent<SGUI4_4>().teamFScore)
				{
					pointE += 0;
				}
				if (point.GetComponent<SGUI4_4>().teamEScore > point.GetComponent<SGUI4_4>().teamFScore)
				{
					pointE += 3;
				}
				if (point.GetComponent<SGUI4_4>().teamEScore == point.GetComponent<SGUI4_4>().teamFScore)
				{
					pointE++;
				}
				if (point.GetComponent<SGUI4_4>().teamEScore < point.GetComponent<SGUI4_4>().teamFScore)
				{
					pointF += 3;
				}
				if (point.GetComponent<SGUI4_4>().teamEScore > point.GetComponent<SGUI4_4>().teamFScore)
				{
					pointF += 0;
				}
				if (point.GetComponent<SGUI4_4>().teamEScore == point.GetComponent<SGUI4_4>().teamFScore)
				{
					pointF++;
				}
				if (point.GetComponent<SGUI4_4>().teamGScore < point.GetComponent<SGUI4_4>().teamHScore)
				{
					pointG += 0;
				}
				if (point.GetComponent<SGUI4_4>().teamGScore > point.GetComponent<SGUI4_4>().teamHScore)
				{
					pointG += 3;
				}
				if (point.GetComponent<SGUI4_4>().teamGScore == point.GetComponent<SGUI4_4>().teamHScore)
				{
					pointG++;
				}
				if (point.GetComponent<SGUI4_4>().teamGScore < point.GetComponent<SGUI4_4>().teamHScore)
				{
					pointH += 3;
				}
				if (point.GetComponent<SGUI4_4>().teamGScore > point.GetComponent<SGUI4_4>().teamHScore)
				{
					pointH += 0;
				}
				if (point.GetComponent<SGUI4_4>().teamGScore == point.GetComponent<SGUI4_4>().teamHScore)
				{
					pointH++;
				}
				if (point.GetComponent<SGUI4_4>().teamIScore < point.GetComponent<SGUI4_4>().teamJScore)
				{
					pointI += 0;
				}
				if (point.GetComponent<SGUI4_4>().teamIScore > point.GetComponent<SGUI4_4>().teamJScore)
				{
					pointI += 3;
				}
				if (point.GetComponent<SGUI4_4>().teamIScore == point.GetComponent<SGUI4_4>().teamJScore)
				{
					pointI++;
				}
				if (point.GetComponent<SGUI4_4>().teamIScore < point.GetComponent<SGUI4_4>().teamJScore)
				{
					pointJ += 3;
				}
				if (point.GetComponent<SGUI4_4>().teamIScore > point.GetComponent<SGUI4_4>().teamJScore)
				{
					pointJ += 0;
				}
				if (point.GetComponent<SGUI4_4>().teamIScore == point.GetComponent<SGUI4_4>().teamJScore)
				{
					pointJ++;
				}
			}
			// Round 4 reads SGUI4_5 and pairs A with B, C with F, and D with E. Each team gains 3
			// on the higher score of its pair.
			if (matchtermine == 4)
			{
				// A against B again, now from SGUI4_5; a team that wins this fixture in one of
				// rounds 3 and 4 and draws it in the other gains 4 from the two.
				if (point.GetComponent<SGUI4_5>().teamAScore > point.GetComponent<SGUI4_5>().teamBScore)
				{
					pointA += 3;
				}
				if (point.GetComponent<SGUI4_5>().teamAScore < point.GetComponent<SGUI4_5>().teamBScore)
				{
					pointA += 0;
				}
				if (point.GetComponent<SGUI4_5>().teamAScore == point.GetComponent<SGUI4_5>().teamBScore)
				{
					pointA++;
				}
				if (point.GetComponent<SGUI4_5>().teamAScore > point.GetComponent<SGUI4_5>().teamBScore)
				{
					pointB += 0;
				}
				if (point.GetComponent<SGUI4_5>().teamAScore < point.GetComponent<SGUI4_5>().teamBScore)
				{
					pointB += 3;
				}
				if (point.GetComponent<SGUI4_5>().teamAScore == point.GetComponent<SGUI4_5>().teamBScore)
				{
					pointB++;
				}
				// C against F: for example, C 1 and F 0 give pointC +3 and pointF +0, and equal
				// scores give each +1.
				if (point.GetComponent<SGUI4_5>().teamCScore > point.GetComponent<SGUI4_5>().teamFScore)
				{
					pointC += 3;
				}
				if (point.GetComponent<SGUI4_5>().teamCScore < point.GetComponent<SGUI4_5>().teamFScore)
				{
					pointC += 0;
				}
				if (point.GetComponent<SGUI4_5>().teamCScore == point.GetComponent<SGUI4_5>().teamFScore)
				{
					pointC++;
				}
				if (point.GetComponent<SGUI4_5>().teamCScore > point.GetComponent<SGUI4_5>().teamFScore)
				{
					pointF += 0;
				}
				if (point.GetComponent<SGUI4_5>().teamCScore < point.GetComponent<SGUI4_5>().teamFScore)
				{
					pointF += 3;
				}
				if (point.GetComponent<SGUI4_5>().teamCScore == point.GetComponent<SGUI4_5>().teamFScore)
				{
					pointF++;
				}
				// D against E: D 1 and E 2 give pointD +0 and pointE +3.
				if (point.GetComponent<SGUI4_5>().teamDScore < point.GetComponent<SGUI4_5>().teamEScore)
				{
					pointD += 0;
				}
				if (point.GetComponent<SGUI4_5>().teamDScore > point.GetComponent<SGUI4_5>().teamEScore)
				{
					pointD += 3;
				}
				if (point.GetComponent<SGUI4_5>().teamDScore == point.GetComponent<SGUI4_5>().teamEScore)
				{
					pointD++;
				}
				if (point.GetComponent<SGUI4_5>().teamDScore < point.GetComponent<SGUI4_5>().teamEScore)
				{
					pointE += 3;
				}
				if (point.GetComponent<SGUI4_5>().teamDScore > point.GetComponent<SGUI4_5>().teamEScore)
				{
					pointE += 0;
				}
				if (point.GetComponent<SGUI4_5>().teamDScore == point.GetComponent<SGUI4_5>().teamEScore)
				{
					pointE++;
				}
				if (point.GetComponent<SGUI4_5>().teamGScore < point.GetComponent<SGUI4_5>().teamHScore)
				{
					pointG += 0;
				}
				if (point.GetComponent<SGUI4_5>().teamGScore > point.GetComponent<SGUI4_5>().teamHScore)
				{
					pointG += 3;
				}
				if (point.GetComponent<SGUI4_5>().teamGScore == point.GetComponent<SGUI4_5>().teamHScore)
				{
					pointG++;
				}
				if (point.GetComponent<SGUI4_5>().teamGScore < point.GetComponent<SGUI4_5>().teamHScore)
				{
					pointH += 3;
				}
				if (point.GetComponent<SGUI4_5>().teamGScore > point.GetComponent<SGUI4_5>().teamHScore)
				{
					pointH += 0;
				}
				if (point.GetComponent<SGUI4_5>().teamGScore == point.GetComponent<SGUI4_5>().teamHScore)
				{
					pointH++;
				}
				if (point.GetComponent<SGUI4_5>().teamIScore < point.GetComponent<SGUI4_5>().teamJScore)
				{
					pointI += 0;
				}
				if (point.GetComponent<SGUI4_5>().teamIScore > point.GetComponent<SGUI4_5>().teamJScore)
				{
					pointI += 3;
				}
				if (point.GetComponent<SGUI4_5>().teamIScore == point.GetComponent<SGUI4_5>().teamJScore)
				{
					pointI++;
				}
				if (point.GetComponent<SGUI4_5>().teamIScore < point.GetComponent<SGUI4_5>().teamJScore)
				{
					pointJ += 3;
				}
				if (point.GetComponent<SGUI4_5>().teamIScore > point.GetComponent<SGUI4_5>().teamJScore)
				{
					pointJ += 0;
				}
				if (point.GetComponent<SGUI4_5>().teamIScore == point.GetComponent<SGUI4_5>().teamJScore)
				{
					pointJ++;
				}
			}
			// Round 5 reads SGUI4_6 and pairs A with B, C with E, and D with F. Each team gains 3
			// when its own side of the comparison is the higher one.
			if (matchtermine == 5)
			{
				// Final scoring round, read from SGUI4_6; 5 is the highest matchtermine value any
				// block handles.
				if (point.GetComponent<SGUI4_6>().teamAScore > point.GetComponent<SGUI4_6>().teamBScore)
				{
					pointA += 3;
				}
				if (point.GetComponent<SGUI4_6>().teamAScore < point.GetComponent<SGUI4_6>().teamBScore)
				{
					pointA += 0;
				}
				if (point.GetComponent<SGUI4_6>().teamAScore == point.GetComponent<SGUI4_6>().teamBScore)
				{
					pointA++;
				}
				if (point.GetComponent<SGUI4_6>().teamAScore > point.GetComponent<SGUI4_6>().teamBScore)
				{
					pointB += 0;
				}
				if (point.GetComponent<SGUI4_6>().teamAScore < point.GetComponent<SGUI4_6>().teamBScore)
				{
					pointB += 3;
				}
				if (point.GetComponent<SGUI4_6>().teamAScore == point.GetComponent<SGUI4_6>().teamBScore)
				{
					pointB++;
				}
				// C against E: teamCScore higher than teamEScore gives pointC +3 and pointE +0.
				if (point.GetComponent<SGUI4_6>().teamCScore > point.GetComponent<SGUI4_6>().teamEScore)
				{
					pointC += 3;
				}
				if (point.GetComponent<SGUI4_6>().teamCScore < point.GetComponent<SGUI4_6>().teamEScore)
				{
					pointC += 0;
				}
				if (point.GetComponent<SGUI4_6>().teamCScore == point.GetComponent<SGUI4_6>().teamEScore)
				{
					pointC++;
				}
				if (point.GetComponent<SGUI4_6>().teamCScore > point.GetComponent<SGUI4_6>().teamEScore)
				{
					pointE += 0;
				}
				if (point.GetComponent<SGUI4_6>().teamCScore < point.GetComponent<SGUI4_6>().teamEScore)
				{
					pointE += 3;
				}
				if (point.GetComponent<SGUI4_6>().teamCScore == point.GetComponent<SGUI4_6>().teamEScore)
				{
					pointE++;
				}
				// D against F: D 2 and F 2 give each +1, and D 3 and F 1 give pointD +3 and pointF
				// +0.
				if (point.GetComponent<SGUI4_6>().teamDScore < point.GetComponent<SGUI4_6>().teamFScore)
				{
					pointD += 0;
				}
				if (point.GetComponent<SGUI4_6>().teamDScore > point.GetComponent<SGUI4_6>().teamFScore)
				{
					pointD += 3;
				}
				if (point.GetComponent<SGUI4_6>().teamDScore == point.GetComponent<SGUI4_6>().teamFScore)
				{
					pointD++;
				}
				if (point.GetComponent<SGUI4_6>().teamDScore < point.GetComponent<SGUI4_6>().teamFScore)
				{
					pointF += 3;
				}
				if (point.GetComponent<SGUI4_6>().teamDScore > point.GetComponent<SGUI4_6>().teamFScore)
				{
					pointF += 0;
				}
				if (point.GetComponent<SGUI4_6>().teamDScore == point.GetComponent<SGUI4_6>().teamFScore)
				{
					pointF++;
				}
				if (point.GetComponent<SGUI4_6>().teamGScore < point.GetComponent<SGUI4_6>().teamHScore)
				{
					pointG += 0;
				}
				if (point.GetComponent<SGUI4_6>().teamGScore > point.GetComponent<SGUI4_6>().teamHScore)
				{
					pointG += 3;
				}
				if (point.GetComponent<SGUI4_6>().teamGScore == point.GetComponent<SGUI4_6>().teamHScore)
				{
					pointG++;
				}
				if (point.GetComponent<SGUI4_6>().teamGScore < point.GetComponent<SGUI4_6>().teamHScore)
				{
					pointH += 3;
				}
				if (point.GetComponent<SGUI4_6>().teamGScore > point.GetComponent<SGUI4_6>().teamHScore)
				{
					pointH += 0;
				}
				if (point.GetComponent<SGUI4_6>().teamGScore == point.GetComponent<SGUI4_6>().teamHScore)
				{
					pointH++;
				}
				if (point.GetComponent<SGUI4_6>().teamIScore < point.GetComponent<SGUI4_6>().teamJScore)
				{
					pointI += 0;
				}
				if (point.GetComponent<SGUI4_6>().teamIScore > point.GetComponent<SGUI4_6>().teamJScore)
				{
					pointI += 3;
				}
				if (point.GetComponent<SGUI4_6>().teamIScore == point.GetComponent<SGUI4_6>().teamJScore)
				{
					pointI++;
				}
				if (point.GetComponent<SGUI4_6>().teamIScore < point.GetComponent<SGUI4_6>().teamJScore)
				{
					pointJ += 3;
				}
				if (point.GetComponent<SGUI4_6>().teamIScore > point.GetComponent<SGUI4_6>().teamJScore)
				{
					pointJ += 0;
				}
				if (point.GetComponent<SGUI4_6>().teamIScore == point.GetComponent<SGUI4_6>().teamJScore)
				{
					pointJ++;
				}
			}
		}
	}

	/// <summary>
	/// Has an empty body, and nothing in this class calls it.
	/// </summary>
	public virtual void Main()
	{
	}
}

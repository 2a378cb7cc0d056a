/*
 * Runs a 300-second match clock and, when it runs out, loads scene 1 and adds league points for
 * ten sides to static totals. Update adds each frame's time to timer and calls checkEndOfMatch,
 * which does all the work once the clock reaches 300. The static matchtermine counter goes up by
 * one on each end. It picks which score component on the object named "Main Camera" is read and
 * which pairs of sides are compared. The counter and the point totals are static, so they outlive
 * a scene load and are shared by every instance of this class.
 */
using System;
using UnityEngine;

[Serializable]
public class mitemps2 : MonoBehaviour
{
	/// <summary>
	/// Assigned from tagged objects in Awake, so any value set in the Inspector for this field,
	/// teamA or teamB is replaced at start-up.
	/// </summary>
	public Transform soccerBall;

	public Transform teamA;

	public Transform teamB;

	/// <summary>
	/// Seconds of scaled game time since this instance started; it starts at 0 for each new
	/// instance and this class only ever adds to it, so each Update while it is at or past 300
	/// repeats the end-of-match step and raises matchtermine again.
	/// </summary>
	public float timer;

	[NonSerialized]
	public static int matchtermine;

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

	/// <summary>
	/// pointK through pointY are declared like the others, but no branch in this class adds to
	/// them, so they stay at their default 0 unless other code sets them.
	/// </summary>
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
	/// Reassigned from the name lookup on each match end and read only inside checkEndOfMatch.
	/// </summary>
	private GameObject point;

	/// <summary>
	/// Runs once before the first Update. FindWithTag gives null when no active object has the tag,
	/// and reading .transform then throws, so all three tagged objects must exist when this
	/// component wakes.
	/// </summary>
	public virtual void Awake()
	{
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	public virtual void Update()
	{
		// Time.deltaTime is scaled by Time.timeScale, so with timeScale at 0 the clock stands
		// still; at 60 frames per second timer reaches 300 after about 18000 frames.
		timer += Time.deltaTime;
		// Checked on every frame, so the end is caught on the first frame whose running total
		// reaches 300.
		checkEndOfMatch();
	}

	/// <summary>
	/// Ends the match once timer reaches 300. It loads scene index 1 and counts the match, then
	/// reads the final scores from the camera's score component for this round and adds win, draw
	/// or loss points to the static totals. Each pairing uses three separate tests per side, and
	/// only the test that fits the outcome adds a non-zero amount.
	/// </summary>
	public virtual void checkEndOfMatch()
	{
		// Written as not-less-than, which for ordinary values means timer >= 300; for example,
		// timer 299.99 skips the block and 300.01 enters it.
		if (!(timer < 300f))
		{
			// Requests scene index 1 from the build list; the scoring below still runs in this
			// same call, after the request.
			Application.LoadLevel(1);
			// Raised before the round is chosen, so the round number is one more than the count of
			// earlier ends.
			matchtermine++;
			// Found by object name, not by tag. If no object is named exactly "Main Camera", point
			// is null and every GetComponent call below throws. The camera must also carry the
			// SGUI3_x component for the current day, or GetComponent gives null and reading a
			// score throws.
			point = GameObject.Find("Main Camera");
			// Round 1 reads SGUI3_2 and pairs A-C, B-D, E-F, G-H and I-J. For example, teamAScore
			// 2 and teamCScore 1 give pointA +3 and pointC +0, while 1-1 gives each +1. The five
			// pairings add 10 points in total if all are draws and 15 if none are.
			if (matchtermine == 1)
			{
				if (point.GetComponent<SGUI3_2>().teamAScore > point.GetComponent<SGUI3_2>().teamCScore)
				{
					pointA += 3;
				}
				if (point.GetComponent<SGUI3_2>().teamAScore < point.GetComponent<SGUI3_2>().teamCScore)
				{
					// Adding 0 leaves the total unchanged, so a loss shows up only as no change.
					pointA += 0;
				}
				if (point.GetComponent<SGUI3_2>().teamAScore == point.GetComponent<SGUI3_2>().teamCScore)
				{
					pointA += 1;
				}
				if (point.GetComponent<SGUI3_2>().teamAScore > point.GetComponent<SGUI3_2>().teamCScore)
				{
					pointC += 0;
				}
				if (point.GetComponent<SGUI3_2>().teamAScore < point.GetComponent<SGUI3_2>().teamCScore)
				{
					pointC += 3;
				}
				if (point.GetComponent<SGUI3_2>().teamAScore == point.GetComponent<SGUI3_2>().teamCScore)
				{
					pointC += 1;
				}
				// For B-D the less-than test comes first; the order of the three tests makes no
				// difference, because at most one of them holds for the same two scores.
				if (point.GetComponent<SGUI3_2>().teamBScore < point.GetComponent<SGUI3_2>().teamDScore)
				{
					pointB += 0;
				}
				if (point.GetComponent<SGUI3_2>().teamBScore > point.GetComponent<SGUI3_2>().teamDScore)
				{
					pointB += 3;
				}
				if (point.GetComponent<SGUI3_2>().teamBScore == point.GetComponent<SGUI3_2>().teamDScore)
				{
					pointB += 1;
				}
				// pointD mirrors pointB: D gets 3 exactly when teamBScore is below teamDScore, and
				// 1 on a draw.
				if (point.GetComponent<SGUI3_2>().teamBScore < point.GetComponent<SGUI3_2>().teamDScore)
				{
					pointD += 3;
				}
				if (point.GetComponent<SGUI3_2>().teamBScore > point.GetComponent<SGUI3_2>().teamDScore)
				{
					pointD += 0;
				}
				if (point.GetComponent<SGUI3_2>().teamBScore == point.GetComponent<SGUI3_2>().teamDScore)
				{
					pointD += 1;
				}
				if (point.GetComponent<SGUI3_2>().teamEScore < point.GetComponent<SGUI3_2>().teamFScore)
				{
					pointE += 0;
				}
				if (point.GetComponent<SGUI3_2>().teamEScore > point.GetComponent<SGUI3_2>().teamFScore)
				{
					pointE += 3;
				}
				if (point.GetComponent<SGUI3_2>().teamEScore == point.GetComponent<SGUI3_2>().teamFScore)
				{
					pointE += 1;
				}
				if (point.GetComponent<SGUI3_2>().teamEScore < point.GetComponent<SGUI3_2>().teamFScore)
				{
					pointF += 3;
				}
				if (point.GetComponent<SGUI3_2>().teamEScore > point.GetComponent<SGUI3_2>().teamFScore)
				{
					pointF += 0;
				}
				if (point.GetComponent<SGUI3_2>().teamEScore == point.GetComponent<SGUI3_2>().teamFScore)
				{
					pointF += 1;
				}
				if (point.GetComponent<SGUI3_2>().teamGScore < point.GetComponent<SGUI3_2>().teamHScore)
				{
					pointG += 0;
				}
				if (point.GetComponent<SGUI3_2>().teamGScore > point.GetComponent<SGUI3_2>().teamHScore)
				{
					pointG += 3;
				}
				if (point.GetComponent<SGUI3_2>().teamGScore == point.GetComponent<SGUI3_2>().teamHScore)
				{
					pointG += 1;
				}
				if (point.GetComponent<SGUI3_2>().teamGScore < point.GetComponent<SGUI3_2>().teamHScore)
				{
					pointH += 3;
				}
				if (point.GetComponent<SGUI3_2>().teamGScore > point.GetComponent<SGUI3_2>().teamHScore)
				{
					pointH += 0;
				}
				if (point.GetComponent<SGUI3_2>().teamGScore == point.GetComponent<SGUI3_2>().teamHScore)
				{
					pointH += 1;
				}
				if (point.GetComponent<SGUI3_2>().teamIScore < point.GetComponent<SGUI3_2>().teamJScore)
				{
					pointI += 0;
				}
				if (point.GetComponent<SGUI3_2>().teamIScore > point.GetComponent<SGUI3_2>().teamJScore)
				{
					pointI += 3;
				}
				if (point.GetComponent<SGUI3_2>().teamIScore == point.GetComponent<SGUI3_2>().teamJScore)
				{
					pointI += 1;
				}
				if (point.GetComponent<SGUI3_2>().teamIScore < point.GetComponent<SGUI3_2>().teamJScore)
				{
					pointJ += 3;
				}
				if (point.GetComponent<SGUI3_2>().teamIScore > point.GetComponent<SGUI3_2>().teamJScore)
				{
					pointJ += 0;
				}
				if (point.GetComponent<SGUI3_2>().teamIScore == point.GetComponent<SGUI3_2>().teamJScore)
				{
					pointJ += 1;
				}
			}
			// Round 2 reads SGUI3_3 and swaps the first four sides to A-D and B-C, while E-F, G-H
			// and I-J meet again. Over rounds 1 to 3, each of A, B, C and D meets the other three
			// once.
			if (matchtermine == 2)
			{
				if (point.GetComponent<SGUI3_3>().teamAScore > point.GetComponent<SGUI3_3>().teamDScore)
				{
					pointA += 3;
				}
				if (point.GetComponent<SGUI3_3>().teamAScore < point.GetComponent<SGUI3_3>().teamDScore)
				{
					pointA += 0;
				}
				if (point.GetComponent<SGUI3_3>().teamAScore == point.GetComponent<SGUI3_3>().teamDScore)
				{
					pointA += 1;
				}
				if (point.GetComponent<SGUI3_3>().teamAScore > point.GetComponent<SGUI3_3>().teamDScore)
				{
					pointD += 0;
				}
				if (point.GetComponent<SGUI3_3>().teamAScore < point.GetComponent<SGUI3_3>().teamDScore)
				{
					pointD += 3;
				}
				if (point.GetComponent<SGUI3_3>().teamAScore == point.GetComponent<SGUI3_3>().teamDScore)
				{
					pointD += 1;
				}
				if (point.GetComponent<SGUI3_3>().teamBScore > point.GetComponent<SGUI3_3>().teamCScore)
				{
					pointB += 3;
				}
				if (point.GetComponent<SGUI3_3>().teamBScore < point.GetComponent<SGUI3_3>().teamCScore)
				{
					pointB += 0;
				}
				if (point.GetComponent<SGUI3_3>().teamBScore == point.GetComponent<SGUI3_3>().teamCScore)
				{
					pointB += 1;
				}
				if (point.GetComponent<SGUI3_3>().teamBScore > point.GetComponent<SGUI3_3>().teamCScore)
				{
					pointC += 0;
				}
				if (point.GetComponent<SGUI3_3>().teamBScore < point.GetComponent<SGUI3_3>().teamCScore)
				{
					pointC += 3;
				}
				if (point.GetComponent<SGUI3_3>().teamBScore == point.GetComponent<SGUI3_3>().teamCScore)
				{
					pointC += 1;
				}
				if (point.GetComponent<SGUI3_3>().teamEScore < point.GetComponent<SGUI3_3>().teamFScore)
				{
					pointE += 0;
				}
				if (point.GetComponent<SGUI3_3>().teamEScore > point.GetComponent<SGUI3_3>().teamFScore)
				{
					pointE += 3;
				}
				if (point.GetComponent<SGUI3_3>().teamEScore == point.GetComponent<SGUI3_3>().teamFScore)
				{
					pointE += 1;
				}
				if (point.GetComponent<SGUI3_3>().teamEScore < point.GetComponent<SGUI3_3>().teamFScore)
				{
					pointF += 3;
				}
				if (point.GetComponent<SGUI3_3>().teamEScore > point.GetComponent<SGUI3_3>().teamFScore)
				{
					pointF += 0;
				}
				if (point.GetComponent<SGUI3_3>().teamEScore == point.GetComponent<SGUI3_3>().teamFScore)
				{
					pointF += 1;
				}
				if (point.GetComponent<SGUI3_3>().teamGScore < point.GetComponent<SGUI3_3>().teamHScore)
				{
					pointG += 0;
				}
				if (point.GetComponent<SGUI3_3>().teamGScore > point.GetComponent<SGUI3_3>().teamHScore)
				{
					pointG += 3;
				}
				if (point.GetComponent<SGUI3_3>().teamGScore == point.GetComponent<SGUI3_3>().teamHScore)
				{
					pointG += 1;
				}
				if (point.GetComponent<SGUI3_3>().teamGScore < point.GetComponent<SGUI3_3>().teamHScore)
				{
					pointH += 3;
				}
				if (point.GetComponent<SGUI3_3>().teamGScore > point.GetComponent<SGUI3_3>().teamHScore)
				{
					pointH += 0;
				}
				if (point.GetComponent<SGUI3_3>().teamGScore == point.GetComponent<SGUI3_3>().teamHScore)
				{
					pointH += 1;
				}
				if (point.GetComponent<SGUI3_3>().teamIScore < point.GetComponent<SGUI3_3>().teamJScore)
				{
					pointI += 0;
				}
				if (point.GetComponent<SGUI3_3>().teamIScore > point.GetComponent<SGUI3_3>().teamJScore)
				{
					pointI += 3;
				}
				if (point.GetComponent<SGUI3_3>().teamIScore == point.GetComponent<SGUI3_3>().teamJScore)
				{
					pointI += 1;
				}
				if (point.GetComponent<SGUI3_3>().teamIScore < point.GetComponent<SGUI3_3>().teamJScore)
				{
					pointJ += 3;
				}
				if (point.GetComponent<SGUI3_3>().teamIScore > point.GetComponent<SGUI3_3>().teamJScore)
				{
					pointJ += 0;
				}
				if (point.GetComponent<SGUI3_3>().teamIScore == point.GetComponent<SGUI3_3>().teamJScore)
				{
					pointJ += 1;
				}
			}
			// Round 3 reads SGUI3_4; A-B and C-D complete the all-play-all among A to D, and E-F,
			// G-H and I-J repeat.
			if (matchtermine == 3)
			{
				if (point.GetComponent<SGUI3_4>().teamAScore > point.GetComponent<SGUI3_4>().teamBScore)
				{
					pointA += 3;
				}
				if (point.GetComponent<SGUI3_4>().teamAScore < point.GetComponent<SGUI3_4>().teamBScore)
				{
					pointA += 0;
				}
				if (point.GetComponent<SGUI3_4>().teamAScore == point.GetComponent<SGUI3_4>().teamBScore)
				{
					pointA += 1;
				}
				if (point.GetComponent<SGUI3_4>().teamAScore > point.GetComponent<SGUI3_4>().teamBScore)
				{
					pointB += 0;
				}
				if (point.GetComponent<SGUI3_4>().teamAScore < point.GetComponent<SGUI3_4>().teamBScore)
				{
					pointB += 3;
				}
				if (point.GetComponent<SGUI3_4>().teamAScore == point.GetComponent<SGUI3_4>().teamBScore)
				{
					pointB += 1;
				}
				if (point.GetComponent<SGUI3_4>().teamCScore > point.GetComponent<SGUI3_4>().teamDScore)
				{
					pointC += 3;
				}
				if (point.GetComponent<SGUI3_4>().teamCScore < point.GetComponent<SGUI3_4>().teamDScore)
				{
					pointC += 0;
				}
				if (point.GetComponent<SGUI3_4>().teamCScore == point.GetComponent<SGUI3_4>().teamDScore)
				{
					pointC += 1;
				}
				if (point.GetComponent<SGUI3_4>().teamCScore > point.GetComponent<SGUI3_4>().teamDScore)
				{
					pointD += 0;
				}
				if (point.GetComponent<SGUI3_4>().teamCScore < point.GetComponent<SGUI3_4>().teamDScore)
				{
					pointD += 3;
				}
				if (point.GetComponent<SGUI3_4>().teamCScore == point.GetComponent<SGUI3_4>().teamDScore)
				{
					pointD += 1;
				}
				if (point.GetComponent<SGUI3_4>().teamEScore < point.GetComponent<SGUI3_4>().teamFScore)
				{
					pointE += 0;
				}
				if (point.GetComponent<SGUI3_4>().teamEScore > point.GetComponent<SGUI3_4>().teamFScore)
				{
					pointE += 3;
				}
				if (point.GetComponent<SGUI3_4>().teamEScore == point.GetComponent<SGUI3_4>().teamFScore)
				{
					pointE += 1;
				}
				if (point.GetComponent<SGUI3_4>().teamEScore < point.GetComponent<SGUI3_4>().teamFScore)
				{
					pointF += 3;
				}
				if (point.GetComponent<SGUI3_4>().teamEScore > point.GetComponent<SGUI3_4>().teamFScore)
				{
					pointF += 0;
				}
				if (point.GetComponent<SGUI3_4>().teamEScore == point.GetComponent<SGUI3_4>().teamFScore)
				{
					pointF += 1;
				}
				if (point.GetComponent<SGUI3_4>().teamGScore < point.GetComponent<SGUI3_4>().teamHScore)
				{
					pointG += 0;
				}
				if (point.GetComponent<SGUI3_4>().teamGScore > point.GetComponent<SGUI3_4>().teamHScore)
				{
					pointG += 3;
				}
				if (point.GetComponent<SGUI3_4>().teamGScore == point.GetComponent<SGUI3_4>().teamHScore)
				{
					pointG += 1;
				}
				if (point.GetComponent<SGUI3_4>().teamGScore < point.GetComponent<SGUI3_4>().teamHScore)
				{
					pointH += 3;
				}
				if (point.GetComponent<SGUI3_4>().teamGScore > point.GetComponent<SGUI3_4>().teamHScore)
				{
					pointH += 0;
				}
				if (point.GetComponent<SGUI3_4>().teamGScore == point.GetComponent<SGUI3_4>().teamHScore)
				{
					pointH += 1;
				}
				if (point.GetComponent<SGUI3_4>().teamIScore < point.GetComponent<SGUI3_4>().teamJScore)
				{
					pointI += 0;
				}
				if (point.GetComponent<SGUI3_4>().teamIScore > point.GetComponent<SGUI3_4>().teamJScore)
				{
					pointI += 3;
				}
				if (point.GetComponent<SGUI3_4>().teamIScore == point.GetComponent<SGUI3_4>().teamJScore)
				{
					pointI += 1;
				}
				if (point.GetComponent<SGUI3_4>().teamIScore < point.GetComponent<SGUI3_4>().teamJScore)
				{
					pointJ += 3;
				}
				if (point.GetComponent<SGUI3_4>().teamIScore > point.GetComponent<SGUI3_4>().teamJScore)
				{
					pointJ += 0;
				}
				if (point.GetComponent<SGUI3_4>().teamIScore == point.GetComponent<SGUI3_4>().teamJScore)
				{
					pointJ += 1;
				}
			}
			// Round 4 reads SGUI3_5 and mixes the groups: A-B, C-E, D-G, F-H and I-J.
			if (matchtermine == 4)
			{
				if (point.GetComponent<SGUI3_5>().teamAScore > point.GetComponent<SGUI3_5>().teamBScore)
				{
					pointA += 3;
				}
				if (point.GetComponent<SGUI3_5>().teamAScore < point.GetComponent<SGUI3_5>().teamBScore)
				{
					pointA += 0;
				}
				if (point.GetComponent<SGUI3_5>().teamAScore == point.GetComponent<SGUI3_5>().teamBScore)
				{
					pointA += 1;
				}
				if (point.GetComponent<SGUI3_5>().teamAScore > point.GetComponent<SGUI3_5>().teamBScore)
				{
					pointB += 0;
				}
				if (point.GetComponent<SGUI3_5>().teamAScore < point.GetComponent<SGUI3_5>().teamBScore)
				{
					pointB += 3;
				}
				if (point.GetComponent<SGUI3_5>().teamAScore == point.GetComponent<SGUI3_5>().teamBScore)
				{
					pointB += 1;
				}
				// For example, teamCScore 3 against teamEScore 0 gives pointC +3 and pointE +0.
				if (point.GetComponent<SGUI3_5>().teamCScore > point.GetComponent<SGUI3_5>().teamEScore)
				{
					pointC += 3;
				}
				if (point.GetComponent<SGUI3_5>().teamCScore < point.GetComponent<SGUI3_5>().teamEScore)
				{
					pointC += 0;
				}
				if (point.GetComponent<SGUI3_5>().teamCScore == point.GetComponent<SGUI3_5>().teamEScore)
				{
					pointC += 1;
				}
				if (point.GetComponent<SGUI3_5>().teamCScore > point.GetComponent<SGUI3_5>().teamEScore)
				{
					pointE += 0;
				}
				if (point.GetComponent<SGUI3_5>().teamCScore < point.GetComponent<SGUI3_5>().teamEScore)
				{
					pointE += 3;
				}
				if (point.GetComponent<SGUI3_5>().teamCScore == point.GetComponent<SGUI3_5>().teamEScore)
				{
					pointE += 1;
				}
				// D is named first here, so pointD gets 3 when teamDScore is greater and pointG
				// gets 3 when teamGScore is greater.
				if (point.GetComponent<SGUI3_5>().teamDScore < point.GetComponent<SGUI3_5>().teamGScore)
				{
					pointD += 0;
				}
				if (point.GetComponent<SGUI3_5>().teamDScore > point.GetComponent<SGUI3_5>().teamGScore)
				{
					pointD += 3;
				}
				if (point.GetComponent<SGUI3_5>().teamDScore == point.GetComponent<SGUI3_5>().teamGScore)
				{
					pointD += 1;
				}
				if (point.GetComponent<SGUI3_5>().teamDScore < point.GetComponent<SGUI3_5>().teamGScore)
				{
					pointG += 3;
				}
				if (point.GetComponent<SGUI3_5>().teamDScore > point.GetComponent<SGUI3_5>().teamGScore)
				{
					pointG += 0;
				}
				if (point.GetComponent<SGUI3_5>().teamDScore == point.GetComponent<SGUI3_5>().teamGScore)
				{
					pointG += 1;
				}
				// F-H follows the same rule, with F as the first side: pointF gets 3 when
				// teamFScore is greater, pointH when teamHScore is greater, and each gets 1 on a
				// draw.
				if (point.GetComponent<SGUI3_5>().teamFScore < point.GetComponent<SGUI3_5>().teamHScore)
				{
					pointF += 0;
				}
				if (point.GetComponent<SGUI3_5>().teamFScore > point.GetComponent<SGUI3_5>().teamHScore)
				{
					pointF += 3;
				}
				if (point.GetComponent<SGUI3_5>().teamFScore == point.GetComponent<SGUI3_5>().teamHScore)
				{
					pointF += 1;
				}
				if (point.GetComponent<SGUI3_5>().teamFScore < point.GetComponent<SGUI3_5>().teamHScore)
				{
					pointH += 3;
				}
				if (point.GetComponent<SGUI3_5>().teamFScore > point.GetComponent<SGUI3_5>().teamHScore)
				{
					pointH += 0;
				}
				if (point.GetComponent<SGUI3_5>().teamFScore == point.GetComponent<SGUI3_5>().teamHScore)
				{
					pointH += 1;
				}
				if (point.GetComponent<SGUI3_5>().teamIScore < point.GetComponent<SGUI3_5>().teamJScore)
				{
					pointI += 0;
				}
				if (point.GetComponent<SGUI3_5>().teamIScore > point.GetComponent<SGUI3_5>().teamJScore)
				{
					pointI += 3;
				}
				if (point.GetComponent<SGUI3_5>().teamIScore == point.GetComponent<SGUI3_5>().teamJScore)
				{
					pointI += 1;
				}
				if (point.GetComponent<SGUI3_5>().teamIScore < point.GetComponent<SGUI3_5>().teamJScore)
				{
					pointJ += 3;
				}
				if (point.GetComponent<SGUI3_5>().teamIScore > point.GetComponent<SGUI3_5>().teamJScore)
				{
					pointJ += 0;
				}
				if (point.GetComponent<SGUI3_5>().teamIScore == point.GetComponent<SGUI3_5>().teamJScore)
				{
					pointJ += 1;
				}
			}
			// Round 5 reads SGUI3_6 and pairs A-B, C-F, D-E, G-H and I-J; after it, each of A to J
			// has been scored five times.
			if (matchtermine == 5)
			{
				if (point.GetComponent<SGUI3_6>().teamAScore > point.GetComponent<SGUI3_6>().teamBScore)
				{
					pointA += 3;
				}
				if (point.GetComponent<SGUI3_6>().teamAScore < point.GetComponent<SGUI3_6>().teamBScore)
				{
					pointA += 0;
				}
				if (point.GetComponent<SGUI3_6>().teamAScore == point.GetComponent<SGUI3_6>().teamBScore)
				{
					pointA += 1;
				}
				if (point.GetComponent<SGUI3_6>().teamAScore > point.GetComponent<SGUI3_6>().teamBScore)
				{
					pointB += 0;
				}
				if (point.GetComponent<SGUI3_6>().teamAScore < point.GetComponent<SGUI3_6>().teamBScore)
				{
					pointB += 3;
				}
				if (point.GetComponent<SGUI3_6>().teamAScore == point.GetComponent<SGUI3_6>().teamBScore)
				{
					pointB += 1;
				}
				if (point.GetComponent<SGUI3_6>().teamCScore > point.GetComponent<SGUI3_6>().teamFScore)
				{
					pointC += 3;
				}
				if (point.GetComponent<SGUI3_6>().teamCScore < point.GetComponent<SGUI3_6>().teamFScore)
				{
					pointC += 0;
				}
				if (point.GetComponent<SGUI3_6>().teamCScore == point.GetComponent<SGUI3_6>().teamFScore)
				{
					pointC += 1;
				}
				if (point.GetComponent<SGUI3_6>().teamCScore > point.GetComponent<SGUI3_6>().teamFScore)
				{
					pointF += 0;
				}
				if (point.GetComponent<SGUI3_6>().teamCScore < point.GetComponent<SGUI3_6>().teamFScore)
				{
					pointF += 3;
				}
				if (point.GetComponent<SGUI3_6>().teamCScore == point.GetComponent<SGUI3_6>().teamFScore)
				{
					pointF += 1;
				}
				// In D-E, pointE gets 3 when teamEScore is higher, just as in the round 4 C-E
				// block, where E was also the second side.
				if (point.GetComponent<SGUI3_6>().teamDScore < point.GetComponent<SGUI3_6>().teamEScore)
				{
					pointD += 0;
				}
				if (point.GetComponent<SGUI3_6>().teamDScore > point.GetComponent<SGUI3_6>().teamEScore)
				{
					pointD += 3;
				}
				if (point.GetComponent<SGUI3_6>().teamDScore == point.GetComponent<SGUI3_6>().teamEScore)
				{
					pointD += 1;
				}
				if (point.GetComponent<SGUI3_6>().teamDScore < point.GetComponent<SGUI3_6>().teamEScore)
				{
					pointE += 3;
				}
				if (point.GetComponent<SGUI3_6>().teamDScore > point.GetComponent<SGUI3_6>().teamEScore)
				{
					pointE += 0;
				}
				if (point.GetComponent<SGUI3_6>().teamDScore == point.GetComponent<SGUI3_6>().teamEScore)
				{
					pointE += 1;
				}
				if (point.GetComponent<SGUI3_6>().teamGScore < point.GetComponent<SGUI3_6>().teamHScore)
				{
					pointG += 0;
				}
				if (point.GetComponent<SGUI3_6>().teamGScore > point.GetComponent<SGUI3_6>().teamHScore)
				{
					pointG += 3;
				}
				if (point.GetComponent<SGUI3_6>().teamGScore == point.GetComponent<SGUI3_6>().teamHScore)
				{
					pointG += 1;
				}
				if (point.GetComponent<SGUI3_6>().teamGScore < point.GetComponent<SGUI3_6>().teamHScore)
				{
					pointH += 3;
				}
				if (point.GetComponent<SGUI3_6>().teamGScore > point.GetComponent<SGUI3_6>().teamHScore)
				{
					pointH += 0;
				}
				if (point.GetComponent<SGUI3_6>().teamGScore == point.GetComponent<SGUI3_6>().teamHScore)
				{
					pointH += 1;
				}
				if (point.GetComponent<SGUI3_6>().teamIScore < point.GetComponent<SGUI3_6>().teamJScore)
				{
					pointI += 0;
				}
				if (point.GetComponent<SGUI3_6>().teamIScore > point.GetComponent<SGUI3_6>().teamJScore)
				{
					pointI += 3;
				}
				if (point.GetComponent<SGUI3_6>().teamIScore == point.GetComponent<SGUI3_6>().teamJScore)
				{
					pointI += 1;
				}
				if (point.GetComponent<SGUI3_6>().teamIScore < point.GetComponent<SGUI3_6>().teamJScore)
				{
					pointJ += 3;
				}
				if (point.GetComponent<SGUI3_6>().teamIScore > point.GetComponent<SGUI3_6>().teamJScore)
				{
					pointJ += 0;
				}
				if (point.GetComponent<SGUI3_6>().teamIScore == point.GetComponent<SGUI3_6>().teamJScore)
				{
					pointJ += 1;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}

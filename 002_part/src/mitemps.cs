/*
 * Counts elapsed play time and, once 300 seconds have passed, loads scene index 1 and adds league
 * points to static per-team totals. The points come from scores held by a component on the object
 * named "Main Camera". A static counter, matchtermine, numbers the finished matches. Its value
 * picks both the component type that is read (SGUI for match 1, then SGUI1 through SGUI4 for
 * matches 2 to 5) and the pairs of teams that are compared. Each comparison gives 3 points for a
 * win, 1 for a draw and 0 for a loss, and because the counter and totals are static they carry
 * over across scene loads for the five rounds.
 */
using UnityEngine;

/// <summary>
/// Unity component; it has to sit on an active object in the match scene so that Awake runs once
/// and Update and the end-of-match check run every frame.
/// </summary>
[System.Serializable]
public class mitemps : MonoBehaviour
{
	/// <summary>
	/// Transform of the object tagged "SoccerBall". Awake assigns it, so any value set in the
	/// Inspector is replaced at startup.
	/// </summary>
	public Transform soccerBall;
	/// <summary>
	/// teamA and teamB are Awake's lookups of the objects tagged "BlueTeam" and "RedTeam"; like
	/// soccerBall, any Inspector value is overwritten.
	/// </summary>
	public Transform teamA;
	public Transform teamB;
	/// <summary>
	/// Seconds of play, built up by Update from Time.deltaTime; the match ends once it reaches 300.
	/// As a public serialized field it starts from whatever value is saved on the component.
	/// </summary>
	public float timer;
	/// <summary>
	/// Number of matches that have reached the time limit. Its value right after the increment
	/// picks the round to score, 1 to 5; values above 5 match no branch, so no further points are
	/// added.
	/// </summary>
	[System.NonSerialized]
	public static int matchtermine;
	/// <summary>
	/// Running league totals, one per team letter. Each finished match adds 3 for a win, 1 for a
	/// draw and 0 for a loss. Being static, the totals outlive the scene load started at match end
	/// and are shared by every instance of this component.
	/// </summary>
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
	/// Holds the object found by the name "Main Camera" at match end; the score components for each
	/// round are read from it.
	/// </summary>
	private GameObject point;

	/// <summary>
	/// Empty; the static counter and point totals rely on the C# default of 0 until the first match
	/// is scored.
	/// </summary>
	static mitemps()
	{
	}

	/// <summary>
	/// Caches the ball and team Transforms by tag before the first Update. If no active object
	/// carries one of these tags, FindWithTag returns null and reading transform throws, so the
	/// scene needs one object per tag.
	/// </summary>
	public virtual void Awake()
	{
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	/// <summary>
	/// Runs once per frame. It advances the clock first and then checks for the end of the match,
	/// so the check sees a time that includes the current frame.
	/// </summary>
	public virtual void Update()
	{
		// Time.deltaTime is the seconds since the previous frame. At 60 frames per second each
		// call adds about 0.0167, so the 300-second limit comes after roughly 18,000 frames.
		timer += Time.deltaTime;
		checkEndOfMatch();
	}

	/// <summary>
	/// Does nothing until timer reaches 300. From then on, each call requests scene 1, raises the
	/// match counter and scores the pairings for the counter's new value.
	/// </summary>
	public virtual void checkEndOfMatch()
	{
		// For ordinary float values this is the same as timer >= 300, which is five minutes of
		// play.
		if (!(timer < 300))
		{
			// Index 1 is the scene's position in the build settings. The score reading below still
			// runs within this same call.
			Application.LoadLevel(1);
			// Raised before the branches, so the first finished match is scored as round 1, the
			// second as round 2, and so on.
			matchtermine++;
			// Looked up by name each time. If no object named "Main Camera" exists, point is null
			// and the GetComponent calls below throw. The same happens if the object lacks the
			// component type read for the current round.
			point = GameObject.Find("Main Camera");
			if (matchtermine == 1)
			{
				// Each team's points come from three tests on the same two scores. For ordinary
				// values exactly one of them holds, so 3, 0 or 1 is added. Example: teamAScore 2
				// and teamBScore 1 give pointA +3 here and pointB +0 below; 1 and 1 give both
				// teams +1.
				if (point.GetComponent<SGUI>().teamAScore > point.GetComponent<SGUI>().teamBScore)
				{
					pointA += 3;
				}
				if (point.GetComponent<SGUI>().teamAScore < point.GetComponent<SGUI>().teamBScore)
				{
					pointA += 0;
				}
				if (point.GetComponent<SGUI>().teamAScore == point.GetComponent<SGUI>().teamBScore)
				{
					pointA++;
				}
				// The opponent's total uses the same three tests with the awards mirrored: B gets
				// 3 when A scored fewer goals, 0 when A scored more, and 1 on a tie.
				if (point.GetComponent<SGUI>().teamAScore > point.GetComponent<SGUI>().teamBScore)
				{
					pointB += 0;
				}
				if (point.GetComponent<SGUI>().teamAScore < point.GetComponent<SGUI>().teamBScore)
				{
					pointB += 3;
				}
				if (point.GetComponent<SGUI>().teamAScore == point.GetComponent<SGUI>().teamBScore)
				{
					pointB++;
				}
				// C against D. The less-than test comes first here, but C still gets 3 for a
				// higher score, 1 for a tie and 0 for a lower one.
				if (point.GetComponent<SGUI>().teamCScore < point.GetComponent<SGUI>().teamDScore)
				{
					pointC += 0;
				}
				if (point.GetComponent<SGUI>().teamCScore > point.GetComponent<SGUI>().teamDScore)
				{
					pointC += 3;
				}
				if (point.GetComponent<SGUI>().teamCScore == point.GetComponent<SGUI>().teamDScore)
				{
					pointC++;
				}
				// D gets 3 when teamCScore is lower, 0 when it is higher and 1 on a tie.
				if (point.GetComponent<SGUI>().teamCScore < point.GetComponent<SGUI>().teamDScore)
				{
					pointD += 3;
				}
				if (point.GetComponent<SGUI>().teamCScore > point.GetComponent<SGUI>().teamDScore)
				{
					pointD += 0;
				}
				if (point.GetComponent<SGUI>().teamCScore == point.GetComponent<SGUI>().teamDScore)
				{
					pointD++;
				}
				// E against F, scored the same way; this pairing is repeated unchanged in rounds 2
				// and 3.
				if (point.GetComponent<SGUI>().teamEScore < point.GetComponent<SGUI>().teamFScore)
				{
					pointE += 0;
				}
				if (point.GetComponent<SGUI>().teamEScore > point.GetComponent<SGUI>().teamFScore)
				{
					pointE += 3;
				}
				if (point.GetComponent<SGUI>().teamEScore == point.GetComponent<SGUI>().teamFScore)
				{
					pointE++;
				}
				if (point.GetComponent<SGUI>().teamEScore < point.GetComponent<SGUI>().teamFScore)
				{
					pointF += 3;
				}
				if (point.GetComponent<SGUI>().teamEScore > point.GetComponent<SGUI>().teamFScore)
				{
					pointF += 0;
				}
				if (point.GetComponent<SGUI>().teamEScore == point.GetComponent<SGUI>().teamFScore)
				{
					pointF++;
				}
				if (point.GetComponent<SGUI>().teamGScore < point.GetComponent<SGUI>().teamHScore)
				{
					pointG += 0;
				}
				if (point.GetComponent<SGUI>().teamGScore > point.GetComponent<SGUI>().teamHScore)
				{
					pointG += 3;
				}
				if (point.GetComponent<SGUI>().teamGScore == point.GetComponent<SGUI>().teamHScore)
				{
					pointG++;
				}
				if (point.GetComponent<SGUI>().teamGScore < point.GetComponent<SGUI>().teamHScore)
				{
					pointH += 3;
				}
				if (point.GetComponent<SGUI>().teamGScore > point.GetComponent<SGUI>().teamHScore)
				{
					pointH += 0;
				}
				if (point.GetComponent<SGUI>().teamGScore == point.GetComponent<SGUI>().teamHScore)
				{
					pointH++;
				}
				if (point.GetComponent<SGUI>().teamIScore < point.GetComponent<SGUI>().teamJScore)
				{
					pointI += 0;
				}
				if (point.GetComponent<SGUI>().teamIScore > point.GetComponent<SGUI>().teamJScore)
				{
					pointI += 3;
				}
				if (point.GetComponent<SGUI>().teamIScore == point.GetComponent<SGUI>().teamJScore)
				{
					pointI++;
				}
				if (point.GetComponent<SGUI>().teamIScore < point.GetComponent<SGUI>().teamJScore)
				{
					pointJ += 3;
				}
				if (point.GetComponent<SGUI>().teamIScore > point.GetComponent<SGUI>().teamJScore)
				{
					pointJ += 0;
				}
				if (point.GetComponent<SGUI>().teamIScore == point.GetComponent<SGUI>().teamJScore)
				{
					pointJ++;
				}
			}
			// Round 2 reads the SGUI1 component and pairs A–C, B–D, E–F, G–H and I–J.
			if (matchtermine == 2)
			{
				// A's result against C sets pointA here and pointC in the next three tests.
				// Example: 0 to 2 gives pointA +0 and pointC +3.
				if (point.GetComponent<SGUI1>().teamAScore > point.GetComponent<SGUI1>().teamCScore)
				{
					pointA += 3;
				}
				if (point.GetComponent<SGUI1>().teamAScore < point.GetComponent<SGUI1>().teamCScore)
				{
					pointA += 0;
				}
				if (point.GetComponent<SGUI1>().teamAScore == point.GetComponent<SGUI1>().teamCScore)
				{
					pointA++;
				}
				if (point.GetComponent<SGUI1>().teamAScore > point.GetComponent<SGUI1>().teamCScore)
				{
					pointC += 0;
				}
				if (point.GetComponent<SGUI1>().teamAScore < point.GetComponent<SGUI1>().teamCScore)
				{
					pointC += 3;
				}
				if (point.GetComponent<SGUI1>().teamAScore == point.GetComponent<SGUI1>().teamCScore)
				{
					pointC++;
				}
				// B against D: B gets 3 if teamBScore is higher, D gets 3 if it is lower, and each
				// gets 1 on a tie.
				if (point.GetComponent<SGUI1>().teamBScore < point.GetComponent<SGUI1>().teamDScore)
				{
					pointB += 0;
				}
				if (point.GetComponent<SGUI1>().teamBScore > point.GetComponent<SGUI1>().teamDScore)
				{
					pointB += 3;
				}
				if (point.GetComponent<SGUI1>().teamBScore == point.GetComponent<SGUI1>().teamDScore)
				{
					pointB++;
				}
				if (point.GetComponent<SGUI1>().teamBScore < point.GetComponent<SGUI1>().teamDScore)
				{
					pointD += 3;
				}
				if (point.GetComponent<SGUI1>().teamBScore > point.GetComponent<SGUI1>().teamDScore)
				{
					pointD += 0;
				}
				if (point.GetComponent<SGUI1>().teamBScore == point.GetComponent<SGUI1>().teamDScore)
				{
					pointD++;
				}
				if (point.GetComponent<SGUI1>().teamEScore < point.GetComponent<SGUI1>().teamFScore)
				{
					pointE += 0;
				}
				if (point.GetComponent<SGUI1>().teamEScore > point.GetComponent<SGUI1>().teamFScore)
				{
					pointE += 3;
				}
				if (point.GetComponent<SGUI1>().teamEScore == point.GetComponent<SGUI1>().teamFScore)
				{
					pointE++;
				}
				if (point.GetComponent<SGUI1>().teamEScore < point.GetComponent<SGUI1>().teamFScore)
				{
					pointF += 3;
				}
				if (point.GetComponent<SGUI1>().teamEScore > point.GetComponent<SGUI1>().teamFScore)
				{
					pointF += 0;
				}
				if (point.GetComponent<SGUI1>().teamEScore == point.GetComponent<SGUI1>().teamFScore)
				{
					pointF++;
				}
				if (point.GetComponent<SGUI1>().teamGScore < point.GetComponent<SGUI1>().teamHScore)
				{
					pointG += 0;
				}
				if (point.GetComponent<SGUI1>().teamGScore > point.GetComponent<SGUI1>().teamHScore)
				{
					pointG += 3;
				}
				if (point.GetComponent<SGUI1>().teamGScore == point.GetComponent<SGUI1>().teamHScore)
				{
					pointG++;
				}
				if (point.GetComponent<SGUI1>().teamGScore < point.GetComponent<SGUI1>().teamHScore)
				{
					pointH += 3;
				}
				if (point.GetComponent<SGUI1>().teamGScore > point.GetComponent<SGUI1>().teamHScore)
				{
					pointH += 0;
				}
				if (point.GetComponent<SGUI1>().teamGScore == point.GetComponent<SGUI1>().teamHScore)
				{
					pointH++;
				}
				if (point.GetComponent<SGUI1>().teamIScore < point.GetComponent<SGUI1>().teamJScore)
				{
					pointI += 0;
				}
				if (point.GetComponent<SGUI1>().teamIScore > point.GetComponent<SGUI1>().teamJScore)
				{
					pointI += 3;
				}
				if (point.GetComponent<SGUI1>().teamIScore == point.GetComponent<SGUI1>().teamJScore)
				{
					pointI++;
				}
				if (point.GetComponent<SGUI1>().teamIScore < point.GetComponent<SGUI1>().teamJScore)
				{
					pointJ += 3;
				}
				if (point.GetComponent<SGUI1>().teamIScore > point.GetComponent<SGUI1>().teamJScore)
				{
					pointJ += 0;
				}
				if (point.GetComponent<SGUI1>().teamIScore == point.GetComponent<SGUI1>().teamJScore)
				{
					pointJ++;
				}
			}
			// Round 3 reads the SGUI2 component and pairs A–D, B–C, E–F, G–H and I–J.
			if (matchtermine == 3)
			{
				// Example: teamAScore 1 and teamDScore 1 give pointA +1 and pointD +1.
				if (point.GetComponent<SGUI2>().teamAScore > point.GetComponent<SGUI2>().teamDScore)
				{
					pointA += 3;
				}
				if (point.GetComponent<SGUI2>().teamAScore < point.GetComponent<SGUI2>().teamDScore)
				{
					pointA += 0;
				}
				if (point.GetComponent<SGUI2>().teamAScore == point.GetComponent<SGUI2>().teamDScore)
				{
					pointA++;
				}
				if (point.GetComponent<SGUI2>().teamAScore > point.GetComponent<SGUI2>().teamDScore)
				{
					pointD += 0;
				}
				if (point.GetComponent<SGUI2>().teamAScore < point.GetComponent<SGUI2>().teamDScore)
				{
					pointD += 3;
				}
				if (point.GetComponent<SGUI2>().teamAScore == point.GetComponent<SGUI2>().teamDScore)
				{
					pointD++;
				}
				// B against C; this pairing is also used in rounds 4 and 5.
				if (point.GetComponent<SGUI2>().teamBScore < point.GetComponent<SGUI2>().teamCScore)
				{
					pointB += 0;
				}
				if (point.GetComponent<SGUI2>().teamBScore > point.GetComponent<SGUI2>().teamCScore)
				{
					pointB += 3;
				}
				if (point.GetComponent<SGUI2>().teamBScore == point.GetComponent<SGUI2>().teamCScore)
				{
					pointB++;
				}
				if (point.GetComponent<SGUI2>().teamBScore < point.GetComponent<SGUI2>().teamCScore)
				{
					pointC += 3;
				}
				if (point.GetComponent<SGUI2>().teamBScore > point.GetComponent<SGUI2>().teamCScore)
				{
					pointC += 0;
				}
				if (point.GetComponent<SGUI2>().teamBScore == point.GetComponent<SGUI2>().teamCScore)
				{
					pointC++;
				}
				if (point.GetComponent<SGUI2>().teamEScore < point.GetComponent<SGUI2>().teamFScore)
				{
					pointE += 0;
				}
				if (point.GetComponent<SGUI2>().teamEScore > point.GetComponent<SGUI2>().teamFScore)
				{
					pointE += 3;
				}
				if (point.GetComponent<SGUI2>().teamEScore == point.GetComponent<SGUI2>().teamFScore)
				{
					pointE++;
				}
				if (point.GetComponent<SGUI2>().teamEScore < point.GetComponent<SGUI2>().teamFScore)
				{
					pointF += 3;
				}
				if (point.GetComponent<SGUI2>().teamEScore > point.GetComponent<SGUI2>().teamFScore)
				{
					pointF += 0;
				}
				if (point.GetComponent<SGUI2>().teamEScore == point.GetComponent<SGUI2>().teamFScore)
				{
					pointF++;
				}
				if (point.GetComponent<SGUI2>().teamGScore < point.GetComponent<SGUI2>().teamHScore)
				{
					pointG += 0;
				}
				if (point.GetComponent<SGUI2>().teamGScore > point.GetComponent<SGUI2>().teamHScore)
				{
					pointG += 3;
				}
				if (point.GetComponent<SGUI2>().teamGScore == point.GetComponent<SGUI2>().teamHScore)
				{
					pointG++;
				}
				if (point.GetComponent<SGUI2>().teamGScore < point.GetComponent<SGUI2>().teamHScore)
				{
					pointH += 3;
				}
				if (point.GetComponent<SGUI2>().teamGScore > point.GetComponent<SGUI2>().teamHScore)
				{
					pointH += 0;
				}
				if (point.GetComponent<SGUI2>().teamGScore == point.GetComponent<SGUI2>().teamHScore)
				{
					pointH++;
				}
				if (point.GetComponent<SGUI2>().teamIScore < point.GetComponent<SGUI2>().teamJScore)
				{
					pointI += 0;
				}
				if (point.GetComponent<SGUI2>().teamIScore > point.GetComponent<SGUI2>().teamJScore)
				{
					pointI += 3;
				}
				if (point.GetComponent<SGUI2>().teamIScore == point.GetComponent<SGUI2>().teamJScore)
				{
					pointI++;
				}
				if (point.GetComponent<SGUI2>().teamIScore < point.GetComponent<SGUI2>().teamJScore)
				{
					pointJ += 3;
				}
				if (point.GetComponent<SGUI2>().teamIScore > point.GetComponent<SGUI2>().teamJScore)
				{
					pointJ += 0;
				}
				if (point.GetComponent<SGUI2>().teamIScore == point.GetComponent<SGUI2>().teamJScore)
				{
					pointJ++;
				}
			}
			// Round 4 reads the SGUI3 component and pairs A–E, B–C, D–F, G–H and I–J.
			if (matchtermine == 4)
			{
				// A against E; E's points come from the three tests after A's. Example: 3 to 4
				// gives pointA +0 and pointE +3.
				if (point.GetComponent<SGUI3>().teamAScore > point.GetComponent<SGUI3>().teamEScore)
				{
					pointA += 3;
				}
				if (point.GetComponent<SGUI3>().teamAScore < point.GetComponent<SGUI3>().teamEScore)
				{
					pointA += 0;
				}
				if (point.GetComponent<SGUI3>().teamAScore == point.GetComponent<SGUI3>().teamEScore)
				{
					pointA++;
				}
				if (point.GetComponent<SGUI3>().teamAScore > point.GetComponent<SGUI3>().teamEScore)
				{
					pointE += 0;
				}
				if (point.GetComponent<SGUI3>().teamAScore < point.GetComponent<SGUI3>().teamEScore)
				{
					pointE += 3;
				}
				if (point.GetComponent<SGUI3>().teamAScore == point.GetComponent<SGUI3>().teamEScore)
				{
					pointE++;
				}
				if (point.GetComponent<SGUI3>().teamBScore < point.GetComponent<SGUI3>().teamCScore)
				{
					pointB += 0;
				}
				if (point.GetComponent<SGUI3>().teamBScore > point.GetComponent<SGUI3>().teamCScore)
				{
					pointB += 3;
				}
				if (point.GetComponent<SGUI3>().teamBScore == point.GetComponent<SGUI3>().teamCScore)
				{
					pointB++;
				}
				if (point.GetComponent<SGUI3>().teamBScore < point.GetComponent<SGUI3>().teamCScore)
				{
					pointC += 3;
				}
				if (point.GetComponent<SGUI3>().teamBScore > point.GetComponent<SGUI3>().teamCScore)
				{
					pointC += 0;
				}
				if (point.GetComponent<SGUI3>().teamBScore == point.GetComponent<SGUI3>().teamCScore)
				{
					pointC++;
				}
				// D against F. D's score is the left-hand value, so D gets 3 when teamDScore is
				// higher and F gets 3 when it is lower.
				if (point.GetComponent<SGUI3>().teamDScore < point.GetComponent<SGUI3>().teamFScore)
				{
					pointD += 0;
				}
				if (point.GetComponent<SGUI3>().teamDScore > point.GetComponent<SGUI3>().teamFScore)
				{
					pointD += 3;
				}
				if (point.GetComponent<SGUI3>().teamDScore == point.GetComponent<SGUI3>().teamFScore)
				{
					pointD++;
				}
				if (point.GetComponent<SGUI3>().teamDScore < point.GetComponent<SGUI3>().teamFScore)
				{
					pointF += 3;
				}
				if (point.GetComponent<SGUI3>().teamDScore > point.GetComponent<SGUI3>().teamFScore)
				{
					pointF += 0;
				}
				if (point.GetComponent<SGUI3>().teamDScore == point.GetComponent<SGUI3>().teamFScore)
				{
					pointF++;
				}
				if (point.GetComponent<SGUI3>().teamGScore < point.GetComponent<SGUI3>().teamHScore)
				{
					pointG += 0;
				}
				if (point.GetComponent<SGUI3>().teamGScore > point.GetComponent<SGUI3>().teamHScore)
				{
					pointG += 3;
				}
				if (point.GetComponent<SGUI3>().teamGScore == point.GetComponent<SGUI3>().teamHScore)
				{
					pointG++;
				}
				if (point.GetComponent<SGUI3>().teamGScore < point.GetComponent<SGUI3>().teamHScore)
				{
					pointH += 3;
				}
				if (point.GetComponent<SGUI3>().teamGScore > point.GetComponent<SGUI3>().teamHScore)
				{
					pointH += 0;
				}
				if (point.GetComponent<SGUI3>().teamGScore == point.GetComponent<SGUI3>().teamHScore)
				{
					pointH++;
				}
				if (point.GetComponent<SGUI3>().teamIScore < point.GetComponent<SGUI3>().teamJScore)
				{
					pointI += 0;
				}
				if (point.GetComponent<SGUI3>().teamIScore > point.GetComponent<SGUI3>().teamJScore)
				{
					pointI += 3;
				}
				if (point.GetComponent<SGUI3>().teamIScore == point.GetComponent<SGUI3>().teamJScore)
				{
					pointI++;
				}
				if (point.GetComponent<SGUI3>().teamIScore < point.GetComponent<SGUI3>().teamJScore)
				{
					pointJ += 3;
				}
				if (point.GetComponent<SGUI3>().teamIScore > point.GetComponent<SGUI3>().teamJScore)
				{
					pointJ += 0;
				}
				if (point.GetComponent<SGUI3>().teamIScore == point.GetComponent<SGUI3>().teamJScore)
				{
					pointJ++;
				}
			}
			// Round 5 reads the SGUI4 component and pairs A–F, B–C, D–E, G–H and I–J. Across
			// rounds 1 to 5, team A meets B, C, D, E and F once each.
			if (matchtermine == 5)
			{
				// Example: teamAScore 2 and teamFScore 0 give pointA +3 and pointF +0.
				if (point.GetComponent<SGUI4>().teamAScore > point.GetComponent<SGUI4>().teamFScore)
				{
					pointA += 3;
				}
				if (point.GetComponent<SGUI4>().teamAScore < point.GetComponent<SGUI4>().teamFScore)
				{
					pointA += 0;
				}
				if (point.GetComponent<SGUI4>().teamAScore == point.GetComponent<SGUI4>().teamFScore)
				{
					pointA++;
				}
				if (point.GetComponent<SGUI4>().teamAScore > point.GetComponent<SGUI4>().teamFScore)
				{
					pointF += 0;
				}
				if (point.GetComponent<SGUI4>().teamAScore < point.GetComponent<SGUI4>().teamFScore)
				{
					pointF += 3;
				}
				if (point.GetComponent<SGUI4>().teamAScore == point.GetComponent<SGUI4>().teamFScore)
				{
					pointF++;
				}
				if (point.GetComponent<SGUI4>().teamBScore < point.GetComponent<SGUI4>().teamCScore)
				{
					pointB += 0;
				}
				if (point.GetComponent<SGUI4>().teamBScore > point.GetComponent<SGUI4>().teamCScore)
				{
					pointB += 3;
				}
				if (point.GetComponent<SGUI4>().teamBScore == point.GetComponent<SGUI4>().teamCScore)
				{
					pointB++;
				}
				if (point.GetComponent<SGUI4>().teamBScore < point.GetComponent<SGUI4>().teamCScore)
				{
					pointC += 3;
				}
				if (point.GetComponent<SGUI4>().teamBScore > point.GetComponent<SGUI4>().teamCScore)
				{
					pointC += 0;
				}
				if (point.GetComponent<SGUI4>().teamBScore == point.GetComponent<SGUI4>().teamCScore)
				{
					pointC++;
				}
				// D against E: E gains 3 when teamDScore is lower, D gains 3 when it is higher,
				// and each gains 1 on a tie.
				if (point.GetComponent<SGUI4>().teamDScore < point.GetComponent<SGUI4>().teamEScore)
				{
					pointD += 0;
				}
				if (point.GetComponent<SGUI4>().teamDScore > point.GetComponent<SGUI4>().teamEScore)
				{
					pointD += 3;
				}
				if (point.GetComponent<SGUI4>().teamDScore == point.GetComponent<SGUI4>().teamEScore)
				{
					pointD++;
				}
				if (point.GetComponent<SGUI4>().teamDScore < point.GetComponent<SGUI4>().teamEScore)
				{
					pointE += 3;
				}
				if (point.GetComponent<SGUI4>().teamDScore > point.GetComponent<SGUI4>().teamEScore)
				{
					pointE += 0;
				}
				if (point.GetComponent<SGUI4>().teamDScore == point.GetComponent<SGUI4>().teamEScore)
				{
					pointE++;
				}
				if (point.GetComponent<SGUI4>().teamGScore < point.GetComponent<SGUI4>().teamHScore)
				{
					pointG += 0;
				}
				if (point.GetComponent<SGUI4>().teamGScore > point.GetComponent<SGUI4>().teamHScore)
				{
					pointG += 3;
				}
				if (point.GetComponent<SGUI4>().teamGScore == point.GetComponent<SGUI4>().teamHScore)
				{
					pointG++;
				}
				if (point.GetComponent<SGUI4>().teamGScore < point.GetComponent<SGUI4>().teamHScore)
				{
					pointH += 3;
				}
				if (point.GetComponent<SGUI4>().teamGScore > point.GetComponent<SGUI4>().teamHScore)
				{
					pointH += 0;
				}
				if (point.GetComponent<SGUI4>().teamGScore == point.GetComponent<SGUI4>().teamHScore)
				{
					pointH++;
				}
				if (point.GetComponent<SGUI4>().teamIScore < point.GetComponent<SGUI4>().teamJScore)
				{
					pointI += 0;
				}
				if (point.GetComponent<SGUI4>().teamIScore > point.GetComponent<SGUI4>().teamJScore)
				{
					pointI += 3;
				}
				if (point.GetComponent<SGUI4>().teamIScore == point.GetComponent<SGUI4>().teamJScore)
				{
					pointI++;
				}
				if (point.GetComponent<SGUI4>().teamIScore < point.GetComponent<SGUI4>().teamJScore)
				{
					pointJ += 3;
				}
				if (point.GetComponent<SGUI4>().teamIScore > point.GetComponent<SGUI4>().teamJScore)
				{
					pointJ += 0;
				}
				if (point.GetComponent<SGUI4>().teamIScore == point.GetComponent<SGUI4>().teamJScore)
				{
					pointJ++;
				}
			}
			// Placed after the round 5 block in the same call, so it runs once round 5 points have
			// been added; print writes "finish" to the Unity console.
			if (matchtermine == 5)
			{
				print("finish");
			}
		}
	}

	/// <summary>
	/// Empty body; calling it has no effect.
	/// </summary>
	public virtual void Main()
	{
	}
}

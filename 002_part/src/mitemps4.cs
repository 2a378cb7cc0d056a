/*
 * Runs a match clock; once 300 seconds of frame time have built up, it requests scene 1, advances
 * a static round counter and adds league points to static per-team totals. Update adds each
 * frame's delta to timer and then calls checkEndOfMatch, so the check runs once per frame. The
 * round counter chooses which score component is read from the object named "Main Camera", from
 * SGUI5_2 for round 1 up to SGUI5_6 for round 5, and which teams are paired. Each pairing gives 3
 * points for the higher score, 1 to both sides on a draw and nothing for the lower score. The
 * totals and the counter are static, so they belong to the class rather than to one instance and
 * keep their values when the scene changes.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity calls Awake and Update only while this component sits on an active object in the loaded
/// scene.
/// </summary>
[Serializable]
public class   mitemps4 :   MonoBehaviour
{
	/// <summary>
	/// Filled in Awake from the object tagged "SoccerBall", so any transform set in the inspector
	/// is replaced at start; the other methods here do not read it.
	/// </summary>
	public Transform soccerBall;
	/// <summary>
	/// Set in Awake from the object tagged "BlueTeam", overwriting any inspector value.
	/// </summary>
	public Transform teamA;
	/// <summary>
	/// Set in Awake from the object tagged "RedTeam", overwriting any inspector value.
	/// </summary>
	public Transform teamB;
	/// <summary>
	/// Seconds of elapsed frame time, built up in Update. It is public and serialized, so a start
	/// value set in the inspector counts toward the 300 threshold: 120 there leaves 180 seconds of
	/// play before the first round ends.
	/// </summary>
	public float timer;
	/// <summary>
	/// Round counter shared by every instance. It starts at 0 and is raised by one before the
	/// scoring branches run, so the first finished match is scored as round 1.
	/// </summary>
	[NonSerialized]
	public static int matchtermine;
	/// <summary>
	/// League points for team A, summed over rounds 1 to 5; for example, a win, a draw and a loss
	/// give 3 + 1 + 0 = 4.
	/// </summary>
	[NonSerialized]
	public static int pointA;
	/// <summary>
	/// Like the totals for A through J, this is changed only by checkEndOfMatch and only in rounds
	/// 1 to 5.
	/// </summary>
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
	/// <summary>
	/// Totals K through Y are declared alongside A through J, but checkEndOfMatch changes none of
	/// them, so they keep their start value of 0 unless other code sets them.
	/// </summary>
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
	/// Holds the object found by the name "Main Camera" when a match ends; that round's score
	/// component is read from it.
	/// </summary>
	private GameObject point;
	
	/// <summary>
	/// Awake runs once when the script instance loads, before any Update, so the three transforms
	/// are set before scoring can start.
	/// </summary>
	public virtual void  Awake()
	{
		// FindWithTag returns null when no active object carries the tag, and reading transform
		// from null then throws, so each of the three tags must exist in the scene.
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
		
	}
	
	/// <summary>
	/// Unity calls Update once per frame while the component is enabled.
	/// </summary>
	public virtual void  Update()
	{
		// Time.deltaTime is the length of the previous frame in seconds, so at a steady 60 frames
		// per second timer reaches 300 after 18000 frames.
		timer += Time.deltaTime;
		// The time is added before the check, so the frame that first takes timer to 300 is the
		// one that ends the match.
		checkEndOfMatch();
	}
	
	/// <summary>
	/// Called from Update every frame.
	/// </summary>
	public virtual void  checkEndOfMatch()
	{
		// The negated test is the same as timer >= 300. This method does not reset timer, so every
		// later call while it stays at or above 300 repeats the load request, the increment and a
		// round of scoring.
		if (!(timer < 300))
		{
			// LoadLevel does not return from this method; the counter increment, the camera lookup
			// and the scoring below still run in the same call.
			Application.LoadLevel(1);
			// Once the counter passes 5, none of the five branches below matches, so the load and
			// the increment still happen but no points change.
			matchtermine += 1;
			// GameObject.Find returns null when no active object has that name, and the
			// GetComponent calls below would then throw.
			point = GameObject.Find("Main Camera");
			// Round 1 reads SGUI5_2 with the pairings A-E, B-C, D-F, G-H and I-J. Each pairing
			// hands out 3 points in total on a decisive result and 2 on a draw, so a round adds
			// between 10 and 15 points across A through J.
			if (matchtermine == 1)
			{
				// In this pairing, pointA gains 3 when teamAScore is higher than teamEScore, and
				// pointE gains 3 when teamAScore is lower. Keep each team's pair of branches
				// consistent when editing.
				if (point.GetComponent<SGUI5_2>().teamAScore > point.GetComponent<SGUI5_2>().teamEScore)
					pointA += 3;
				// Adding 0 leaves the total unchanged, so a loss earns nothing. The three tests on
				// one pairing exclude each other, so exactly one of them adds for each team.
				if (point.GetComponent<SGUI5_2>().teamAScore < point.GetComponent<SGUI5_2>().teamEScore)
					pointA += 0;
				// On a draw both sides of the pairing get 1; for example, teamAScore 2 and
				// teamEScore 2 add 1 to pointA here and 1 to pointE below.
				if (point.GetComponent<SGUI5_2>().teamAScore == point.GetComponent<SGUI5_2>().teamEScore)
					pointA += 1;
				if (point.GetComponent<SGUI5_2>().teamAScore > point.GetComponent<SGUI5_2>().teamEScore)
					pointE += 0;
				if (point.GetComponent<SGUI5_2>().teamAScore < point.GetComponent<SGUI5_2>().teamEScore)
					pointE += 3;
				if (point.GetComponent<SGUI5_2>().teamAScore == point.GetComponent<SGUI5_2>().teamEScore)
					pointE += 1;
				// For B-C the tests run in the order loss, win, draw for B; with teamBScore 1 and
				// teamCScore 3, pointB gains 0 and pointC gains 3.
				if (point.GetComponent<SGUI5_2>().teamBScore < point.GetComponent<SGUI5_2>().teamCScore)
					pointB += 0;
				if (point.GetComponent<SGUI5_2>().teamBScore > point.GetComponent<SGUI5_2>().teamCScore)
					pointB += 3;
				if (point.GetComponent<SGUI5_2>().teamBScore == point.GetComponent<SGUI5_2>().teamCScore)
					pointB += 1;
				if (point.GetComponent<SGUI5_2>().teamBScore < point.GetComponent<SGUI5_2>().teamCScore)
					pointC += 3;
				if (point.GetComponent<SGUI5_2>().teamBScore > point.GetComponent<SGUI5_2>().teamCScore)
					pointC += 0;
				if (point.GetComponent<SGUI5_2>().teamBScore == point.GetComponent<SGUI5_2>().teamCScore)
					pointC += 1;
				// G-H and I-J are paired this same way in all five rounds, and D-F in rounds 1 to
				// 3, each time read from that round's component.
				if (point.GetComponent<SGUI5_2>().teamDScore < point.GetComponent<SGUI5_2>().teamFScore)
					pointD += 0;
				if (point.GetComponent<SGUI5_2>().teamDScore > point.GetComponent<SGUI5_2>().teamFScore)
					pointD += 3;
				if (point.GetComponent<SGUI5_2>().teamDScore == point.GetComponent<SGUI5_2>().teamFScore)
					pointD += 1;
				if (point.GetComponent<SGUI5_2>().teamDScore < point.GetComponent<SGUI5_2>().teamFScore)
					pointF += 3;
				if (point.GetComponent<SGUI5_2>().teamDScore > point.GetComponent<SGUI5_2>().teamFScore)
					pointF += 0;
				if (point.GetComponent<SGUI5_2>().teamDScore == point.GetComponent<SGUI5_2>().teamFScore)
					pointF += 1;
				if (point.GetComponent<SGUI5_2>().teamGScore < point.GetComponent<SGUI5_2>().teamHScore)
					pointG += 0;
				if (point.GetComponent<SGUI5_2>().teamGScore > point.GetComponent<SGUI5_2>().teamHScore)
					pointG += 3;
				if (point.GetComponent<SGUI5_2>().teamGScore == point.GetComponent<SGUI5_2>().teamHScore)
					pointG += 1;
				if (point.GetComponent<SGUI5_2>().teamGScore < point.GetComponent<SGUI5_2>().teamHScore)
					pointH += 3;
				if (point.GetComponent<SGUI5_2>().teamGScore > point.GetComponent<SGUI5_2>().teamHScore)
					pointH += 0;
				if (point.GetComponent<SGUI5_2>().teamGScore == point.GetComponent<SGUI5_2>().teamHScore)
					pointH += 1;
				if (point.GetComponent<SGUI5_2>().teamIScore < point.GetComponent<SGUI5_2>().teamJScore)
					pointI += 0;
				if (point.GetComponent<SGUI5_2>().teamIScore > point.GetComponent<SGUI5_2>().teamJScore)
					pointI += 3;
				if (point.GetComponent<SGUI5_2>().teamIScore == point.GetComponent<SGUI5_2>().teamJScore)
					pointI += 1;
				if (point.GetComponent<SGUI5_2>().teamIScore < point.GetComponent<SGUI5_2>().teamJScore)
					pointJ += 3;
				if (point.GetComponent<SGUI5_2>().teamIScore > point.GetComponent<SGUI5_2>().teamJScore)
					pointJ += 0;
				if (point.GetComponent<SGUI5_2>().teamIScore == point.GetComponent<SGUI5_2>().teamJScore)
					pointJ += 1;
			}
			// Round 2 reads SGUI5_3 with the pairings A-C, B-E, D-F, G-H and I-J. In each, the
			// first-named team gains 3 when its own score is higher.
			if (matchtermine == 2)
			{
				// If the requested component type is absent on the camera, GetComponent gives null
				// and the field access throws.
				if (point.GetComponent<SGUI5_3>().teamAScore > point.GetComponent<SGUI5_3>().teamCScore)
					pointA += 3;
				if (point.GetComponent<SGUI5_3>().teamAScore < point.GetComponent<SGUI5_3>().teamCScore)
					pointA += 0;
				if (point.GetComponent<SGUI5_3>().teamAScore == point.GetComponent<SGUI5_3>().teamCScore)
					pointA += 1;
				if (point.GetComponent<SGUI5_3>().teamAScore > point.GetComponent<SGUI5_3>().teamCScore)
					pointC += 0;
				if (point.GetComponent<SGUI5_3>().teamAScore < point.GetComponent<SGUI5_3>().teamCScore)
					pointC += 3;
				if (point.GetComponent<SGUI5_3>().teamAScore == point.GetComponent<SGUI5_3>().teamCScore)
					pointC += 1;
				// B-E pairing: with teamBScore 0 and teamEScore 1, pointE gains 3 and pointB gains
				// 0.
				if (point.GetComponent<SGUI5_3>().teamBScore > point.GetComponent<SGUI5_3>().teamEScore)
					pointB += 3;
				if (point.GetComponent<SGUI5_3>().teamBScore < point.GetComponent<SGUI5_3>().teamEScore)
					pointB += 0;
				if (point.GetComponent<SGUI5_3>().teamBScore == point.GetComponent<SGUI5_3>().teamEScore)
					pointB += 1;
				if (point.GetComponent<SGUI5_3>().teamBScore > point.GetComponent<SGUI5_3>().teamEScore)
					pointE += 0;
				if (point.GetComponent<SGUI5_3>().teamBScore < point.GetComponent<SGUI5_3>().teamEScore)
					pointE += 3;
				if (point.GetComponent<SGUI5_3>().teamBScore == point.GetComponent<SGUI5_3>().teamEScore)
					pointE += 1;
				// D-F, G-H and I-J repeat round 1's pairings, now read from SGUI5_3.
				if (point.GetComponent<SGUI5_3>().teamDScore < point.GetComponent<SGUI5_3>().teamFScore)
					pointD += 0;
				if (point.GetComponent<SGUI5_3>().teamDScore > point.GetComponent<SGUI5_3>().teamFScore)
					pointD += 3;
				if (point.GetComponent<SGUI5_3>().teamDScore == point.GetComponent<SGUI5_3>().teamFScore)
					pointD += 1;
				if (point.GetComponent<SGUI5_3>().teamDScore < point.GetComponent<SGUI5_3>().teamFScore)
					pointF += 3;
				if (point.GetComponent<SGUI5_3>().teamDScore > point.GetComponent<SGUI5_3>().teamFScore)
					pointF += 0;
				if (point.GetComponent<SGUI5_3>().teamDScore == point.GetComponent<SGUI5_3>().teamFScore)
					pointF += 1;
				if (point.GetComponent<SGUI5_3>().teamGScore < point.GetComponent<SGUI5_3>().teamHScore)
					pointG += 0;
				if (point.GetComponent<SGUI5_3>().teamGScore > point.GetComponent<SGUI5_3>().teamHScore)
					pointG += 3;
				if (point.GetComponent<SGUI5_3>().teamGScore == point.GetComponent<SGUI5_3>().teamHScore)
					pointG += 1;
				if (point.GetComponent<SGUI5_3>().teamGScore < point.GetComponent<SGUI5_3>().teamHScore)
					pointH += 3;
				if (point.GetComponent<SGUI5_3>().teamGScore > point.GetComponent<SGUI5_3>().teamHScore)
					pointH += 0;
				if (point.GetComponent<SGUI5_3>().teamGScore == point.GetComponent<SGUI5_3>().teamHScore)
					pointH += 1;
				if (point.GetComponent<SGUI5_3>().teamIScore < point.GetComponent<SGUI5_3>().teamJScore)
					pointI += 0;
				if (point.GetComponent<SGUI5_3>().teamIScore > point.GetComponent<SGUI5_3>().teamJScore)
					pointI += 3;
				if (point.GetComponent<SGUI5_3>().teamIScore == point.GetComponent<SGUI5_3>().teamJScore)
					pointI += 1;
				if (point.GetComponent<SGUI5_3>().teamIScore < point.GetComponent<SGUI5_3>().teamJScore)
					pointJ += 3;
				if (point.GetComponent<SGUI5_3>().teamIScore > point.GetComponent<SGUI5_3>().teamJScore)
					pointJ += 0;
				if (point.GetComponent<SGUI5_3>().teamIScore == point.GetComponent<SGUI5_3>().teamJScore)
					pointJ += 1;
			}
			// Round 3 reads SGUI5_4 with the pairings A-B, C-E, D-F, G-H and I-J; the first-named
			// team gains 3 when its score is higher.
			if (matchtermine == 3)
			{
				if (point.GetComponent<SGUI5_4>().teamAScore > point.GetComponent<SGUI5_4>().teamBScore)
					pointA += 3;
				if (point.GetComponent<SGUI5_4>().teamAScore < point.GetComponent<SGUI5_4>().teamBScore)
					pointA += 0;
				if (point.GetComponent<SGUI5_4>().teamAScore == point.GetComponent<SGUI5_4>().teamBScore)
					pointA += 1;
				if (point.GetComponent<SGUI5_4>().teamAScore > point.GetComponent<SGUI5_4>().teamBScore)
					pointB += 0;
				if (point.GetComponent<SGUI5_4>().teamAScore < point.GetComponent<SGUI5_4>().teamBScore)
					pointB += 3;
				if (point.GetComponent<SGUI5_4>().teamAScore == point.GetComponent<SGUI5_4>().teamBScore)
					pointB += 1;
				// C-E pairing: with teamCScore 4 and teamEScore 4, both pointC and pointE gain 1.
				if (point.GetComponent<SGUI5_4>().teamCScore > point.GetComponent<SGUI5_4>().teamEScore)
					pointC += 3;
				if (point.GetComponent<SGUI5_4>().teamCScore < point.GetComponent<SGUI5_4>().teamEScore)
					pointC += 0;
				if (point.GetComponent<SGUI5_4>().teamCScore == point.GetComponent<SGUI5_4>().teamEScore)
					pointC += 1;
				if (point.GetComponent<SGUI5_4>().teamCScore > point.GetComponent<SGUI5_4>().teamEScore)
					pointE += 0;
				if (point.GetComponent<SGUI5_4>().teamCScore < point.GetComponent<SGUI5_4>().teamEScore)
					pointE += 3;
				if (point.GetComponent<SGUI5_4>().teamCScore == point.GetComponent<SGUI5_4>().teamEScore)
					pointE += 1;
				if (point.GetComponent<SGUI5_4>().teamDScore < point.GetComponent<SGUI5_4>().teamFScore)
					pointD += 0;
				if (point.GetComponent<SGUI5_4>().teamDScore > point.GetComponent<SGUI5_4>().teamFScore)
					pointD += 3;
				if (point.GetComponent<SGUI5_4>().teamDScore == point.GetComponent<SGUI5_4>().teamFScore)
					pointD += 1;
				if (point.GetComponent<SGUI5_4>().teamDScore < point.GetComponent<SGUI5_4>().teamFScore)
					pointF += 3;
				if (point.GetComponent<SGUI5_4>().teamDScore > point.GetComponent<SGUI5_4>().teamFScore)
					pointF += 0;
				if (point.GetComponent<SGUI5_4>().teamDScore == point.GetComponent<SGUI5_4>().teamFScore)
					pointF += 1;
				if (point.GetComponent<SGUI5_4>().teamGScore < point.GetComponent<SGUI5_4>().teamHScore)
					pointG += 0;
				if (point.GetComponent<SGUI5_4>().teamGScore > point.GetComponent<SGUI5_4>().teamHScore)
					pointG += 3;
				if (point.GetComponent<SGUI5_4>().teamGScore == point.GetComponent<SGUI5_4>().teamHScore)
					pointG += 1;
				if (point.GetComponent<SGUI5_4>().teamGScore < point.GetComponent<SGUI5_4>().teamHScore)
					pointH += 3;
				if (point.GetComponent<SGUI5_4>().teamGScore > point.GetComponent<SGUI5_4>().teamHScore)
					pointH += 0;
				if (point.GetComponent<SGUI5_4>().teamGScore == point.GetComponent<SGUI5_4>().teamHScore)
					pointH += 1;
				if (point.GetComponent<SGUI5_4>().teamIScore < point.GetComponent<SGUI5_4>().teamJScore)
					pointI += 0;
				if (point.GetComponent<SGUI5_4>().teamIScore > point.GetComponent<SGUI5_4>().teamJScore)
					pointI += 3;
				if (point.GetComponent<SGUI5_4>().teamIScore == point.GetComponent<SGUI5_4>().teamJScore)
					pointI += 1;
				if (point.GetComponent<SGUI5_4>().teamIScore < point.GetComponent<SGUI5_4>().teamJScore)
					pointJ += 3;
				if (point.GetComponent<SGUI5_4>().teamIScore > point.GetComponent<SGUI5_4>().teamJScore)
					pointJ += 0;
				if (point.GetComponent<SGUI5_4>().teamIScore == point.GetComponent<SGUI5_4>().teamJScore)
					pointJ += 1;
			}
			// Round 4 reads SGUI5_5 with the pairings A-B, C-F, D-E, G-H and I-J. In each, the
			// higher score earns the 3.
			if (matchtermine == 4)
			{
				// A-B pairing again: with teamAScore 3 and teamBScore 1, pointA gains 3 and pointB
				// gains 0.
				if (point.GetComponent<SGUI5_5>().teamAScore > point.GetComponent<SGUI5_5>().teamBScore)
					pointA += 3;
				if (point.GetComponent<SGUI5_5>().teamAScore < point.GetComponent<SGUI5_5>().teamBScore)
					pointA += 0;
				if (point.GetComponent<SGUI5_5>().teamAScore == point.GetComponent<SGUI5_5>().teamBScore)
					pointA += 1;
				if (point.GetComponent<SGUI5_5>().teamAScore > point.GetComponent<SGUI5_5>().teamBScore)
					pointB += 0;
				if (point.GetComponent<SGUI5_5>().teamAScore < point.GetComponent<SGUI5_5>().teamBScore)
					pointB += 3;
				if (point.GetComponent<SGUI5_5>().teamAScore == point.GetComponent<SGUI5_5>().teamBScore)
					pointB += 1;
				// C-F pairing: with teamCScore 0 and teamFScore 2, pointF gains 3 and pointC
				// nothing.
				if (point.GetComponent<SGUI5_5>().teamCScore > point.GetComponent<SGUI5_5>().teamFScore)
					pointC += 3;
				if (point.GetComponent<SGUI5_5>().teamCScore < point.GetComponent<SGUI5_5>().teamFScore)
					pointC += 0;
				if (point.GetComponent<SGUI5_5>().teamCScore == point.GetComponent<SGUI5_5>().teamFScore)
					pointC += 1;
				if (point.GetComponent<SGUI5_5>().teamCScore > point.GetComponent<SGUI5_5>().teamFScore)
					pointF += 0;
				if (point.GetComponent<SGUI5_5>().teamCScore < point.GetComponent<SGUI5_5>().teamFScore)
					pointF += 3;
				if (point.GetComponent<SGUI5_5>().teamCScore == point.GetComponent<SGUI5_5>().teamFScore)
					pointF += 1;
				// D-E pairing: the tests run loss, win, draw for D, but the order does not change
				// the outcome because exactly one test holds.
				if (point.GetComponent<SGUI5_5>().teamDScore < point.GetComponent<SGUI5_5>().teamEScore)
					pointD += 0;
				if (point.GetComponent<SGUI5_5>().teamDScore > point.GetComponent<SGUI5_5>().teamEScore)
					pointD += 3;
				if (point.GetComponent<SGUI5_5>().teamDScore == point.GetComponent<SGUI5_5>().teamEScore)
					pointD += 1;
				if (point.GetComponent<SGUI5_5>().teamDScore < point.GetComponent<SGUI5_5>().teamEScore)
					pointE += 3;
				if (point.GetComponent<SGUI5_5>().teamDScore > point.GetComponent<SGUI5_5>().teamEScore)
					pointE += 0;
				if (point.GetComponent<SGUI5_5>().teamDScore == point.GetComponent<SGUI5_5>().teamEScore)
					pointE += 1;
				if (point.GetComponent<SGUI5_5>().teamGScore < point.GetComponent<SGUI5_5>().teamHScore)
					pointG += 0;
				if (point.GetComponent<SGUI5_5>().teamGScore > point.GetComponent<SGUI5_5>().teamHScore)
					pointG += 3;
				if (point.GetComponent<SGUI5_5>().teamGScore == point.GetComponent<SGUI5_5>().teamHScore)
					pointG += 1;
				if (point.GetComponent<SGUI5_5>().teamGScore < point.GetComponent<SGUI5_5>().teamHScore)
					pointH += 3;
				if (point.GetComponent<SGUI5_5>().teamGScore > point.GetComponent<SGUI5_5>().teamHScore)
					pointH += 0;
				if (point.GetComponent<SGUI5_5>().teamGScore == point.GetComponent<SGUI5_5>().teamHScore)
					pointH += 1;
				if (point.GetComponent<SGUI5_5>().teamIScore < point.GetComponent<SGUI5_5>().teamJScore)
					pointI += 0;
				if (point.GetComponent<SGUI5_5>().teamIScore > point.GetComponent<SGUI5_5>().teamJScore)
					pointI += 3;
				if (point.GetComponent<SGUI5_5>().teamIScore == point.GetComponent<SGUI5_5>().teamJScore)
					pointI += 1;
				if (point.GetComponent<SGUI5_5>().teamIScore < point.GetComponent<SGUI5_5>().teamJScore)
					pointJ += 3;
				if (point.GetComponent<SGUI5_5>().teamIScore > point.GetComponent<SGUI5_5>().teamJScore)
					pointJ += 0;
				if (point.GetComponent<SGUI5_5>().teamIScore == point.GetComponent<SGUI5_5>().teamJScore)
					pointJ += 1;
			}
			// Round 5 reads SGUI5_6 with the pairings A-B, C-D, E-F, G-H and I-J, scored the same
			// way.
			if (matchtermine == 5)
			{
				if (point.GetComponent<SGUI5_6>().teamAScore > point.GetComponent<SGUI5_6>().teamBScore)
					pointA += 3;
				if (point.GetComponent<SGUI5_6>().teamAScore < point.GetComponent<SGUI5_6>().teamBScore)
					pointA += 0;
				if (point.GetComponent<SGUI5_6>().teamAScore == point.GetComponent<SGUI5_6>().teamBScore)
					pointA += 1;
				if (point.GetComponent<SGUI5_6>().teamAScore > point.GetComponent<SGUI5_6>().teamBScore)
					pointB += 0;
				if (point.GetComponent<SGUI5_6>().teamAScore < point.GetComponent<SGUI5_6>().teamBScore)
					pointB += 3;
				if (point.GetComponent<SGUI5_6>().teamAScore == point.GetComponent<SGUI5_6>().teamBScore)
					pointB += 1;
				// C-D pairing: with teamCScore 1 and teamDScore 0, pointC gains 3 and pointD
				// nothing.
				if (point.GetComponent<SGUI5_6>().teamCScore > point.GetComponent<SGUI5_6>().teamDScore)
					pointC += 3;
				if (point.GetComponent<SGUI5_6>().teamCScore < point.GetComponent<SGUI5_6>().teamDScore)
					pointC += 0;
				if (point.GetComponent<SGUI5_6>().teamCScore == point.GetComponent<SGUI5_6>().teamDScore)
					pointC += 1;
				if (point.GetComponent<SGUI5_6>().teamCScore > point.GetComponent<SGUI5_6>().teamDScore)
					pointD += 0;
				if (point.GetComponent<SGUI5_6>().teamCScore < point.GetComponent<SGUI5_6>().teamDScore)
					pointD += 3;
				if (point.GetComponent<SGUI5_6>().teamCScore == point.GetComponent<SGUI5_6>().teamDScore)
					pointD += 1;
				// E-F pairing: with teamEScore 2 and teamFScore 5, pointF gains 3 and pointE
				// nothing.
				if (point.GetComponent<SGUI5_6>().teamEScore < point.GetComponent<SGUI5_6>().teamFScore)
					pointE += 0;
				if (point.GetComponent<SGUI5_6>().teamEScore > point.GetComponent<SGUI5_6>().teamFScore)
					pointE += 3;
				if (point.GetComponent<SGUI5_6>().teamEScore == point.GetComponent<SGUI5_6>().teamFScore)
					pointE += 1;
				if (point.GetComponent<SGUI5_6>().teamEScore < point.GetComponent<SGUI5_6>().teamFScore)
					pointF += 3;
				if (point.GetComponent<SGUI5_6>().teamEScore > point.GetComponent<SGUI5_6>().teamFScore)
					pointF += 0;
				if (point.GetComponent<SGUI5_6>().teamEScore == point.GetComponent<SGUI5_6>().teamFScore)
					pointF += 1;
				if (point.GetComponent<SGUI5_6>().teamGScore < point.GetComponent<SGUI5_6>().teamHScore)
					pointG += 0;
				if (point.GetComponent<SGUI5_6>().teamGScore > point.GetComponent<SGUI5_6>().teamHScore)
					pointG += 3;
				if (point.GetComponent<SGUI5_6>().teamGScore == point.GetComponent<SGUI5_6>().teamHScore)
					pointG += 1;
				if (point.GetComponent<SGUI5_6>().teamGScore < point.GetComponent<SGUI5_6>().teamHScore)
					pointH += 3;
				if (point.GetComponent<SGUI5_6>().teamGScore > point.GetComponent<SGUI5_6>().teamHScore)
					pointH += 0;
				if (point.GetComponent<SGUI5_6>().teamGScore == point.GetComponent<SGUI5_6>().teamHScore)
					pointH += 1;
				// The I-J pairing closes each round. Across the five rounds team A meets E, C, B,
				// B and B, so its total comes from five results, three of them against B.
				if (point.GetComponent<SGUI5_6>().teamIScore < point.GetComponent<SGUI5_6>().teamJScore)
					pointI += 0;
				if (point.GetComponent<SGUI5_6>().teamIScore > point.GetComponent<SGUI5_6>().teamJScore)
					pointI += 3;
				if (point.GetComponent<SGUI5_6>().teamIScore == point.GetComponent<SGUI5_6>().teamJScore)
					pointI += 1;
				if (point.GetComponent<SGUI5_6>().teamIScore < point.GetComponent<SGUI5_6>().teamJScore)
					pointJ += 3;
				if (point.GetComponent<SGUI5_6>().teamIScore > point.GetComponent<SGUI5_6>().teamJScore)
					pointJ += 0;
				if (point.GetComponent<SGUI5_6>().teamIScore == point.GetComponent<SGUI5_6>().teamJScore)
					pointJ += 1;
			}
		}
	}
	
	/// <summary>
	/// Has an empty body, so calling it changes nothing.
	/// </summary>
	public virtual void  Main()
	{
	}
}

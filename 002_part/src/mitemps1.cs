/*
 * Runs a fixed-length match clock and, once it expires, requests scene 1 and adds the finished
 * match's result to a points table kept in static counters. Awake caches the ball and the two team
 * transforms by tag. Update adds each frame's elapsed time to timer and calls checkEndOfMatch on
 * every frame. Once timer reaches 300 seconds, checkEndOfMatch increments the static matchtermine
 * counter and uses its new value, 1 to 5, to choose which score component (SGUI2_2 to SGUI2_6) to
 * read from the object named Main Camera. Teams are then compared pair by pair, and their point
 * totals gain 3 for a win, 1 for a draw and 0 for a loss. Because the counter and totals are
 * static, they outlive this instance and any scene load.
 */
using UnityEngine;

[System.Serializable]
public class mitemps1 : MonoBehaviour
{
	/// <summary>
	/// Ball transform, assigned in Awake from the object tagged SoccerBall, so any value set in the
	/// Inspector is replaced at startup.
	/// </summary>
	public Transform soccerBall;
	/// <summary>
	/// Transform of the object tagged BlueTeam, assigned in Awake.
	/// </summary>
	public Transform teamA;
	/// <summary>
	/// Transform of the object tagged RedTeam, assigned in Awake.
	/// </summary>
	public Transform teamB;
	
	/// <summary>
	/// Seconds of game time in the current match, accumulated from Time.deltaTime. Being an
	/// instance field, it starts at 0 for each new instance, unlike the static counters below.
	/// </summary>
	public float timer = 0;
	/// <summary>
	/// Number of matches finished, shared by every instance and kept across scene loads.
	/// checkEndOfMatch increments it before scoring, so the first finished match sees 1 and runs
	/// the Match 1 block. Values above 5 match no block and award no points.
	/// </summary>
	public static int matchtermine = 0;
	/// <summary>
	/// League points per team, lettered like the team score fields on the SGUI2_ components. A win
	/// adds 3, a draw 1 and a loss 0, and this class never lowers or resets them.
	/// </summary>
	public static int pointA = 0;
	public static int pointB = 0;
	public static int pointC = 0;
	public static int pointD = 0;
	public static int pointE = 0;
	public static int pointF = 0;
	public static int pointG = 0;
	public static int pointH = 0;
	public static int pointI = 0;
	public static int pointJ = 0;
	public static int pointK = 0;
	public static int pointL = 0;
	public static int pointM = 0;
	public static int pointN = 0;
	public static int pointO = 0;
	public static int pointP = 0;
	public static int pointQ = 0;
	public static int pointR = 0;
	public static int pointS = 0;
	public static int pointT = 0;
	public static int pointV = 0;
	public static int pointW = 0;
	public static int pointX = 0;
	public static int pointY = 0;
	
	/// <summary>
	/// Object named Main Camera, looked up again each time a match ends; the score components for
	/// every match are read from it.
	/// </summary>
	GameObject point;
	
	/// <summary>
	/// Needs an object with each of the three tags to be active when this runs. FindWithTag returns
	/// null when none is found, and the .transform access then throws.
	/// </summary>
	public virtual void  Awake (){
		
		soccerBall = GameObject.FindWithTag ("SoccerBall").transform;
		teamA = GameObject.FindWithTag ("BlueTeam").transform;
		teamB = GameObject.FindWithTag ("RedTeam").transform;
		}
		
		/// <summary>
		/// The end-of-match test runs every frame, so it fires on the first frame whose accumulated
		/// time reaches the limit. For example, at 60 frames per second timer may read about 300.01
		/// rather than exactly 300.
		/// </summary>
		public virtual void  Update (){
		timer += Time.deltaTime;
		checkEndOfMatch();
		}
		
		/// <summary>
		/// Does nothing until timer reaches 300. It then requests scene 1, advances matchtermine
		/// and scores the match whose number equals the new counter value. Each match number uses
		/// its own component class: SGUI2_2 for match 1, SGUI2_3 for match 2, and so on to SGUI2_6
		/// for match 5. If the camera lacks the right one, GetComponent returns null and the score
		/// access throws.
		/// </summary>
		public virtual void  checkEndOfMatch (){
			
			// 300 seconds is five minutes of accumulated frame time. Time.deltaTime is scaled by
			// Time.timeScale, so setting timeScale to 0 also halts this clock.
			if(timer >= 300 ){
				// Scene change by build index 1. The call returns and the rest of this method
				// keeps running, so the scores below are read from the camera that is still
				// present.
				Application.LoadLevel(1);
				// Incremented before the branches below, so the value tested is the number of the
				// match that has just ended.
				matchtermine++;
				
				// matchtermine ist ein Zähler für Matches, also zählt, welcher ad stattfindet
					point = GameObject.Find("Main Camera");
			
			
			// Match 1
				if(matchtermine == 1){
					// Match 1 pairs A-B, C-D, E-F, G-H and I-J. For each pair, three comparisons
					// give the first team 3 on a win, 0 on a loss and 1 on a draw. For example,
					// teamAScore 2 against teamBScore 1 adds 3 to pointA and 0 to pointB, while
					// 1-1 adds 1 to each.
					if(point.GetComponent<SGUI2_2>().teamAScore > point.GetComponent<SGUI2_2>().teamBScore)
						pointA = pointA+3;
					if(point.GetComponent<SGUI2_2>().teamAScore < point.GetComponent<SGUI2_2>().teamBScore)
						pointA = pointA+0;
					if(point.GetComponent<SGUI2_2>().teamAScore == point.GetComponent<SGUI2_2>().teamBScore)
						pointA = pointA+1;
					
					// The same comparisons with the awards swapped credit the opponent, so a 2-1
					// result for A adds 0 to pointB.
					if(point.GetComponent<SGUI2_2>().teamAScore > point.GetComponent<SGUI2_2>().teamBScore)
						pointB = pointB+0;
					if(point.GetComponent<SGUI2_2>().teamAScore < point.GetComponent<SGUI2_2>().teamBScore)
						pointB = pointB+3;
					if(point.GetComponent<SGUI2_2>().teamAScore == point.GetComponent<SGUI2_2>().teamBScore)
						pointB = pointB+1;
					
					// Here the less-than test comes first, but the outcome is the same: a
					// teamCScore above teamDScore adds 3 to pointC.
					if(point.GetComponent<SGUI2_2>().teamCScore < point.GetComponent<SGUI2_2>().teamDScore)
						pointC = pointC+0;
					if(point.GetComponent<SGUI2_2>().teamCScore > point.GetComponent<SGUI2_2>().teamDScore)
						pointC = pointC+3;
					if(point.GetComponent<SGUI2_2>().teamCScore == point.GetComponent<SGUI2_2>().teamDScore)
						pointC = pointC+1;
					
					// D takes 3 only when teamDScore is higher; a 0-0 draw gives pointC and pointD
					// 1 each.
					if(point.GetComponent<SGUI2_2>().teamCScore < point.GetComponent<SGUI2_2>().teamDScore)
						pointD = pointD+3;
					if(point.GetComponent<SGUI2_2>().teamCScore > point.GetComponent<SGUI2_2>().teamDScore)
						pointD = pointD+0;
					if(point.GetComponent<SGUI2_2>().teamCScore == point.GetComponent<SGUI2_2>().teamDScore)
						pointD = pointD+1;
					
					
					// E-F follows the same win, loss and draw scheme as the pairs above.
					if(point.GetComponent<SGUI2_2>().teamEScore < point.GetComponent<SGUI2_2>().teamFScore)
						pointE = pointE+0;
					if(point.GetComponent<SGUI2_2>().teamEScore > point.GetComponent<SGUI2_2>().teamFScore)
						pointE = pointE+3;
					if(point.GetComponent<SGUI2_2>().teamEScore == point.GetComponent<SGUI2_2>().teamFScore)
						pointE = pointE+1;
					
					if(point.GetComponent<SGUI2_2>().teamEScore < point.GetComponent<SGUI2_2>().teamFScore)
						pointF = pointF+3;
					if(point.GetComponent<SGUI2_2>().teamEScore > point.GetComponent<SGUI2_2>().teamFScore)
						pointF = pointF+0;
					if(point.GetComponent<SGUI2_2>().teamEScore == point.GetComponent<SGUI2_2>().teamFScore)
						pointF = pointF+1;
					
					if(point.GetComponent<SGUI2_2>().teamGScore < point.GetComponent<SGUI2_2>().teamHScore)
						pointG = pointG+0;
					if(point.GetComponent<SGUI2_2>().teamGScore > point.GetComponent<SGUI2_2>().teamHScore)
						pointG = pointG+3;
					if(point.GetComponent<SGUI2_2>().teamGScore == point.GetComponent<SGUI2_2>().teamHScore)
						pointG = pointG+1;
					
					if(point.GetComponent<SGUI2_2>().teamGScore < point.GetComponent<SGUI2_2>().teamHScore)
						pointH = pointH+3;
					if(point.GetComponent<SGUI2_2>().teamGScore > point.GetComponent<SGUI2_2>().teamHScore)
						pointH = pointH+0;
					if(point.GetComponent<SGUI2_2>().teamGScore == point.GetComponent<SGUI2_2>().teamHScore)
						pointH = pointH+1;
					
					
					if(point.GetComponent<SGUI2_2>().teamIScore < point.GetComponent<SGUI2_2>().teamJScore)
						pointI = pointI+0;
					if(point.GetComponent<SGUI2_2>().teamIScore > point.GetComponent<SGUI2_2>().teamJScore)
						pointI = pointI+3;
					if(point.GetComponent<SGUI2_2>().teamIScore == point.GetComponent<SGUI2_2>().teamJScore)
						pointI = pointI+1;
					
					if(point.GetComponent<SGUI2_2>().teamIScore < point.GetComponent<SGUI2_2>().teamJScore)
						pointJ = pointJ+3;
					if(point.GetComponent<SGUI2_2>().teamIScore > point.GetComponent<SGUI2_2>().teamJScore)
						pointJ = pointJ+0;
					if(point.GetComponent<SGUI2_2>().teamIScore == point.GetComponent<SGUI2_2>().teamJScore)
						pointJ = pointJ+1;

				}
				
				
				// Match 2
				
				if(matchtermine == 2){
					// Match 2 reads SGUI2_3 and rearranges the first four teams into A-D and B-C.
					// E-F, G-H and I-J stay as in match 1.
					if(point.GetComponent<SGUI2_3>().teamAScore > point.GetComponent<SGUI2_3>().teamDScore)
						pointA = pointA+3;
					if(point.GetComponent<SGUI2_3>().teamAScore < point.GetComponent<SGUI2_3>().teamDScore)
						pointA = pointA+0;
					if(point.GetComponent<SGUI2_3>().teamAScore == point.GetComponent<SGUI2_3>().teamDScore)
						pointA = pointA+1;
					
					// D's award mirrors A's, so a 3-0 result for A leaves pointD unchanged.
					if(point.GetComponent<SGUI2_3>().teamAScore > point.GetComponent<SGUI2_3>().teamDScore)
						pointD = pointD+0;
					if(point.GetComponent<SGUI2_3>().teamAScore < point.GetComponent<SGUI2_3>().teamDScore)
						pointD = pointD+3;
					if(point.GetComponent<SGUI2_3>().teamAScore == point.GetComponent<SGUI2_3>().teamDScore)
						pointD = pointD+1;
					
					// B against C. A 0-2 result adds 0 to pointB here, and the next block adds 3
					// to pointC.
					if(point.GetComponent<SGUI2_3>().teamBScore > point.GetComponent<SGUI2_3>().teamCScore)
						pointB = pointB+3;
					if(point.GetComponent<SGUI2_3>().teamBScore < point.GetComponent<SGUI2_3>().teamCScore)
						pointB = pointB+0;
					if(point.GetComponent<SGUI2_3>().teamBScore == point.GetComponent<SGUI2_3>().teamCScore)
						pointB = pointB+1;
					
					if(point.GetComponent<SGUI2_3>().teamBScore > point.GetComponent<SGUI2_3>().teamCScore)
						pointC = pointC+0;
					if(point.GetComponent<SGUI2_3>().teamBScore < point.GetComponent<SGUI2_3>().teamCScore)
						pointC = pointC+3;
					if(point.GetComponent<SGUI2_3>().teamBScore == point.GetComponent<SGUI2_3>().teamCScore)
						pointC = pointC+1;
					
					
					// E-F, G-H and I-J repeat the match 1 comparisons, this time using SGUI2_3's
					// scores.
					if(point.GetComponent<SGUI2_3>().teamEScore < point.GetComponent<SGUI2_3>().teamFScore)
						pointE = pointE+0;
					if(point.GetComponent<SGUI2_3>().teamEScore > point.GetComponent<SGUI2_3>().teamFScore)
						pointE = pointE+3;
					if(point.GetComponent<SGUI2_3>().teamEScore == point.GetComponent<SGUI2_3>().teamFScore)
						pointE = pointE+1;
					
					if(point.GetComponent<SGUI2_3>().teamEScore < point.GetComponent<SGUI2_3>().teamFScore)
						pointF = pointF+3;
					if(point.GetComponent<SGUI2_3>().teamEScore > point.GetComponent<SGUI2_3>().teamFScore)
						pointF = pointF+0;
					if(point.GetComponent<SGUI2_3>().teamEScore == point.GetComponent<SGUI2_3>().teamFScore)
						pointF = pointF+1;
					
					if(point.GetComponent<SGUI2_3>().teamGScore < point.GetComponent<SGUI2_3>().teamHScore)
						pointG = pointG+0;
					if(point.GetComponent<SGUI2_3>().teamGScore > point.GetComponent<SGUI2_3>().teamHScore)
						pointG = pointG+3;
					if(point.GetComponent<SGUI2_3>().teamGScore == point.GetComponent<SGUI2_3>().teamHScore)
						pointG = pointG+1;
					
					if(point.GetComponent<SGUI2_3>().teamGScore < point.GetComponent<SGUI2_3>().teamHScore)
						pointH = pointH+3;
					if(point.GetComponent<SGUI2_3>().teamGScore > point.GetComponent<SGUI2_3>().teamHScore)
						pointH = pointH+0;
					if(point.GetComponent<SGUI2_3>().teamGScore == point.GetComponent<SGUI2_3>().teamHScore)
						pointH = pointH+1;
					
					
					if(point.GetComponent<SGUI2_3>().teamIScore < point.GetComponent<SGUI2_3>().teamJScore)
						pointI = pointI+0;
					if(point.GetComponent<SGUI2_3>().teamIScore > point.GetComponent<SGUI2_3>().teamJScore)
						pointI = pointI+3;
					if(point.GetComponent<SGUI2_3>().teamIScore == point.GetComponent<SGUI2_3>().teamJScore)
						pointI = pointI+1;
					
					if(point.GetComponent<SGUI2_3>().teamIScore < point.GetComponent<SGUI2_3>().teamJScore)
						pointJ = pointJ+3;
					if(point.GetComponent<SGUI2_3>().teamIScore > point.GetComponent<SGUI2_3>().teamJScore)
						pointJ = pointJ+0;
					if(point.GetComponent<SGUI2_3>().teamIScore == point.GetComponent<SGUI2_3>().teamJScore)
						pointJ = pointJ+1;
					
				}
				
				
				// Match 3
				
				if(matchtermine == 3){
					// Match 3 reads SGUI2_4 and pairs A-C and B-D. The other three pairings are
					// unchanged.
					if(point.GetComponent<SGUI2_4>().teamAScore > point.GetComponent<SGUI2_4>().teamCScore)
						pointA = pointA+3;
					if(point.GetComponent<SGUI2_4>().teamAScore < point.GetComponent<SGUI2_4>().teamCScore)
						pointA = pointA+0;
					if(point.GetComponent<SGUI2_4>().teamAScore == point.GetComponent<SGUI2_4>().teamCScore)
						pointA = pointA+1;
					
					if(point.GetComponent<SGUI2_4>().teamAScore > point.GetComponent<SGUI2_4>().teamCScore)
						pointC = pointC+0;
					if(point.GetComponent<SGUI2_4>().teamAScore < point.GetComponent<SGUI2_4>().teamCScore)
						pointC = pointC+3;
					if(point.GetComponent<SGUI2_4>().teamAScore == point.GetComponent<SGUI2_4>().teamCScore)
						pointC = pointC+1;
					
					// B against D, the one pairing of the first four teams not yet played in
					// matches 1 and 2.
					if(point.GetComponent<SGUI2_4>().teamBScore > point.GetComponent<SGUI2_4>().teamDScore)
						pointB = pointB+3;
					if(point.GetComponent<SGUI2_4>().teamBScore < point.GetComponent<SGUI2_4>().teamDScore)
						pointB = pointB+0;
					if(point.GetComponent<SGUI2_4>().teamBScore == point.GetComponent<SGUI2_4>().teamDScore)
						pointB = pointB+1;
					
					if(point.GetComponent<SGUI2_4>().teamBScore > point.GetComponent<SGUI2_4>().teamDScore)
						pointD = pointD+0;
					if(point.GetComponent<SGUI2_4>().teamBScore < point.GetComponent<SGUI2_4>().teamDScore)
						pointD = pointD+3;
					if(point.GetComponent<SGUI2_4>().teamBScore == point.GetComponent<SGUI2_4>().teamDScore)
						pointD = pointD+1;
					
					
					// E-F meets here for the third time in a row.
					if(point.GetComponent<SGUI2_4>().teamEScore < point.GetComponent<SGUI2_4>().teamFScore)
						pointE = pointE+0;
					if(point.GetComponent<SGUI2_4>().teamEScore > point.GetComponent<SGUI2_4>().teamFScore)
						pointE = pointE+3;
					if(point.GetComponent<SGUI2_4>().teamEScore == point.GetComponent<SGUI2_4>().teamFScore)
						pointE = pointE+1;
					
					if(point.GetComponent<SGUI2_4>().teamEScore < point.GetComponent<SGUI2_4>().teamFScore)
						pointF = pointF+3;
					if(point.GetComponent<SGUI2_4>().teamEScore > point.GetComponent<SGUI2_4>().teamFScore)
						pointF = pointF+0;
					if(point.GetComponent<SGUI2_4>().teamEScore == point.GetComponent<SGUI2_4>().teamFScore)
						pointF = pointF+1;
					
					if(point.GetComponent<SGUI2_4>().teamGScore < point.GetComponent<SGUI2_4>().teamHScore)
						pointG = pointG+0;
					if(point.GetComponent<SGUI2_4>().teamGScore > point.GetComponent<SGUI2_4>().teamHScore)
						pointG = pointG+3;
					if(point.GetComponent<SGUI2_4>().teamGScore == point.GetComponent<SGUI2_4>().teamHScore)
						pointG = pointG+1;
					
					if(point.GetComponent<SGUI2_4>().teamGScore < point.GetComponent<SGUI2_4>().teamHScore)
						pointH = pointH+3;
					if(point.GetComponent<SGUI2_4>().teamGScore > point.GetComponent<SGUI2_4>().teamHScore)
						pointH = pointH+0;
					if(point.GetComponent<SGUI2_4>().teamGScore == point.GetComponent<SGUI2_4>().teamHScore)
						pointH = pointH+1;
					
					
					if(point.GetComponent<SGUI2_4>().teamIScore < point.GetComponent<SGUI2_4>().teamJScore)
						pointI = pointI+0;
					if(point.GetComponent<SGUI2_4>().teamIScore > point.GetComponent<SGUI2_4>().teamJScore)
						pointI = pointI+3;
					if(point.GetComponent<SGUI2_4>().teamIScore == point.GetComponent<SGUI2_4>().teamJScore)
						pointI = pointI+1;
					
					if(point.GetComponent<SGUI2_4>().teamIScore < point.GetComponent<SGUI2_4>().teamJScore)
						pointJ = pointJ+3;
					if(point.GetComponent<SGUI2_4>().teamIScore > point.GetComponent<SGUI2_4>().teamJScore)
						pointJ = pointJ+0;
					if(point.GetComponent<SGUI2_4>().teamIScore == point.GetComponent<SGUI2_4>().teamJScore)
						pointJ = pointJ+1;				
				}
				
				
				// Match 4
				
				if(matchtermine == 4){
					// Match 4 reads SGUI2_5. It repeats A-C and rearranges the middle teams into
					// B-E, D-G and F-H, with I-J unchanged.
					if(point.GetComponent<SGUI2_5>().teamAScore > point.GetComponent<SGUI2_5>().teamCScore)
						pointA = pointA+3;
					if(point.GetComponent<SGUI2_5>().teamAScore < point.GetComponent<SGUI2_5>().teamCScore)
						pointA = pointA+0;
					if(point.GetComponent<SGUI2_5>().teamAScore == point.GetComponent<SGUI2_5>().teamCScore)
						pointA = pointA+1;
					
					if(point.GetComponent<SGUI2_5>().teamAScore > point.GetComponent<SGUI2_5>().teamCScore)
						pointC = pointC+0;
					if(point.GetComponent<SGUI2_5>().teamAScore < point.GetComponent<SGUI2_5>().teamCScore)
						pointC = pointC+3;
					if(point.GetComponent<SGUI2_5>().teamAScore == point.GetComponent<SGUI2_5>().teamCScore)
						pointC = pointC+1;

					// B against E. A 1-1 draw adds 1 to both pointB and pointE.
					if(point.GetComponent<SGUI2_5>().teamBScore > point.GetComponent<SGUI2_5>().teamEScore)
						pointB = pointB+3;
					if(point.GetComponent<SGUI2_5>().teamBScore < point.GetComponent<SGUI2_5>().teamEScore)
						pointB = pointB+0;
					if(point.GetComponent<SGUI2_5>().teamBScore == point.GetComponent<SGUI2_5>().teamEScore)
						pointB = pointB+1;
					
					if(point.GetComponent<SGUI2_5>().teamBScore > point.GetComponent<SGUI2_5>().teamEScore)
						pointE = pointE+0;
					if(point.GetComponent<SGUI2_5>().teamBScore < point.GetComponent<SGUI2_5>().teamEScore)
						pointE = pointE+3;
					if(point.GetComponent<SGUI2_5>().teamBScore == point.GetComponent<SGUI2_5>().teamEScore)
						pointE = pointE+1;
					
					// D against G. D's win adds 3 to pointD, and the following block gives G 3
					// only when teamGScore is higher.
					if(point.GetComponent<SGUI2_5>().teamDScore < point.GetComponent<SGUI2_5>().teamGScore)
						pointD = pointD+0;
					if(point.GetComponent<SGUI2_5>().teamDScore > point.GetComponent<SGUI2_5>().teamGScore)
						pointD = pointD+3;
					if(point.GetComponent<SGUI2_5>().teamDScore == point.GetComponent<SGUI2_5>().teamGScore)
						pointD = pointD+1;
					
					if(point.GetComponent<SGUI2_5>().teamDScore < point.GetComponent<SGUI2_5>().teamGScore)
						pointG = pointG+3;
					if(point.GetComponent<SGUI2_5>().teamDScore > point.GetComponent<SGUI2_5>().teamGScore)
						pointG = pointG+0;
					if(point.GetComponent<SGUI2_5>().teamDScore == point.GetComponent<SGUI2_5>().teamGScore)
						pointG = pointG+1;
					
					
					// F against H. F and H face each other here instead of playing E and G as in
					// matches 1 to 3.
					if(point.GetComponent<SGUI2_5>().teamFScore < point.GetComponent<SGUI2_5>().teamHScore)
						pointF = pointF+0;
					if(point.GetComponent<SGUI2_5>().teamFScore > point.GetComponent<SGUI2_5>().teamHScore)
						pointF = pointF+3;
					if(point.GetComponent<SGUI2_5>().teamFScore == point.GetComponent<SGUI2_5>().teamHScore)
						pointF = pointF+1;
					
					if(point.GetComponent<SGUI2_5>().teamFScore < point.GetComponent<SGUI2_5>().teamHScore)
						pointH = pointH+3;
					if(point.GetComponent<SGUI2_5>().teamFScore > point.GetComponent<SGUI2_5>().teamHScore)
						pointH = pointH+0;
					if(point.GetComponent<SGUI2_5>().teamFScore == point.GetComponent<SGUI2_5>().teamHScore)
						pointH = pointH+1;
					
					// I-J is still scored from this match's component, SGUI2_5.
					if(point.GetComponent<SGUI2_5>().teamIScore < point.GetComponent<SGUI2_5>().teamJScore)
						pointI = pointI+0;
					if(point.GetComponent<SGUI2_5>().teamIScore > point.GetComponent<SGUI2_5>().teamJScore)
						pointI = pointI+3;
					if(point.GetComponent<SGUI2_5>().teamIScore == point.GetComponent<SGUI2_5>().teamJScore)
						pointI = pointI+1;
					
					if(point.GetComponent<SGUI2_5>().teamIScore < point.GetComponent<SGUI2_5>().teamJScore)
						pointJ = pointJ+3;
					if(point.GetComponent<SGUI2_5>().teamIScore > point.GetComponent<SGUI2_5>().teamJScore)
						pointJ = pointJ+0;
					if(point.GetComponent<SGUI2_5>().teamIScore == point.GetComponent<SGUI2_5>().teamJScore)
						pointJ = pointJ+1;
				}
				
				
				// Match 5
				if(matchtermine == 5){
					// Match 5 reads SGUI2_6. It plays A-C for the third straight match, pairs B-F
					// and D-E, and keeps G-H and I-J.
					if(point.GetComponent<SGUI2_6>().teamAScore > point.GetComponent<SGUI2_6>().teamCScore)
						pointA = pointA+3;
					if(point.GetComponent<SGUI2_6>().teamAScore < point.GetComponent<SGUI2_6>().teamCScore)
						pointA = pointA+0;
					if(point.GetComponent<SGUI2_6>().teamAScore == point.GetComponent<SGUI2_6>().teamCScore)
						pointA = pointA+1;
					
					if(point.GetComponent<SGUI2_6>().teamAScore > point.GetComponent<SGUI2_6>().teamCScore)
						pointC = pointC+0;
					if(point.GetComponent<SGUI2_6>().teamAScore < point.GetComponent<SGUI2_6>().teamCScore)
						pointC = pointC+3;
					if(point.GetComponent<SGUI2_6>().teamAScore == point.GetComponent<SGUI2_6>().teamCScore)
						pointC = pointC+1;
					
					// B against F. For a 2-2 result, this block and the next each add 1.
					if(point.GetComponent<SGUI2_6>().teamBScore > point.GetComponent<SGUI2_6>().teamFScore)
						pointB = pointB+3;
					if(point.GetComponent<SGUI2_6>().teamBScore < point.GetComponent<SGUI2_6>().teamFScore)
						pointB = pointB+0;
					if(point.GetComponent<SGUI2_6>().teamBScore == point.GetComponent<SGUI2_6>().teamFScore)
						pointB = pointB+1;
					
					if(point.GetComponent<SGUI2_6>().teamBScore > point.GetComponent<SGUI2_6>().teamFScore)
						pointF = pointF+0;
					if(point.GetComponent<SGUI2_6>().teamBScore < point.GetComponent<SGUI2_6>().teamFScore)
						pointF = pointF+3;
					if(point.GetComponent<SGUI2_6>().teamBScore == point.GetComponent<SGUI2_6>().teamFScore)
						pointF = pointF+1;
					
					// D against E. Across the five matches, each of A to J is scored in exactly
					// one pair per match.
					if(point.GetComponent<SGUI2_6>().teamDScore < point.GetComponent<SGUI2_6>().teamEScore)
						pointD = pointD+0;
					if(point.GetComponent<SGUI2_6>().teamDScore > point.GetComponent<SGUI2_6>().teamEScore)
						pointD = pointD+3;
					if(point.GetComponent<SGUI2_6>().teamDScore == point.GetComponent<SGUI2_6>().teamEScore)
						pointD = pointD+1;
					
					if(point.GetComponent<SGUI2_6>().teamDScore < point.GetComponent<SGUI2_6>().teamEScore)
						pointE = pointE+3;
					if(point.GetComponent<SGUI2_6>().teamDScore > point.GetComponent<SGUI2_6>().teamEScore)
						pointE = pointE+0;
					if(point.GetComponent<SGUI2_6>().teamDScore == point.GetComponent<SGUI2_6>().teamEScore)
						pointE = pointE+1;
					
					
					// G-H is the same pairing as in matches 1 to 3.
					if(point.GetComponent<SGUI2_6>().teamGScore < point.GetComponent<SGUI2_6>().teamHScore)
						pointG = pointG+0;
					if(point.GetComponent<SGUI2_6>().teamGScore > point.GetComponent<SGUI2_6>().teamHScore)
						pointG = pointG+3;
					if(point.GetComponent<SGUI2_6>().teamGScore == point.GetComponent<SGUI2_6>().teamHScore)
						pointG = pointG+1;
					
					if(point.GetComponent<SGUI2_6>().teamGScore < point.GetComponent<SGUI2_6>().teamHScore)
						pointH = pointH+3;
					if(point.GetComponent<SGUI2_6>().teamGScore > point.GetComponent<SGUI2_6>().teamHScore)
						pointH = pointH+0;
					if(point.GetComponent<SGUI2_6>().teamGScore == point.GetComponent<SGUI2_6>().teamHScore)
						pointH = pointH+1;
					
					if(point.GetComponent<SGUI2_6>().teamIScore < point.GetComponent<SGUI2_6>().teamJScore)
						pointI = pointI+0;
					if(point.GetComponent<SGUI2_6>().teamIScore > point.GetComponent<SGUI2_6>().teamJScore)
						pointI = pointI+3;
					if(point.GetComponent<SGUI2_6>().teamIScore == point.GetComponent<SGUI2_6>().teamJScore)
						pointI = pointI+1;
					
					// Last award of the season. From this method alone, each of pointA to pointJ
					// ends five matches between 0 (five losses) and 15 (five wins).
					if(point.GetComponent<SGUI2_6>().teamIScore < point.GetComponent<SGUI2_6>().teamJScore)
						pointJ = pointJ+3;
					if(point.GetComponent<SGUI2_6>().teamIScore > point.GetComponent<SGUI2_6>().teamJScore)
						pointJ = pointJ+0;
					if(point.GetComponent<SGUI2_6>().teamIScore == point.GetComponent<SGUI2_6>().teamJScore)
						pointJ = pointJ+1;
				}
				
			}	
		}
	}

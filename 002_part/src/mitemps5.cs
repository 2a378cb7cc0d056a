/*
 * Runs a timed match and, when it ends, awards league points for one round of fixtures between six
 * teams. Update adds frame time to timer and calls checkEndOfMatch every frame. Once timer reaches
 * 300 seconds, that method requests scene 1, bumps the static match counter, and reads final
 * scores from a score component on the object named Main Camera. The counter picks which score
 * component type is read and which three pairings are scored; each result adds 3 points for a win,
 * 1 for a draw and 0 for a loss to static tallies. Because the counter and tallies are static,
 * every instance shares them and they stay in place across scene loads, carrying the table from
 * one match to the next.
 */
using UnityEngine;

/// <summary>
/// The instance fields hold state for a single match and go away with the object, while the static
/// fields form the running table that is read and written across matches.
/// </summary>
[System.Serializable]
public class mitemps5 : MonoBehaviour {

	/// <summary>
	/// Set in Awake from tagged scene objects, so any value assigned in the Inspector is
	/// overwritten.
	/// </summary>
	public Transform soccerBall;
	public Transform teamA;
	public Transform teamB;
	/// <summary>
	/// Seconds of play in this match; it starts at zero on each new instance, and checkEndOfMatch
	/// compares it with 300.
	/// </summary>
	public float timer;
	/// <summary>
	/// Count of ended matches; it is incremented before scoring, so the first finished match is
	/// scored as round 1, and a count above 5 matches no round and adds no points.
	/// </summary>
	public static int matchtermine;
	/// <summary>
	/// Running league totals; the scoring code only ever adds to pointA through pointF, one per
	/// team letter read from the score components.
	/// </summary>
	public static int pointA;
	public static int pointB;
	public static int pointC;
	public static int pointD;
	public static int pointE;
	public static int pointF;
	public static int pointG;
	public static int pointH;
	public static int pointI;
	public static int pointJ;
	public static int pointK;
	public static int pointL;
	public static int pointM;
	public static int pointN;
	public static int pointO;
	public static int pointP;
	public static int pointQ;
	public static int pointR;
	public static int pointS;
	public static int pointT;
	public static int pointV;
	public static int pointW;
	public static int pointX;
	public static int pointY;
	/// <summary>
	/// Holds the Main Camera object found at match end; the score component is fetched from it
	/// again for every comparison.
	/// </summary>
	private GameObject point;

	/// <summary>
	/// FindWithTag returns null when no active object has the tag, and reading transform on that
	/// null throws, so the scene needs objects tagged SoccerBall, BlueTeam and RedTeam.
	/// </summary>
	public virtual void Awake(){
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	/// <summary>
	/// timer adds up real frame time in seconds, so the check in checkEndOfMatch compares against elapsed
	/// play time.
	/// </summary>
	public virtual void Update(){
		timer += Time.deltaTime;
		checkEndOfMatch();
	}

	/// <summary>
	/// Called every frame by Update, but does nothing until timer reaches 300. Each pairing is
	/// compared three ways, so exactly one of win, loss or draw applies. For example, teamAScore 2
	/// and teamFScore 1 in round 1 give pointA +3 and pointF +0, while a 1–1 draw gives each +1.
	/// </summary>
	public virtual void checkEndOfMatch(){
		if (timer >= 300) {
			// Scene 1 is requested first, and the counting and scoring below still run inside this
			// same call.
			Application.LoadLevel(1);
			matchtermine++;
			// GameObject.Find returns null if no active object has this exact name, and every
			// GetComponent call below would then throw.
			point = GameObject.Find("Main Camera");
			// Round 1 reads SGUI6_2 and scores A against F, B against C, and D against E.
			if(matchtermine == 1){
				// GetComponent returns null if the camera lacks this component type, and the field
				// read then throws; each round needs its own component type on the camera.
				if(point.GetComponent<SGUI6_2>().teamAScore > point.GetComponent<SGUI6_2>().teamFScore)pointA += 3;
				// A loss adds 0, so pointA changes only on a win or a draw.
				if(point.GetComponent<SGUI6_2>().teamAScore < point.GetComponent<SGUI6_2>().teamFScore)pointA += 0;
				if(point.GetComponent<SGUI6_2>().teamAScore == point.GetComponent<SGUI6_2>().teamFScore)pointA++;

				// This block repeats the comparison from F's side, so a win above is a loss here,
				// and a draw gives both sides 1.
				if(point.GetComponent<SGUI6_2>().teamAScore > point.GetComponent<SGUI6_2>().teamFScore)pointF += 0;
				if(point.GetComponent<SGUI6_2>().teamAScore < point.GetComponent<SGUI6_2>().teamFScore)pointF += 3;
				if(point.GetComponent<SGUI6_2>().teamAScore == point.GetComponent<SGUI6_2>().teamFScore)pointF++;

				if(point.GetComponent<SGUI6_2>().teamBScore < point.GetComponent<SGUI6_2>().teamCScore)pointB += 0;
				if(point.GetComponent<SGUI6_2>().teamBScore > point.GetComponent<SGUI6_2>().teamCScore)pointB += 3;
				if(point.GetComponent<SGUI6_2>().teamBScore == point.GetComponent<SGUI6_2>().teamCScore)pointB++;

				if(point.GetComponent<SGUI6_2>().teamBScore < point.GetComponent<SGUI6_2>().teamCScore)pointC += 3;
				if(point.GetComponent<SGUI6_2>().teamBScore > point.GetComponent<SGUI6_2>().teamCScore)pointC += 0;
				if(point.GetComponent<SGUI6_2>().teamBScore == point.GetComponent<SGUI6_2>().teamCScore)pointC++;

				if(point.GetComponent<SGUI6_2>().teamDScore < point.GetComponent<SGUI6_2>().teamEScore)pointD += 0;
				if(point.GetComponent<SGUI6_2>().teamDScore > point.GetComponent<SGUI6_2>().teamEScore)pointD += 3;
				if(point.GetComponent<SGUI6_2>().teamDScore == point.GetComponent<SGUI6_2>().teamEScore)pointD++;

				if(point.GetComponent<SGUI6_2>().teamDScore < point.GetComponent<SGUI6_2>().teamEScore)pointE += 3;
				if(point.GetComponent<SGUI6_2>().teamDScore > point.GetComponent<SGUI6_2>().teamEScore)pointE += 0;
				if(point.GetComponent<SGUI6_2>().teamDScore == point.GetComponent<SGUI6_2>().teamEScore)pointE++;

			}
			// Round 2 reads SGUI6_3 and scores A against C, B against F, and D against E.
			if(matchtermine == 2){
				if(point.GetComponent<SGUI6_3>().teamAScore > point.GetComponent<SGUI6_3>().teamCScore)pointA += 3;
				if(point.GetComponent<SGUI6_3>().teamAScore < point.GetComponent<SGUI6_3>().teamCScore)pointA += 0;
				if(point.GetComponent<SGUI6_3>().teamAScore == point.GetComponent<SGUI6_3>().teamCScore)pointA++;

				if(point.GetComponent<SGUI6_3>().teamAScore > point.GetComponent<SGUI6_3>().teamCScore)pointC += 0;
				if(point.GetComponent<SGUI6_3>().teamAScore < point.GetComponent<SGUI6_3>().teamCScore)pointC += 3;
				if(point.GetComponent<SGUI6_3>().teamAScore == point.GetComponent<SGUI6_3>().teamCScore)pointC++;

				if(point.GetComponent<SGUI6_3>().teamBScore > point.GetComponent<SGUI6_3>().teamFScore)pointB += 3;
				if(point.GetComponent<SGUI6_3>().teamBScore < point.GetComponent<SGUI6_3>().teamFScore)pointB += 0;
				if(point.GetComponent<SGUI6_3>().teamBScore == point.GetComponent<SGUI6_3>().teamFScore)pointB++;

				if(point.GetComponent<SGUI6_3>().teamBScore > point.GetComponent<SGUI6_3>().teamFScore)pointF += 0;
				if(point.GetComponent<SGUI6_3>().teamBScore < point.GetComponent<SGUI6_3>().teamFScore)pointF += 3;
				if(point.GetComponent<SGUI6_3>().teamBScore == point.GetComponent<SGUI6_3>().teamFScore)pointF++;

				if(point.GetComponent<SGUI6_3>().teamDScore < point.GetComponent<SGUI6_3>().teamEScore)pointD += 0;
				if(point.GetComponent<SGUI6_3>().teamDScore > point.GetComponent<SGUI6_3>().teamEScore)pointD += 3;
				if(point.GetComponent<SGUI6_3>().teamDScore == point.GetComponent<SGUI6_3>().teamEScore)pointD++;
				
				if(point.GetComponent<SGUI6_3>().teamDScore < point.GetComponent<SGUI6_3>().teamEScore)pointE += 3;
				if(point.GetComponent<SGUI6_3>().teamDScore > point.GetComponent<SGUI6_3>().teamEScore)pointE += 0;
				if(point.GetComponent<SGUI6_3>().teamDScore == point.GetComponent<SGUI6_3>().teamEScore)pointE++;
				
			}
			// Round 3 reads SGUI6_4 and scores A against B, C against F, and D against E.
			if(matchtermine == 3){
				if(point.GetComponent<SGUI6_4>().teamAScore > point.GetComponent<SGUI6_4>().teamBScore)pointA += 3;
				if(point.GetComponent<SGUI6_4>().teamAScore < point.GetComponent<SGUI6_4>().teamBScore)pointA += 0;
				if(point.GetComponent<SGUI6_4>().teamAScore == point.GetComponent<SGUI6_4>().teamBScore)pointA++;

				if(point.GetComponent<SGUI6_4>().teamAScore > point.GetComponent<SGUI6_4>().teamBScore)pointB += 0;
				if(point.GetComponent<SGUI6_4>().teamAScore < point.GetComponent<SGUI6_4>().teamBScore)pointB += 3;
				if(point.GetComponent<SGUI6_4>().teamAScore == point.GetComponent<SGUI6_4>().teamBScore)pointB++;

				if(point.GetComponent<SGUI6_4>().teamCScore > point.GetComponent<SGUI6_4>().teamFScore)pointC += 3;
				if(point.GetComponent<SGUI6_4>().teamCScore < point.GetComponent<SGUI6_4>().teamFScore)pointC += 0;
				if(point.GetComponent<SGUI6_4>().teamCScore == point.GetComponent<SGUI6_4>().teamFScore)pointC++;

				if(point.GetComponent<SGUI6_4>().teamCScore > point.GetComponent<SGUI6_4>().teamFScore)pointF += 0;
				if(point.GetComponent<SGUI6_4>().teamCScore < point.GetComponent<SGUI6_4>().teamFScore)pointF += 3;
				if(point.GetComponent<SGUI6_4>().teamCScore == point.GetComponent<SGUI6_4>().teamFScore)pointF++;

				if(point.GetComponent<SGUI6_4>().teamDScore < point.GetComponent<SGUI6_4>().teamEScore)pointD += 0;
				if(point.GetComponent<SGUI6_4>().teamDScore > point.GetComponent<SGUI6_4>().teamEScore)pointD += 3;
				if(point.GetComponent<SGUI6_4>().teamDScore == point.GetComponent<SGUI6_4>().teamEScore)pointD++;
				
				if(point.GetComponent<SGUI6_4>().teamDScore < point.GetComponent<SGUI6_4>().teamEScore)pointE += 3;
				if(point.GetComponent<SGUI6_4>().teamDScore > point.GetComponent<SGUI6_4>().teamEScore)pointE += 0;
				if(point.GetComponent<SGUI6_4>().teamDScore == point.GetComponent<SGUI6_4>().teamEScore)pointE++;
			}

			// Round 4 reads SGUI6_5 and scores A against B, C against E, and D against F.
			if(matchtermine == 4){
				if(point.GetComponent<SGUI6_5>().teamAScore > point.GetComponent<SGUI6_5>().teamBScore)pointA += 3;
				if(point.GetComponent<SGUI6_5>().teamAScore < point.GetComponent<SGUI6_5>().teamBScore)pointA += 0;
				if(point.GetComponent<SGUI6_5>().teamAScore == point.GetComponent<SGUI6_5>().teamBScore)pointA++;

				if(point.GetComponent<SGUI6_5>().teamAScore > point.GetComponent<SGUI6_5>().teamBScore)pointB += 0;
				if(point.GetComponent<SGUI6_5>().teamAScore < point.GetComponent<SGUI6_5>().teamBScore)pointB += 3;
				if(point.GetComponent<SGUI6_5>().teamAScore == point.GetComponent<SGUI6_5>().teamBScore)pointB++;

				if(point.GetComponent<SGUI6_5>().teamCScore > point.GetComponent<SGUI6_5>().teamEScore)pointC += 3;
				if(point.GetComponent<SGUI6_5>().teamCScore < point.GetComponent<SGUI6_5>().teamEScore)pointC += 0;
				if(point.GetComponent<SGUI6_5>().teamCScore == point.GetComponent<SGUI6_5>().teamEScore)pointC++;

				if(point.GetComponent<SGUI6_5>().teamCScore > point.GetComponent<SGUI6_5>().teamEScore)pointE += 0;
				if(point.GetComponent<SGUI6_5>().teamCScore < point.GetComponent<SGUI6_5>().teamEScore)pointE += 3;
				if(point.GetComponent<SGUI6_5>().teamCScore == point.GetComponent<SGUI6_5>().teamEScore)pointE++;

				if(point.GetComponent<SGUI6_5>().teamDScore < point.GetComponent<SGUI6_5>().teamFScore)pointD += 0;
				if(point.GetComponent<SGUI6_5>().teamDScore > point.GetComponent<SGUI6_5>().teamFScore)pointD += 3;
				if(point.GetComponent<SGUI6_5>().teamDScore == point.GetComponent<SGUI6_5>().teamFScore)pointD++;
				
				if(point.GetComponent<SGUI6_5>().teamDScore < point.GetComponent<SGUI6_5>().teamFScore)pointF += 3;
				if(point.GetComponent<SGUI6_5>().teamDScore > point.GetComponent<SGUI6_5>().teamFScore)pointF += 0;
				if(point.GetComponent<SGUI6_5>().teamDScore == point.GetComponent<SGUI6_5>().teamFScore)pointF++;
			}

			// Round 5 reads SGUI6_6 and scores A against B, C against D, and E against F. The
			// round checks are separate ifs rather than else-if, but only one can match because
			// the counter holds a single value.
			if(matchtermine == 5){
				if(point.GetComponent<SGUI6_6>().teamAScore > point.GetComponent<SGUI6_6>().teamBScore)pointA += 3;
				if(point.GetComponent<SGUI6_6>().teamAScore < point.GetComponent<SGUI6_6>().teamBScore)pointA += 0;
				if(point.GetComponent<SGUI6_6>().teamAScore == point.GetComponent<SGUI6_6>().teamBScore)pointA++;
				
				if(point.GetComponent<SGUI6_6>().teamAScore > point.GetComponent<SGUI6_6>().teamBScore)pointB += 0;
				if(point.GetComponent<SGUI6_6>().teamAScore < point.GetComponent<SGUI6_6>().teamBScore)pointB += 3;
				if(point.GetComponent<SGUI6_6>().teamAScore == point.GetComponent<SGUI6_6>().teamBScore)pointB++;
				
				if(point.GetComponent<SGUI6_6>().teamCScore > point.GetComponent<SGUI6_6>().teamDScore)pointC += 3;
				if(point.GetComponent<SGUI6_6>().teamCScore < point.GetComponent<SGUI6_6>().teamDScore)pointC += 0;
				if(point.GetComponent<SGUI6_6>().teamCScore == point.GetComponent<SGUI6_6>().teamDScore)pointC++;
				
				if(point.GetComponent<SGUI6_6>().teamCScore > point.GetComponent<SGUI6_6>().teamDScore)pointD += 0;
				if(point.GetComponent<SGUI6_6>().teamCScore < point.GetComponent<SGUI6_6>().teamDScore)pointD += 3;
				if(point.GetComponent<SGUI6_6>().teamCScore == point.GetComponent<SGUI6_6>().teamDScore)pointD++;
				
				if(point.GetComponent<SGUI6_6>().teamEScore < point.GetComponent<SGUI6_6>().teamFScore)pointE += 0;
				if(point.GetComponent<SGUI6_6>().teamEScore > point.GetComponent<SGUI6_6>().teamFScore)pointE += 3;
				if(point.GetComponent<SGUI6_6>().teamEScore == point.GetComponent<SGUI6_6>().teamFScore)pointE++;
				
				if(point.GetComponent<SGUI6_6>().teamEScore < point.GetComponent<SGUI6_6>().teamFScore)pointF += 3;
				if(point.GetComponent<SGUI6_6>().teamEScore > point.GetComponent<SGUI6_6>().teamFScore)pointF += 0;
				if(point.GetComponent<SGUI6_6>().teamEScore == point.GetComponent<SGUI6_6>().teamFScore)pointF++;
			}
			// Leaves after scoring. With the counter past 5, the match still loads scene 1 and is
			// counted, but no tally changes.
			return;
		}

	}

	public virtual void Main(){
	}
}

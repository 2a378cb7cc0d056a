/*
 * Runs a fixed-length match clock and, once it runs out, adds that match's results to a league
 * table kept in static fields. Update adds each frame's time to timer and calls checkEndOfMatch,
 * which does nothing until timer reaches 200 seconds. At that point it requests scene index 1 and
 * advances the static matchday counter. It then reads the final scores from the scoreboard
 * component on the object named "Main Camera", giving 3 points for a win, 1 for a draw and 0 for a
 * loss. Because the counter and the points are static, they outlive scene loads and carry the
 * standings from one match to the next.
 */
using System;
using UnityEngine;

[Serializable]
public class mitemps12 : MonoBehaviour
{
    /// <summary>
    /// Awake overwrites this with the object tagged SoccerBall, so any value assigned in the
    /// inspector is replaced at startup.
    /// </summary>
    public Transform soccerBall;

    /// <summary>
    /// Awake overwrites this with the object tagged BlueTeam.
    /// </summary>
    public Transform teamA;

    /// <summary>
    /// Awake overwrites this with the object tagged RedTeam.
    /// </summary>
    public Transform teamB;

    /// <summary>
    /// Seconds elapsed in the current match, built up from Time.deltaTime. As an instance field it
    /// starts from its serialized value on each new instance, unlike the static counters below.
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

    private GameObject point;

    public mitemps12()
    {
    }

    static mitemps12()
    {
    }

    public virtual void Awake()
    {
        // FindWithTag returns null when no active object has the tag. The SoccerBall, BlueTeam and
        // RedTeam tags must each be present when this component wakes, or reading .transform
        // throws.
        soccerBall = GameObject.FindWithTag("SoccerBall").transform;
        teamA = GameObject.FindWithTag("BlueTeam").transform;
        teamB = GameObject.FindWithTag("RedTeam").transform;
    }

    public virtual void Update()
    {
        // Time.deltaTime is the last frame's duration in seconds, scaled by Time.timeScale, so a
        // time scale of 0 also stops this clock.
        timer += Time.deltaTime;
        // The end check runs every frame. Nothing here resets timer, so once the limit is passed
        // the check keeps succeeding on any later frame this instance still updates.
        checkEndOfMatch();
    }

    public virtual void checkEndOfMatch()
    {
        // The match ends once timer reaches 200 seconds. For example, a timer of 199.98 plus a
        // 0.03 s frame gives 200.01, which takes this branch.
        if (!(timer < 200f))
        {
            // Requests the scene at build index 1. The counter update and the scoring below still
            // run in this same call, after the request.
            Application.LoadLevel(1);
            // Incremented before the branches below, so the value tested picks out the match that
            // just ended. After the first match it goes from 0 to 1, which selects the SGUI13_2
            // block.
            matchtermine++;
            // The scoreboard is found by the GameObject name "Main Camera", so renaming that
            // object breaks every score read that follows.
            point = GameObject.Find("Main Camera");
            // Each matchday has its own scoreboard type, SGUI13_2 through SGUI13_6. The component
            // read must match the matchtermine value, or GetComponent yields null.
            if (matchtermine == 1)
            {
                // Matchday 1 pairs A with M, B with C and D with E. Each pairing is scored from
                // both sides with opposite comparisons, so exactly one of the three cases applies
                // to each team. For example, teamAScore 2 against teamMScore 1 gives pointA +3 and
                // pointM +0, while 1 against 1 gives each side +1. Each comparison fetches the
                // component again.
                if (point.GetComponent<SGUI13_2>().teamAScore > point.GetComponent<SGUI13_2>().teamMScore)
                    pointA += 3;
                // The += 0 branches change nothing. They only spell out the loss case so that win,
                // loss and draw are all written in full.
                if (point.GetComponent<SGUI13_2>().teamAScore < point.GetComponent<SGUI13_2>().teamMScore)
                    pointA += 0;
                if (point.GetComponent<SGUI13_2>().teamAScore == point.GetComponent<SGUI13_2>().teamMScore)
                    pointA++;
                if (point.GetComponent<SGUI13_2>().teamAScore > point.GetComponent<SGUI13_2>().teamMScore)
                    pointM += 0;
                if (point.GetComponent<SGUI13_2>().teamAScore < point.GetComponent<SGUI13_2>().teamMScore)
                    pointM += 3;
                if (point.GetComponent<SGUI13_2>().teamAScore == point.GetComponent<SGUI13_2>().teamMScore)
                    pointM++;
                // Here the less-than test comes first, but the result is the same: B beating C
                // adds 3 to pointB and 0 to pointC.
                if (point.GetComponent<SGUI13_2>().teamBScore < point.GetComponent<SGUI13_2>().teamCScore)
                    pointB += 0;
                if (point.GetComponent<SGUI13_2>().teamBScore > point.GetComponent<SGUI13_2>().teamCScore)
                    pointB += 3;
                if (point.GetComponent<SGUI13_2>().teamBScore == point.GetComponent<SGUI13_2>().teamCScore)
                    pointB++;
                if (point.GetComponent<SGUI13_2>().teamBScore < point.GetComponent<SGUI13_2>().teamCScore)
                    pointC += 3;
                if (point.GetComponent<SGUI13_2>().teamBScore > point.GetComponent<SGUI13_2>().teamCScore)
                    pointC += 0;
                if (point.GetComponent<SGUI13_2>().teamBScore == point.GetComponent<SGUI13_2>().teamCScore)
                    pointC++;
                if (point.GetComponent<SGUI13_2>().teamDScore < point.GetComponent<SGUI13_2>().teamEScore)
                    pointD += 0;
                if (point.GetComponent<SGUI13_2>().teamDScore > point.GetComponent<SGUI13_2>().teamEScore)
                    pointD += 3;
                if (point.GetComponent<SGUI13_2>().teamDScore == point.GetComponent<SGUI13_2>().teamEScore)
                    pointD++;
                if (point.GetComponent<SGUI13_2>().teamDScore < point.GetComponent<SGUI13_2>().teamEScore)
                    pointE += 3;
                if (point.GetComponent<SGUI13_2>().teamDScore > point.GetComponent<SGUI13_2>().teamEScore)
                    pointE += 0;
                if (point.GetComponent<SGUI13_2>().teamDScore == point.GetComponent<SGUI13_2>().teamEScore)
                    pointE++;
            }
            // Matchday 2 reads SGUI13_3 and pairs A with C, B with M, and D with E, the same D–E
            // pairing as matchday 1.
            if (matchtermine == 2)
            {
                if (point.GetComponent<SGUI13_3>().teamAScore > point.GetComponent<SGUI13_3>().teamCScore)
                    pointA += 3;
                if (point.GetComponent<SGUI13_3>().teamAScore < point.GetComponent<SGUI13_3>().teamCScore)
                    pointA += 0;
                if (point.GetComponent<SGUI13_3>().teamAScore == point.GetComponent<SGUI13_3>().teamCScore)
                    pointA++;
                if (point.GetComponent<SGUI13_3>().teamAScore > point.GetComponent<SGUI13_3>().teamCScore)
                    pointC += 0;
                if (point.GetComponent<SGUI13_3>().teamAScore < point.GetComponent<SGUI13_3>().teamCScore)
                    pointC += 3;
                if (point.GetComponent<SGUI13_3>().teamAScore == point.GetComponent<SGUI13_3>().teamCScore)
                    pointC++;
                // B is on the left of this comparison, so teamBScore 0 against teamMScore 2 takes
                // the less-than case: pointB gains 0 and pointM gains 3.
                if (point.GetComponent<SGUI13_3>().teamBScore > point.GetComponent<SGUI13_3>().teamMScore)
                    pointB += 3;
                if (point.GetComponent<SGUI13_3>().teamBScore < point.GetComponent<SGUI13_3>().teamMScore)
                    pointB += 0;
                if (point.GetComponent<SGUI13_3>().teamBScore == point.GetComponent<SGUI13_3>().teamMScore)
                    pointB++;
                if (point.GetComponent<SGUI13_3>().teamBScore > point.GetComponent<SGUI13_3>().teamMScore)
                    pointM += 0;
                if (point.GetComponent<SGUI13_3>().teamBScore < point.GetComponent<SGUI13_3>().teamMScore)
                    pointM += 3;
                if (point.GetComponent<SGUI13_3>().teamBScore == point.GetComponent<SGUI13_3>().teamMScore)
                    pointM++;
                if (point.GetComponent<SGUI13_3>().teamDScore < point.GetComponent<SGUI13_3>().teamEScore)
                    pointD += 0;
                if (point.GetComponent<SGUI13_3>().teamDScore > point.GetComponent<SGUI13_3>().teamEScore)
                    pointD += 3;
                if (point.GetComponent<SGUI13_3>().teamDScore == point.GetComponent<SGUI13_3>().teamEScore)
                    pointD++;
                if (point.GetComponent<SGUI13_3>().teamDScore < point.GetComponent<SGUI13_3>().teamEScore)
                    pointE += 3;
                if (point.GetComponent<SGUI13_3>().teamDScore > point.GetComponent<SGUI13_3>().teamEScore)
                    pointE += 0;
                if (point.GetComponent<SGUI13_3>().teamDScore == point.GetComponent<SGUI13_3>().teamEScore)
                    pointE++;
            }
            // Matchday 3 reads SGUI13_4 and pairs A with B, C with M, and D with E.
            if (matchtermine == 3)
            {
                if (point.GetComponent<SGUI13_4>().teamAScore > point.GetComponent<SGUI13_4>().teamBScore)
                    pointA += 3;
                if (point.GetComponent<SGUI13_4>().teamAScore < point.GetComponent<SGUI13_4>().teamBScore)
                    pointA += 0;
                if (point.GetComponent<SGUI13_4>().teamAScore == point.GetComponent<SGUI13_4>().teamBScore)
                    pointA++;
                if (point.GetComponent<SGUI13_4>().teamAScore > point.GetComponent<SGUI13_4>().teamBScore)
                    pointB += 0;
                if (point.GetComponent<SGUI13_4>().teamAScore < point.GetComponent<SGUI13_4>().teamBScore)
                    pointB += 3;
                if (point.GetComponent<SGUI13_4>().teamAScore == point.GetComponent<SGUI13_4>().teamBScore)
                    pointB++;
                if (point.GetComponent<SGUI13_4>().teamCScore > point.GetComponent<SGUI13_4>().teamMScore)
                    pointC += 3;
                if (point.GetComponent<SGUI13_4>().teamCScore < point.GetComponent<SGUI13_4>().teamMScore)
                    pointC += 0;
                if (point.GetComponent<SGUI13_4>().teamCScore == point.GetComponent<SGUI13_4>().teamMScore)
                    pointC++;
                if (point.GetComponent<SGUI13_4>().teamCScore > point.GetComponent<SGUI13_4>().teamMScore)
                    pointM += 0;
                if (point.GetComponent<SGUI13_4>().teamCScore < point.GetComponent<SGUI13_4>().teamMScore)
                    pointM += 3;
                if (point.GetComponent<SGUI13_4>().teamCScore == point.GetComponent<SGUI13_4>().teamMScore)
                    pointM++;
                if (point.GetComponent<SGUI13_4>().teamDScore < point.GetComponent<SGUI13_4>().teamEScore)
                    pointD += 0;
                if (point.GetComponent<SGUI13_4>().teamDScore > point.GetComponent<SGUI13_4>().teamEScore)
                    pointD += 3;
                if (point.GetComponent<SGUI13_4>().teamDScore == point.GetComponent<SGUI13_4>().teamEScore)
                    pointD++;
                if (point.GetComponent<SGUI13_4>().teamDScore < point.GetComponent<SGUI13_4>().teamEScore)
                    pointE += 3;
                if (point.GetComponent<SGUI13_4>().teamDScore > point.GetComponent<SGUI13_4>().teamEScore)
                    pointE += 0;
                if (point.GetComponent<SGUI13_4>().teamDScore == point.GetComponent<SGUI13_4>().teamEScore)
                    pointE++;
            }
            // Matchday 4 reads SGUI13_5 and pairs A with B, C with E, and D with M.
            if (matchtermine == 4)
            {
                if (point.GetComponent<SGUI13_5>().teamAScore > point.GetComponent<SGUI13_5>().teamBScore)
                    pointA += 3;
                if (point.GetComponent<SGUI13_5>().teamAScore < point.GetComponent<SGUI13_5>().teamBScore)
                    pointA += 0;
                if (point.GetComponent<SGUI13_5>().teamAScore == point.GetComponent<SGUI13_5>().teamBScore)
                    pointA++;
                if (point.GetComponent<SGUI13_5>().teamAScore > point.GetComponent<SGUI13_5>().teamBScore)
                    pointB += 0;
                if (point.GetComponent<SGUI13_5>().teamAScore < point.GetComponent<SGUI13_5>().teamBScore)
                    pointB += 3;
                if (point.GetComponent<SGUI13_5>().teamAScore == point.GetComponent<SGUI13_5>().teamBScore)
                    pointB++;
                // C faces E on this matchday, so the C–E result updates pointE here rather than in
                // a D comparison.
                if (point.GetComponent<SGUI13_5>().teamCScore > point.GetComponent<SGUI13_5>().teamEScore)
                    pointC += 3;
                if (point.GetComponent<SGUI13_5>().teamCScore < point.GetComponent<SGUI13_5>().teamEScore)
                    pointC += 0;
                if (point.GetComponent<SGUI13_5>().teamCScore == point.GetComponent<SGUI13_5>().teamEScore)
                    pointC++;
                if (point.GetComponent<SGUI13_5>().teamCScore > point.GetComponent<SGUI13_5>().teamEScore)
                    pointE += 0;
                if (point.GetComponent<SGUI13_5>().teamCScore < point.GetComponent<SGUI13_5>().teamEScore)
                    pointE += 3;
                if (point.GetComponent<SGUI13_5>().teamCScore == point.GetComponent<SGUI13_5>().teamEScore)
                    pointE++;
                // D faces M on this matchday. A draw such as 2 against 2 adds 1 to both pointD and
                // pointM.
                if (point.GetComponent<SGUI13_5>().teamDScore < point.GetComponent<SGUI13_5>().teamMScore)
                    pointD += 0;
                if (point.GetComponent<SGUI13_5>().teamDScore > point.GetComponent<SGUI13_5>().teamMScore)
                    pointD += 3;
                if (point.GetComponent<SGUI13_5>().teamDScore == point.GetComponent<SGUI13_5>().teamMScore)
                    pointD++;
                if (point.GetComponent<SGUI13_5>().teamDScore < point.GetComponent<SGUI13_5>().teamMScore)
                    pointM += 3;
                if (point.GetComponent<SGUI13_5>().teamDScore > point.GetComponent<SGUI13_5>().teamMScore)
                    pointM += 0;
                if (point.GetComponent<SGUI13_5>().teamDScore == point.GetComponent<SGUI13_5>().teamMScore)
                    pointM++;
            }
            // Matchday 5 reads SGUI13_6 and pairs A with B, C with D, and E with M. It is the last
            // branch: a sixth finished match raises matchtermine to 6 and awards nothing.
            if (matchtermine == 5)
            {
                if (point.GetComponent<SGUI13_6>().teamAScore > point.GetComponent<SGUI13_6>().teamBScore)
                    pointA += 3;
                if (point.GetComponent<SGUI13_6>().teamAScore < point.GetComponent<SGUI13_6>().teamBScore)
                    pointA += 0;
                if (point.GetComponent<SGUI13_6>().teamAScore == point.GetComponent<SGUI13_6>().teamBScore)
                    pointA++;
                if (point.GetComponent<SGUI13_6>().teamAScore > point.GetComponent<SGUI13_6>().teamBScore)
                    pointB += 0;
                if (point.GetComponent<SGUI13_6>().teamAScore < point.GetComponent<SGUI13_6>().teamBScore)
                    pointB += 3;
                if (point.GetComponent<SGUI13_6>().teamAScore == point.GetComponent<SGUI13_6>().teamBScore)
                    pointB++;
                if (point.GetComponent<SGUI13_6>().teamCScore > point.GetComponent<SGUI13_6>().teamDScore)
                    pointC += 3;
                if (point.GetComponent<SGUI13_6>().teamCScore < point.GetComponent<SGUI13_6>().teamDScore)
                    pointC += 0;
                if (point.GetComponent<SGUI13_6>().teamCScore == point.GetComponent<SGUI13_6>().teamDScore)
                    pointC++;
                if (point.GetComponent<SGUI13_6>().teamCScore > point.GetComponent<SGUI13_6>().teamDScore)
                    pointD += 0;
                if (point.GetComponent<SGUI13_6>().teamCScore < point.GetComponent<SGUI13_6>().teamDScore)
                    pointD += 3;
                if (point.GetComponent<SGUI13_6>().teamCScore == point.GetComponent<SGUI13_6>().teamDScore)
                    pointD++;
                // E's score is on the left of this comparison, so E winning is the greater-than
                // case. For example, teamEScore 3 against teamMScore 0 adds 3 to pointE and
                // nothing to pointM.
                if (point.GetComponent<SGUI13_6>().teamEScore < point.GetComponent<SGUI13_6>().teamMScore)
                    pointE += 0;
                if (point.GetComponent<SGUI13_6>().teamEScore > point.GetComponent<SGUI13_6>().teamMScore)
                    pointE += 3;
                if (point.GetComponent<SGUI13_6>().teamEScore == point.GetComponent<SGUI13_6>().teamMScore)
                    pointE++;
                if (point.GetComponent<SGUI13_6>().teamEScore < point.GetComponent<SGUI13_6>().teamMScore)
                    pointM += 3;
                if (point.GetComponent<SGUI13_6>().teamEScore > point.GetComponent<SGUI13_6>().teamMScore)
                    pointM += 0;
                if (point.GetComponent<SGUI13_6>().teamEScore == point.GetComponent<SGUI13_6>().teamMScore)
                    pointM++;
            }
        }
    }

    public virtual void Main()
    {
    }
}

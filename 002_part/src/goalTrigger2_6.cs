/*
 * Shows btnTexture as an on-screen button for 0.4 seconds when an object on layer 9 enters this
 * trigger, then adds a point to a score on the main camera's SGUI2_6, gives the ball to one of the
 * two tagged teams, and calls OnGoal on the ball and sets prepareForKickOff on both teams.
 */
using System;
using UnityEngine;

[Serializable]
public class goalTrigger2_6 : MonoBehaviour
{
    /// <summary>
    /// Compared only with "TeamA"; any other value, null included, takes the else branch.
    /// </summary>
    public string goalTeam;

    public Transform soccerBall;

    public Transform teamA;

    public Transform teamB;

    public bool but;

    public bool but2;

    public Texture btnTexture;

    public virtual void Awake()
    {
        // Objects tagged SoccerBall, BlueTeam and RedTeam must exist when Awake runs, or reading
        // transform from a null lookup throws.
        soccerBall = GameObject.FindWithTag("SoccerBall").transform;
        teamA = GameObject.FindWithTag("BlueTeam").transform;
        teamB = GameObject.FindWithTag("RedTeam").transform;
    }

    public virtual void OnGUI()
    {
        if(but == true)
            GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
        if(but2 == true)
            GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
    }

    /// <summary>
    /// Returning IEnumerator makes Unity run this as a coroutine, so everything after the yield
    /// happens about 0.4 seconds after entry.
    /// </summary>
    public virtual System.Collections.IEnumerator OnTriggerEnter(Collider other)
    {
        if(other.gameObject.layer == 9)
        {
            if(goalTeam == "TeamA")
            {
                but = true;
                yield return new WaitForSeconds(0.4f);
                but = false;
                // A "TeamA" goal adds to teamFScore; the else branch adds to teamBScore.
                Camera.main.GetComponent<SGUI2_6>().teamFScore++;
                teamA.GetComponent<SoccerTeam>().hasTheBall = true;
                teamB.GetComponent<SoccerTeam>().hasTheBall = false;
            }
            else
            {
                but2 = true;
                yield return new WaitForSeconds(0.4f);
                but2 = false;
                Camera.main.GetComponent<SGUI2_6>().teamBScore++;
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

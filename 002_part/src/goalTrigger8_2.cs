/*
 * Goal trigger: when a collider on layer 9 enters, it waits 0.4 seconds, adds a point on the main
 * camera's SGUI8_2, gives possession to one team, calls OnGoal on the ball and flags both teams
 * for kick-off. It relies on the transforms that Awake looks up by tag.
 */
#pragma warning disable 109
#pragma warning disable 618
#pragma warning disable 1591
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang;
[Serializable]
public class goalTrigger8_2 : MonoBehaviour
{
    public virtual void Awake()
    {
        // FindWithTag returns null when no active object has the tag, so all three tags must be
        // present or .transform throws.
        soccerBall = GameObject.FindWithTag("SoccerBall").transform;
        teamA = GameObject.FindWithTag("BlueTeam").transform;
        teamB = GameObject.FindWithTag("RedTeam").transform;
    }

    /// <summary>
    /// Because this returns IEnumerator, Unity runs it as a coroutine, and the yields pause it
    /// without blocking the frame.
    /// </summary>
    public virtual IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 9)
        {
            // Only the exact, case-sensitive value TeamA takes this branch; any other value, null
            // included, takes the else branch.
            if (goalTeam == "TeamA")
            {
                yield return (WaitForSeconds)new WaitForSeconds(0.4f);
                UnityEngine.Camera.main.GetComponent<SGUI8_2>().teamAScore = UnityEngine.Camera.main.GetComponent<SGUI8_2>().teamAScore + 1;
                teamA.GetComponent<SoccerTeam>().hasTheBall = true;
                teamB.GetComponent<SoccerTeam>().hasTheBall = false;
            }
            else
            {
                yield return (WaitForSeconds)new WaitForSeconds(0.4f);
                UnityEngine.Camera.main.GetComponent<SGUI8_2>().teamHScore = UnityEngine.Camera.main.GetComponent<SGUI8_2>().teamHScore + 1;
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

    public goalTrigger8_2()
    {
    }

    public string goalTeam;
    public UnityEngine.Transform soccerBall;
    public UnityEngine.Transform teamA;
    public UnityEngine.Transform teamB;
}

/*
 * Handles a goal: when a collider on layer 9 enters this trigger, it waits 0.4 seconds, adds one
 * to a score on the main camera's SGUI11_3, hands the ball flag to one team, calls OnGoal on the
 * ball and flags both teams for kick-off.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class goalTrigger11_3 : MonoBehaviour {
    public  string goalTeam ;
    public  Transform soccerBall ;
    public  Transform teamA ;
    public  Transform teamB ;
    
    public virtual     void  Awake  (){
        // Replaces any inspector value. If no active object carries a tag, FindWithTag yields null
        // and reading transform throws.
        soccerBall  =  GameObject .FindWithTag ("SoccerBall") .transform;
        teamA  =  GameObject .FindWithTag ("BlueTeam") .transform;
        teamB  =  GameObject .FindWithTag ("RedTeam") .transform;
    }
    
    public virtual   IEnumerator  OnTriggerEnter  ( Collider  other  )  {
        if (other  .  gameObject  .  layer  ==  9)     {
            // The match is exact and case-sensitive, so any other value, including null, takes the
            // else branch.
            if  (( goalTeam  ==  "TeamA" ))     {
                yield return  new WaitForSeconds (0.4f);
                Camera.main.GetComponent<SGUI11_3>().teamBScore += 1;                   //For when the team scores team B score goes up
                teamA  .  GetComponent<SoccerTeam>()  .  hasTheBall  =  true;
                teamB  .  GetComponent<SoccerTeam>()  .  hasTheBall  =  false;
            }       else     {
                yield return  new WaitForSeconds (0.4f);
                Camera.main.GetComponent<SGUI11_3>().teamKScore += 1;
                teamA  .  GetComponent<SoccerTeam>()  .  hasTheBall  =  false;
                teamB  .  GetComponent<SoccerTeam>()  .  hasTheBall  =  true;
            }
            soccerBall.GetComponent<BallBehavior>().OnGoal();
            teamA  .  GetComponent<SoccerTeam>()  .  prepareForKickOff  =  true;
            teamB  .  GetComponent<SoccerTeam>()  .  prepareForKickOff  =  true;
        }
    }
    
    public virtual     void  Main  (){}
}

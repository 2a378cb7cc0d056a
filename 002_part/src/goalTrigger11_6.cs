/*
 * Turns a ball entering the goal into a score change. A layer-9 collider starts a coroutine that
 * waits 0.4 seconds, adds one to teamEScore or teamKScore on the main camera's SGUI11_6, and hands
 * hasTheBall to one team. It then calls OnGoal and sets prepareForKickOff on both teams.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class goalTrigger11_6 : MonoBehaviour {
    /// <summary>
    /// Set in the inspector. Only the exact text "TeamA" selects the first branch.
    /// </summary>
    public  string goalTeam ;
    public  Transform soccerBall ;
    public  Transform teamA ;
    public  Transform teamB ;
    
    public virtual     void  Awake  (){
        soccerBall  =  GameObject .FindWithTag ("SoccerBall") .transform;
        teamA  =  GameObject .FindWithTag ("BlueTeam") .transform;
        teamB  =  GameObject .FindWithTag ("RedTeam") .transform;
    }
    
    public virtual   IEnumerator  OnTriggerEnter  ( Collider  other  )  {
        // Entries from any other layer end the coroutine at once with no change.
        if (other  .  gameObject  .  layer  ==  9)     {
            if  (( goalTeam  ==  "TeamA" ))     {
                yield return  new WaitForSeconds (0.4f);
                // The main camera must carry SGUI11_6, or GetComponent returns null here.
                Camera.main.GetComponent<SGUI11_6>().teamEScore += 1;
                teamA  .  GetComponent<SoccerTeam>()  .  hasTheBall  =  true;
                teamB  .  GetComponent<SoccerTeam>()  .  hasTheBall  =  false;
            }       else     {
                yield return  new WaitForSeconds (0.4f);
                Camera.main.GetComponent<SGUI11_6>().teamKScore += 1;
                teamA  .  GetComponent<SoccerTeam>()  .  hasTheBall  =  false;
                teamB  .  GetComponent<SoccerTeam>()  .  hasTheBall  =  true;
            }
            // Both teams get prepareForKickOff after OnGoal, whichever branch ran.
            soccerBall.GetComponent<BallBehavior>().OnGoal();
            teamA  .  GetComponent<SoccerTeam>()  .  prepareForKickOff  =  true;
            teamB  .  GetComponent<SoccerTeam>()  .  prepareForKickOff  =  true;
        }
    }
    
    public virtual     void  Main  (){}
}

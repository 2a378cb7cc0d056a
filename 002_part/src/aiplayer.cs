/*
 * Runs the AI for a team of ten players that share one ball, all from a single component. Each
 * frame, Update starts a coroutine. Five seconds later that coroutine plays the walk animation,
 * then runs the pass rules, then the possession and shooting step, then the defensive step. The
 * hastheball flag on this component links these steps. attaquer sets it when an AI comes within 5
 * units of the ball and pins the ball in front of that player, and the passes fire only while it
 * is true. Every step moves the ball by overwriting its Rigidbody velocity, so within one run a
 * later pass or shot replaces an earlier one. While the flag is set, each AI's NavMeshAgent is
 * sent to an attack point, and otherwise to a defense point.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class aiplayer : MonoBehaviour {
    /// <summary>
    /// These Transforms are the reference positions for the pass rules. In each passAIplayer
    /// method, closeness to player1, player8, player9 or player10 sends the ball to the first
    /// teammate. Closeness to player2, player3 or player4 sends it to the second teammate.
    /// </summary>
    public Transform player1;
    public Transform player2;
    public Transform player3;
    public Transform player4;
    public Transform player5;
    public Transform player6;
    public Transform player7;
    public Transform player8;
    public Transform player9;
    public Transform player10;
    /// <summary>
    /// The ten AI-controlled players, indexed 0 to 9. attaquer and defendre read entries 0 through
    /// 9 directly, so the array needs at least ten entries. Each entry also needs an aiplayer
    /// component, because the movement calls reach its NavMeshAgent through that component.
    /// </summary>
    public GameObject[] playerAi;
    /// <summary>
    /// The ball. It needs a Rigidbody, because passes and shots drive it by setting velocity.
    /// attaquer also needs a BallBehavior component on the same object.
    /// </summary>
    public Transform balle;
    public bool follow;
    /// <summary>
    /// The possession flag shared by every step of a run. attaquer sets it, and attaquer and
    /// defendre clear it only when every AI is more than 5 units from the ball. The pass rules and
    /// the attack/defend movement read it. It is an instance field, so each aiplayer component
    /// keeps its own copy.
    /// </summary>
    public bool hastheball;
    /// <summary>
    /// agentN is read from the aiplayer component on playerAi[N-1], not from the instance running
    /// the logic. So agent1 must be assigned on the object in playerAi[0], agent2 on the one in
    /// playerAi[1], and so on.
    /// </summary>
    public UnityEngine.AI.NavMeshAgent agent1;
    public UnityEngine.AI.NavMeshAgent agent2;
    public UnityEngine.AI.NavMeshAgent agent3;
    public UnityEngine.AI.NavMeshAgent agent4;
    public UnityEngine.AI.NavMeshAgent agent5;
    public UnityEngine.AI.NavMeshAgent agent6;
    public UnityEngine.AI.NavMeshAgent agent7;
    public UnityEngine.AI.NavMeshAgent agent8;
    public UnityEngine.AI.NavMeshAgent agent9;
    public UnityEngine.AI.NavMeshAgent agent10;
    /// <summary>
    /// attaquer measures the ball's distance to this point, and a shot is allowed below 50 units.
    /// The shot's direction comes from random numbers and this object's rotation, not from goalA's
    /// position.
    /// </summary>
    public Transform goalA;
    //defense
    public bool defendre1;
    public bool defendre2;
    public bool defendre3;
    public bool defendre4;
    public bool defendre5;
    public bool defendre6;
    public bool defendre7;
    public bool defendre8;
    public bool defendre9;
    public bool defendre10;
    /// <summary>
    /// defenseN is where playerAi[N-1]'s agent is sent while hastheball is false. These points are
    /// read from the instance running defendre, not from the player objects.
    /// </summary>
    public Transform defense1;
    public Transform defense2;
    public Transform defense3;
    public Transform defense4;
    public Transform defense5;
    public Transform defense6;
    public Transform defense7;
    public Transform defense8;
    public Transform defense9;
    public Transform defense10;
    /// <summary>
    /// attaqN is where playerAi[N-1]'s agent is sent while hastheball is true, after attaquer has
    /// checked for a shot.
    /// </summary>
    public Transform attaq1;
    public Transform attaq2;
    public Transform attaq3;
    public Transform attaq4;
    public Transform attaq5;
    public Transform attaq6;
    public Transform attaq7;
    public Transform attaq8;
    public Transform attaq9;
    public Transform attaq10;
    /// <summary>
    /// Set in Start. Each run plays the clip named walk on it, so this object needs an Animation
    /// component that holds that clip.
    /// </summary>
    private Animation anim;
    public int avancer;

    // Use this for initialization
    public virtual void  Start (){
        // Start runs before the first Update, so anim is set before any coroutine reaches its Play
        // call five seconds later.
        anim = GetComponent<Animation>();
    }
    
    // Update is called once per frame
    public virtual void  Update (){
        // A new coroutine starts every frame and none is stopped. So once the first five seconds
        // have passed, one AI step finishes on roughly every frame, each five seconds after the
        // frame that started it. Each step acts on the scene as it is when it finishes, not when
        // it started.
        StartCoroutine(misajour());
    }
    
    /// <summary>
    /// The order of the three calls matters. Passes run first and may set a ball velocity. attaquer
    /// then snaps the ball to a nearby carrier and can overwrite that velocity with a shot.
    /// defendre runs last, so its distance check sees the ball where attaquer left it.
    /// </summary>
    public virtual IEnumerator misajour (){
        yield return new WaitForSeconds(5);
        avancer=1;
        // avancer is assigned 1 just before this test, so the block runs every time the wait ends.
        if (avancer==1){
        anim.Play("walk");
        passplayerAI();
        attaquer();
        defendre();
        }
    }
    
    /// <summary>
    /// Runs the pass rule for each AI slot, in sequence, all gated by this instance's hastheball
    /// flag. Every rule writes the same ball velocity, so when several match in one run, the call
    /// made last decides where the ball goes.
    /// </summary>
    public virtual void  passplayerAI (){
        passAIplayer1();
        passAIplayer2();
        passAIplayer2();
        passAIplayer3();
        passAIplayer4();
        passAIplayer5();
        passAIplayer6();
        passAIplayer7();
        passAIplayer8();
        passAIplayer9();
        passAIplayer10();
    }
    
    //defend when enemy has the ball and takes you have the ball
    public virtual void  defendre (){
        // The distances are taken from the ball's current position, which attaquer may just have
        // moved to 1.5 units in front of a carrier. That carrier is then well within 5 units
        // unless the height difference is large, so the all-far test below normally fails.
        float d1=Vector3.Distance(balle.position,playerAi[0].transform.position);
        float d2=Vector3.Distance(balle.position,playerAi[1].transform.position);
        float d3=Vector3.Distance(balle.position,playerAi[2].transform.position);
        float d4=Vector3.Distance(balle.position,playerAi[3].transform.position);
        float d5=Vector3.Distance(balle.position,playerAi[4].transform.position);
        float d6=Vector3.Distance(balle.position,playerAi[5].transform.position);
        float d7=Vector3.Distance(balle.position,playerAi[6].transform.position);
        float d8=Vector3.Distance(balle.position,playerAi[7].transform.position);
        float d9=Vector3.Distance(balle.position,playerAi[8].transform.position);
        float d10=Vector3.Distance(balle.position,playerAi[9].transform.position);
        // Example: if nine AIs are 6 to 20 units away and one is 4.9 units away, the flag is left
        // untouched, because one AI is still in range.
        if(d1>5 && d2>5 && d3>5 && d4>5 && d5>5 && d6>5 && d7>5 && d8>5 && d9>5 && d10>5)
            hastheball=false;
        // This test sees the flag as attaquer left it earlier in this run, or as just cleared
        // above. SetDestination is called again on every run, so agents keep being redirected to
        // their defense points while nobody has the ball.
        if(hastheball==false){
            // The agent is looked up through the aiplayer component on the player object itself.
            // That component must exist on playerAi[0], with agent1 assigned, for this call to
            // work.
            playerAi[0].GetComponent<aiplayer>().agent1.SetDestination(defense1.position);
            playerAi[1].GetComponent<aiplayer>().agent2.SetDestination(defense2.position);
            playerAi[2].GetComponent<aiplayer>().agent3.SetDestination(defense3.position);
            playerAi[3].GetComponent<aiplayer>().agent4.SetDestination(defense4.position);
            playerAi[4].GetComponent<aiplayer>().agent5.SetDestination(defense5.position);
            playerAi[5].GetComponent<aiplayer>().agent6.SetDestination(defense6.position);
            playerAi[6].GetComponent<aiplayer>().agent7.SetDestination(defense7.position);
            playerAi[7].GetComponent<aiplayer>().agent8.SetDestination(defense8.position);
            playerAi[8].GetComponent<aiplayer>().agent9.SetDestination(defense9.position);
            playerAi[9].GetComponent<aiplayer>().agent10.SetDestination(defense10.position);
        }
    }
    
    //attaque
    public virtual void  attaquer (){
        // The ten players are checked in array order, and any of them within 5 units of the ball
        // sets hastheball. A distance of exactly 5 counts as neither carrying nor free, so the
        // flag is left as it was. playerAi must hold at least 10 entries.
        //player1
        float d1=Vector3.Distance(balle.position,playerAi[0].transform.position);
        // This distance is measured once, before any of the snaps below. The shot test therefore
        // uses where the ball was at the start of this step, not where it ends up.
        float goalDistance=Vector3.Distance(balle.position,goalA.position);
        if(d1<5){
            hastheball=true;
            // Keeps the ball's height and places it 1.5 units along the player's facing, starting
            // from the player's x and z. Example: a player at (10, 0, 20) facing +z with the ball
            // at height 0.5 gives (10, 0.5, 21.5). If the player is tilted, the y part of forward
            // also changes the height.
            balle.transform.position=new Vector3(0,balle.transform.position.y,0)+new Vector3(playerAi[0].transform.position.x,0,playerAi[0].transform.position.z) + playerAi[0].transform.forward * 1.5f;
        }
        //player2
        float d2=Vector3.Distance(balle.position,playerAi[1].transform.position);
        // This distance and every later one are measured after any earlier snap. A player that was
        // far from the ball at the start can therefore be within 5 units of its new spot and take
        // it over.
        if(d2<5){
            hastheball=true;
            balle.transform.position=new Vector3(0,balle.transform.position.y,0)+new Vector3(playerAi[1].transform.position.x,0,playerAi[1].transform.position.z) + playerAi[1].transform.forward * 1.5f;
        }
        //player3
        float d3=Vector3.Distance(balle.position,playerAi[2].transform.position);
        if(d3<5){
            hastheball=true;
            balle.transform.position=new Vector3(0,balle.transform.position.y,0)+new Vector3(playerAi[2].transform.position.x,0,playerAi[2].transform.position.z) + playerAi[2].transform.forward * 1.5f;
        }
        //player4
        float d4=Vector3.Distance(balle.position,playerAi[3].transform.position);
        if(d4<5){
            hastheball=true;
            balle.transform.position=new Vector3(0,balle.transform.position.y,0)+new Vector3(playerAi[3].transform.position.x,0,playerAi[3].transform.position.z) + playerAi[3].transform.forward * 1.5f;
        }
        //player5
        float d5=Vector3.Distance(balle.position,playerAi[4].transform.position);
        if(d5<5){
            hastheball=true;
            balle.transform.position=new Vector3(0,balle.transform.position.y,0)+new Vector3(playerAi[4].transform.position.x,0,playerAi[4].transform.position.z) + playerAi[4].transform.forward * 1.5f;
        }
        //player6
        float d6=Vector3.Distance(balle.position,playerAi[5].transform.position);
        if(d6<5){
            hastheball=true;
            balle.transform.position=new Vector3(0,balle.transform.position.y,0)+new Vector3(playerAi[5].transform.position.x,0,playerAi[5].transform.position.z) + playerAi[5].transform.forward * 1.5f;
        }
        //player7
        float d7=Vector3.Distance(balle.position,playerAi[6].transform.position);
        if(d7<5){
            hastheball=true;
            balle.transform.position=new Vector3(0,balle.transform.position.y,0)+new Vector3(playerAi[6].transform.position.x,0,playerAi[6].transform.position.z) + playerAi[6].transform.forward * 1.5f;
        }
        //player8
        float d8=Vector3.Distance(balle.position,playerAi[7].transform.position);
        if(d8<5){
            hastheball=true;
            balle.transform.position=new Vector3(0,balle.transform.position.y,0)+new Vector3(playerAi[7].transform.position.x,0,playerAi[7].transform.position.z) + playerAi[7].transform.forward * 1.5f;
        }
        //player9
        float d9=Vector3.Distance(balle.position,playerAi[8].transform.position);
        if(d9<5){
            hastheball=true;
            balle.transform.position=new Vector3(0,balle.transform.position.y,0)+new Vector3(playerAi[8].transform.position.x,0,playerAi[8].transform.position.z) + playerAi[8].transform.forward * 1.5f;
        }
        //player10
        float d10=Vector3.Distance(balle.position,playerAi[9].transform.position);
        // playerAi[9] is tested last. If it is within 5 units of the ball's spot at this point,
        // the ball ends up in front of it, whatever earlier snaps did.
        if(d10<5){
            hastheball=true;
            balle.transform.position=new Vector3(0,balle.transform.position.y,0)+new Vector3(playerAi[9].transform.position.x,0,playerAi[9].transform.position.z) + playerAi[9].transform.forward * 1.5f;
        }
        //shoot at the goal when close enough
        if(hastheball==true && goalDistance<50){
            // Random.Range with int arguments excludes the upper bound. So goalx runs from -15 to
            // 14, nor from 0 to 9, and z from 30 to 69.
            var goalx=UnityEngine.Random.Range(-15, 15);
            var nor=UnityEngine.Random.Range(0, 10);
            var z=UnityEngine.Random.Range(30, 70);
            // TransformDirection uses this component's transform, not the carrier's, so the shot
            // follows this object's local axes. Example: with this object unrotated, goalx 5, nor
            // 3 and z 40 give a velocity of (5, 3, 40). The chained lookups end back at the ball's
            // own Rigidbody, but the chain throws if the ball has no BallBehavior.
            balle.GetComponent<Rigidbody>().GetComponent<BallBehavior>().GetComponent<Rigidbody>().velocity = transform.TransformDirection(goalx, nor, z);
        }
        //attrak
        if(hastheball==true){
            // Every AI, the carrier included, heads to its attaq point whenever the flag is set.
            // The carrier keeps the ball only while later runs still find it within 5 units and
            // snap the ball back in front of it.
            playerAi[0].GetComponent<aiplayer>().agent1.SetDestination(attaq1.position);
            playerAi[1].GetComponent<aiplayer>().agent2.SetDestination(attaq2.position);
            playerAi[2].GetComponent<aiplayer>().agent3.SetDestination(attaq3.position);
            playerAi[3].GetComponent<aiplayer>().agent4.SetDestination(attaq4.position);
            playerAi[4].GetComponent<aiplayer>().agent5.SetDestination(attaq5.position);
            playerAi[5].GetComponent<aiplayer>().agent6.SetDestination(attaq6.position);
            playerAi[6].GetComponent<aiplayer>().agent7.SetDestination(attaq7.position);
            playerAi[7].GetComponent<aiplayer>().agent8.SetDestination(attaq8.position);
            playerAi[8].GetComponent<aiplayer>().agent9.SetDestination(attaq9.position);
            playerAi[9].GetComponent<aiplayer>().agent10.SetDestination(attaq10.position);
        }
        else if(d1>5 && d2>5 && d3>5 && d4>5 && d5>5 && d6>5 && d7>5 && d8>5 && d9>5 && d10>5)
            hastheball=false;
    }
    
    //mirror of player when it takes the ball(sides)
    public virtual void  passAIplayer1 (){
        // Each rule pairs a closeness test to one reference player (under 15) with a reach test to
        // a teammate (under 40). The teammate distances d2, d4, d6 and d8 all measure the same
        // thing, to playerAi[1], and d10, d12 and d14 all measure playerAi[2]. In practice, any of
        // player1, player8, player9 or player10 nearby sends the ball to playerAi[1], and any of
        // player2, player3 or player4 nearby sends it to playerAi[2].
        float d1=Vector3.Distance(playerAi[0].transform.position,player1.position);
        float d2=Vector3.Distance(playerAi[0].transform.position,playerAi[1].transform.position);
        float d3=Vector3.Distance(playerAi[0].transform.position,player8.position);
        float d4=Vector3.Distance(playerAi[0].transform.position,playerAi[1].transform.position);
        float d5=Vector3.Distance(playerAi[0].transform.position,player9.position);
        float d6=Vector3.Distance(playerAi[0].transform.position,playerAi[1].transform.position);
        float d7=Vector3.Distance(playerAi[0].transform.position,player10.position);
        float d8=Vector3.Distance(playerAi[0].transform.position,playerAi[1].transform.position);
        float d9=Vector3.Distance(playerAi[0].transform.position,player2.position);
        float d10=Vector3.Distance(playerAi[0].transform.position,playerAi[2].transform.position);
        float d11=Vector3.Distance(playerAi[0].transform.position,player3.position);
        float d12=Vector3.Distance(playerAi[0].transform.position,playerAi[2].transform.position);
        float d13=Vector3.Distance(playerAi[0].transform.position,player4.position);
        float d14=Vector3.Distance(playerAi[0].transform.position,playerAi[2].transform.position);
        // These are offsets from the ball to each target on the ground plane. The pass velocity is
        // 2.5 times the offset, so without drag or friction the ball covers it in 0.4 seconds,
        // whatever the distance. Example: ball at (10, 0.3, 10) and target at (20, 0, 14) give a
        // velocity of (25, 0, 10).
        float p1x=playerAi[1].transform.position.x-balle.transform.position.x;
        float p1z=playerAi[1].transform.position.z-balle.transform.position.z;
        float p2x=playerAi[2].transform.position.x-balle.transform.position.x;
        float p2z=playerAi[2].transform.position.z-balle.transform.position.z;
        //pass aiplayer1
        if(!(d1>=15) && !(d2>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        // The rules have no else between them, so when several match, the last one written wins. A
        // match against player2, player3 or player4 therefore overrides one against player1,
        // player8, player9 or player10.
        if(!(d3>=15) && !(d4>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d5>=15) && !(d6>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d7>=15) && !(d8>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        // The only possession test is the shared hastheball flag. The pass starts from wherever
        // the ball currently is, not from playerAi[0].
        if(!(d9>=15) && !(d10>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d11>=15) && !(d12>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d13>=15) && !(d14>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
    }
    
    //pass aiplayer2
    public virtual void  passAIplayer2 (){
        // Same scheme for playerAi[1]. Any of player1, player8, player9 or player10 within 15
        // passes to playerAi[0] if it is within 40. Any of player2, player3 or player4 within 15
        // passes to playerAi[3] under the same reach limit.
        float d1=Vector3.Distance(playerAi[1].transform.position,player1.position);
        float d2=Vector3.Distance(playerAi[1].transform.position,playerAi[0].transform.position);
        float d3=Vector3.Distance(playerAi[1].transform.position,player8.position);
        float d4=Vector3.Distance(playerAi[1].transform.position,playerAi[0].transform.position);
        float d5=Vector3.Distance(playerAi[1].transform.position,player9.position);
        float d6=Vector3.Distance(playerAi[1].transform.position,playerAi[0].transform.position);
        float d7=Vector3.Distance(playerAi[1].transform.position,player10.position);
        float d8=Vector3.Distance(playerAi[1].transform.position,playerAi[0].transform.position);
        float d9=Vector3.Distance(playerAi[1].transform.position,player2.position);
        float d10=Vector3.Distance(playerAi[1].transform.position,playerAi[3].transform.position);
        float d11=Vector3.Distance(playerAi[1].transform.position,player3.position);
        float d12=Vector3.Distance(playerAi[1].transform.position,playerAi[3].transform.position);
        float d13=Vector3.Distance(playerAi[1].transform.position,player4.position);
        float d14=Vector3.Distance(playerAi[1].transform.position,playerAi[3].transform.position);
        // Targets are read on every run, so a pass aims at where the teammate stands now, not
        // where its agent is heading.
        float p1x=playerAi[0].transform.position.x-balle.transform.position.x;
        float p1z=playerAi[0].transform.position.z-balle.transform.position.z;
        float p2x=playerAi[3].transform.position.x-balle.transform.position.x;
        float p2z=playerAi[3].transform.position.z-balle.transform.position.z;
        //pass aiplayer2
        if(!(d1>=15) && !(d2>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d3>=15) && !(d4>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d5>=15) && !(d6>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d7>=15) && !(d8>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d9>=15) && !(d10>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d11>=15) && !(d12>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d13>=15) && !(d14>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
    }
    
    /// <summary>
    /// For playerAi[2], the first group of reference players passes to playerAi[0] and the second
    /// group to playerAi[3], with the same limits of under 15 and under 40.
    /// </summary>
    public virtual void  passAIplayer3 (){
        float d1=Vector3.Distance(playerAi[2].transform.position,player1.position);
        float d2=Vector3.Distance(playerAi[2].transform.position,playerAi[0].transform.position);
        float d3=Vector3.Distance(playerAi[2].transform.position,player8.position);
        float d4=Vector3.Distance(playerAi[2].transform.position,playerAi[0].transform.position);
        float d5=Vector3.Distance(playerAi[2].transform.position,player9.position);
        float d6=Vector3.Distance(playerAi[2].transform.position,playerAi[0].transform.position);
        float d7=Vector3.Distance(playerAi[2].transform.position,player10.position);
        float d8=Vector3.Distance(playerAi[2].transform.position,playerAi[0].transform.position);
        float d9=Vector3.Distance(playerAi[2].transform.position,player2.position);
        float d10=Vector3.Distance(playerAi[2].transform.position,playerAi[3].transform.position);
        float d11=Vector3.Distance(playerAi[2].transform.position,player3.position);
        float d12=Vector3.Distance(playerAi[2].transform.position,playerAi[3].transform.position);
        float d13=Vector3.Distance(playerAi[2].transform.position,player4.position);
        float d14=Vector3.Distance(playerAi[2].transform.position,playerAi[3].transform.position);
        float p1x=playerAi[0].transform.position.x-balle.transform.position.x;
        float p1z=playerAi[0].transform.position.z-balle.transform.position.z;
        float p2x=playerAi[3].transform.position.x-balle.transform.position.x;
        float p2z=playerAi[3].transform.position.z-balle.transform.position.z;
        // The teammate distance is the same in all four first-group tests. So the pass to
        // playerAi[0] happens when the nearest of player1, player8, player9 and player10 is under
        // 15 units away and playerAi[0] is under 40.
        if(!(d1>=15) && !(d2>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d3>=15) && !(d4>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d5>=15) && !(d6>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d7>=15) && !(d8>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d9>=15) && !(d10>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d11>=15) && !(d12>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d13>=15) && !(d14>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
    }
    
    /// <summary>
    /// For playerAi[3], the first group passes to playerAi[0] and the second group to playerAi[4].
    /// Its reach test is also measured to playerAi[4].
    /// </summary>
    public virtual void  passAIplayer4 (){
        float d1=Vector3.Distance(playerAi[3].transform.position,player1.position);
        float d2=Vector3.Distance(playerAi[3].transform.position,playerAi[0].transform.position);
        float d3=Vector3.Distance(playerAi[3].transform.position,player8.position);
        float d4=Vector3.Distance(playerAi[3].transform.position,playerAi[0].transform.position);
        float d5=Vector3.Distance(playerAi[3].transform.position,player9.position);
        float d6=Vector3.Distance(playerAi[3].transform.position,playerAi[0].transform.position);
        float d7=Vector3.Distance(playerAi[3].transform.position,player10.position);
        float d8=Vector3.Distance(playerAi[3].transform.position,playerAi[0].transform.position);
        float d9=Vector3.Distance(playerAi[3].transform.position,player2.position);
        float d10=Vector3.Distance(playerAi[3].transform.position,playerAi[4].transform.position);
        float d11=Vector3.Distance(playerAi[3].transform.position,player3.position);
        float d12=Vector3.Distance(playerAi[3].transform.position,playerAi[4].transform.position);
        float d13=Vector3.Distance(playerAi[3].transform.position,player4.position);
        float d14=Vector3.Distance(playerAi[3].transform.position,playerAi[4].transform.position);
        float p1x=playerAi[0].transform.position.x-balle.transform.position.x;
        float p1z=playerAi[0].transform.position.z-balle.transform.position.z;
        float p2x=playerAi[4].transform.position.x-balle.transform.position.x;
        float p2z=playerAi[4].transform.position.z-balle.transform.position.z;
        // Example: if playerAi[3] is 12 units from player2 and 45 from playerAi[4], no
        // second-group pass is made, because 45 fails the reach test. At 30 units, the velocity
        // would be set toward playerAi[4].
        if(!(d1>=15) && !(d2>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d3>=15) && !(d4>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d5>=15) && !(d6>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d7>=15) && !(d8>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d9>=15) && !(d10>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d11>=15) && !(d12>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d13>=15) && !(d14>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
    }
    
    /// <summary>
    /// For playerAi[4], passes go to playerAi[0] for the first group and to playerAi[3] for the
    /// second.
    /// </summary>
    public virtual void  passAIplayer5 (){
        float d1=Vector3.Distance(playerAi[4].transform.position,player1.position);
        float d2=Vector3.Distance(playerAi[4].transform.position,playerAi[0].transform.position);
        float d3=Vector3.Distance(playerAi[4].transform.position,player8.position);
        float d4=Vector3.Distance(playerAi[4].transform.position,playerAi[0].transform.position);
        float d5=Vector3.Distance(playerAi[4].transform.position,player9.position);
        float d6=Vector3.Distance(playerAi[4].transform.position,playerAi[0].transform.position);
        float d7=Vector3.Distance(playerAi[4].transform.position,player10.position);
        float d8=Vector3.Distance(playerAi[4].transform.position,playerAi[0].transform.position);
        float d9=Vector3.Distance(playerAi[4].transform.position,player2.position);
        float d10=Vector3.Distance(playerAi[4].transform.position,playerAi[3].transform.position);
        float d11=Vector3.Distance(playerAi[4].transform.position,player3.position);
        float d12=Vector3.Distance(playerAi[4].transform.position,playerAi[3].transform.position);
        float d13=Vector3.Distance(playerAi[4].transform.position,player4.position);
        float d14=Vector3.Distance(playerAi[4].transform.position,playerAi[3].transform.position);
        float p1x=playerAi[0].transform.position.x-balle.transform.position.x;
        float p1z=playerAi[0].transform.position.z-balle.transform.position.z;
        float p2x=playerAi[3].transform.position.x-balle.transform.position.x;
        float p2z=playerAi[3].transform.position.z-balle.transform.position.z;
        if(!(d1>=15) && !(d2>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d3>=15) && !(d4>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d5>=15) && !(d6>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d7>=15) && !(d8>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        // A second-group match here also replaces a first-group pass set just above in the same
        // call, since both write the ball's velocity.
        if(!(d9>=15) && !(d10>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d11>=15) && !(d12>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d13>=15) && !(d14>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
    }
    
    /// <summary>
    /// For playerAi[5], passes go to playerAi[0] or playerAi[2]. Only the player10 rule also plays
    /// a sound.
    /// </summary>
    public virtual void  passAIplayer6 (){
        float d1=Vector3.Distance(playerAi[5].transform.position,player1.position);
        float d2=Vector3.Distance(playerAi[5].transform.position,playerAi[0].transform.position);
        float d3=Vector3.Distance(playerAi[5].transform.position,player8.position);
        float d4=Vector3.Distance(playerAi[5].transform.position,playerAi[0].transform.position);
        float d5=Vector3.Distance(playerAi[5].transform.position,player9.position);
        float d6=Vector3.Distance(playerAi[5].transform.position,playerAi[0].transform.position);
        float d7=Vector3.Distance(playerAi[5].transform.position,player10.position);
        float d8=Vector3.Distance(playerAi[5].transform.position,playerAi[0].transform.position);
        float d9=Vector3.Distance(playerAi[5].transform.position,player2.position);
        float d10=Vector3.Distance(playerAi[5].transform.position,playerAi[2].transform.position);
        float d11=Vector3.Distance(playerAi[5].transform.position,player3.position);
        float d12=Vector3.Distance(playerAi[5].transform.position,playerAi[2].transform.position);
        float d13=Vector3.Distance(playerAi[5].transform.position,player4.position);
        float d14=Vector3.Distance(playerAi[5].transform.position,playerAi[2].transform.position);
        float p1x=playerAi[0].transform.position.x-balle.transform.position.x;
        float p1z=playerAi[0].transform.position.z-balle.transform.position.z;
        float p2x=playerAi[2].transform.position.x-balle.transform.position.x;
        float p2z=playerAi[2].transform.position.z-balle.transform.position.z;
        if(!(d1>=15) && !(d2>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d3>=15) && !(d4>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d5>=15) && !(d6>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d7>=15) && !(d8>=40) && hastheball==true){
            // Plays the AudioSource on this object, not on the ball or the player, so this object
            // needs an AudioSource. Runs finish about once per frame, so Play is called again on
            // each run while the player10 rule keeps matching.
            GetComponent<AudioSource>().Play();
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        }
        if(!(d9>=15) && !(d10>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d11>=15) && !(d12>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d13>=15) && !(d14>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
    }
    
    /// <summary>
    /// For playerAi[6], the first group passes to playerAi[0] and the second group to playerAi[3].
    /// </summary>
    public virtual void  passAIplayer7 (){
        float d1=Vector3.Distance(playerAi[6].transform.position,player1.position);
        float d2=Vector3.Distance(playerAi[6].transform.position,playerAi[0].transform.position);
        float d3=Vector3.Distance(playerAi[6].transform.position,player8.position);
        float d4=Vector3.Distance(playerAi[6].transform.position,playerAi[0].transform.position);
        float d5=Vector3.Distance(playerAi[6].transform.position,player9.position);
        float d6=Vector3.Distance(playerAi[6].transform.position,playerAi[0].transform.position);
        float d7=Vector3.Distance(playerAi[6].transform.position,player10.position);
        float d8=Vector3.Distance(playerAi[6].transform.position,playerAi[0].transform.position);
        float d9=Vector3.Distance(playerAi[6].transform.position,player2.position);
        float d10=Vector3.Distance(playerAi[6].transform.position,playerAi[3].transform.position);
        float d11=Vector3.Distance(playerAi[6].transform.position,player3.position);
        float d12=Vector3.Distance(playerAi[6].transform.position,playerAi[3].transform.position);
        float d13=Vector3.Distance(playerAi[6].transform.position,player4.position);
        float d14=Vector3.Distance(playerAi[6].transform.position,playerAi[3].transform.position);
        float p1x=playerAi[0].transform.position.x-balle.transform.position.x;
        float p1z=playerAi[0].transform.position.z-balle.transform.position.z;
        float p2x=playerAi[3].transform.position.x-balle.transform.position.x;
        float p2z=playerAi[3].transform.position.z-balle.transform.position.z;
        if(!(d1>=15) && !(d2>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d3>=15) && !(d4>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d5>=15) && !(d6>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d7>=15) && !(d8>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d9>=15) && !(d10>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d11>=15) && !(d12>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d13>=15) && !(d14>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
    }
    
    /// <summary>
    /// For playerAi[7], the first group passes to playerAi[0] and the second group to playerAi[1].
    /// The reach tests measure those same two players.
    /// </summary>
    public virtual void  passAIplayer8 (){
        float d1=Vector3.Distance(playerAi[7].transform.position,player1.position);
        float d2=Vector3.Distance(playerAi[7].transform.position,playerAi[0].transform.position);
        float d3=Vector3.Distance(playerAi[7].transform.position,player8.position);
        float d4=Vector3.Distance(playerAi[7].transform.position,playerAi[0].transform.position);
        float d5=Vector3.Distance(playerAi[7].transform.position,player9.position);
        float d6=Vector3.Distance(playerAi[7].transform.position,playerAi[0].transform.position);
        float d7=Vector3.Distance(playerAi[7].transform.position,player10.position);
        float d8=Vector3.Distance(playerAi[7].transform.position,playerAi[0].transform.position);
        float d9=Vector3.Distance(playerAi[7].transform.position,player2.position);
        float d10=Vector3.Distance(playerAi[7].transform.position,playerAi[1].transform.position);
        float d11=Vector3.Distance(playerAi[7].transform.position,player3.position);
        float d12=Vector3.Distance(playerAi[7].transform.position,playerAi[1].transform.position);
        float d13=Vector3.Distance(playerAi[7].transform.position,player4.position);
        float d14=Vector3.Distance(playerAi[7].transform.position,playerAi[1].transform.position);
        float p1x=playerAi[0].transform.position.x-balle.transform.position.x;
        float p1z=playerAi[0].transform.position.z-balle.transform.position.z;
        float p2x=playerAi[1].transform.position.x-balle.transform.position.x;
        float p2z=playerAi[1].transform.position.z-balle.transform.position.z;
        if(!(d1>=15) && !(d2>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d3>=15) && !(d4>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d5>=15) && !(d6>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d7>=15) && !(d8>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d9>=15) && !(d10>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d11>=15) && !(d12>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d13>=15) && !(d14>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
    }
    
    /// <summary>
    /// For playerAi[8], the first group passes to playerAi[0] and the second group to playerAi[3].
    /// </summary>
    public virtual void  passAIplayer9 (){
        float d1=Vector3.Distance(playerAi[8].transform.position,player1.position);
        float d2=Vector3.Distance(playerAi[8].transform.position,playerAi[0].transform.position);
        float d3=Vector3.Distance(playerAi[8].transform.position,player8.position);
        float d4=Vector3.Distance(playerAi[8].transform.position,playerAi[0].transform.position);
        float d5=Vector3.Distance(playerAi[8].transform.position,player9.position);
        float d6=Vector3.Distance(playerAi[8].transform.position,playerAi[0].transform.position);
        float d7=Vector3.Distance(playerAi[8].transform.position,player10.position);
        float d8=Vector3.Distance(playerAi[8].transform.position,playerAi[0].transform.position);
        float d9=Vector3.Distance(playerAi[8].transform.position,player2.position);
        float d10=Vector3.Distance(playerAi[8].transform.position,playerAi[3].transform.position);
        float d11=Vector3.Distance(playerAi[8].transform.position,player3.position);
        float d12=Vector3.Distance(playerAi[8].transform.position,playerAi[3].transform.position);
        float d13=Vector3.Distance(playerAi[8].transform.position,player4.position);
        float d14=Vector3.Distance(playerAi[8].transform.position,playerAi[3].transform.position);
        float p1x=playerAi[0].transform.position.x-balle.transform.position.x;
        float p1z=playerAi[0].transform.position.z-balle.transform.position.z;
        float p2x=playerAi[3].transform.position.x-balle.transform.position.x;
        float p2z=playerAi[3].transform.position.z-balle.transform.position.z;
        if(!(d1>=15) && !(d2>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d3>=15) && !(d4>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d5>=15) && !(d6>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d7>=15) && !(d8>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d9>=15) && !(d10>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d11>=15) && !(d12>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d13>=15) && !(d14>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
    }
    
    /// <summary>
    /// For playerAi[9], the first group passes to playerAi[0] and the second group to playerAi[3].
    /// This is the last call in passplayerAI, so a match here sets the final pass velocity of the
    /// run before attaquer runs.
    /// </summary>
    public virtual void  passAIplayer10 (){
        float d1=Vector3.Distance(playerAi[9].transform.position,player1.position);
        float d2=Vector3.Distance(playerAi[9].transform.position,playerAi[0].transform.position);
        float d3=Vector3.Distance(playerAi[9].transform.position,player8.position);
        float d4=Vector3.Distance(playerAi[9].transform.position,playerAi[0].transform.position);
        float d5=Vector3.Distance(playerAi[9].transform.position,player9.position);
        float d6=Vector3.Distance(playerAi[9].transform.position,playerAi[0].transform.position);
        float d7=Vector3.Distance(playerAi[9].transform.position,player10.position);
        float d8=Vector3.Distance(playerAi[9].transform.position,playerAi[0].transform.position);
        float d9=Vector3.Distance(playerAi[9].transform.position,player2.position);
        float d10=Vector3.Distance(playerAi[9].transform.position,playerAi[3].transform.position);
        float d11=Vector3.Distance(playerAi[9].transform.position,player3.position);
        float d12=Vector3.Distance(playerAi[9].transform.position,playerAi[3].transform.position);
        float d13=Vector3.Distance(playerAi[9].transform.position,player4.position);
        float d14=Vector3.Distance(playerAi[9].transform.position,playerAi[3].transform.position);
        // p1 and p2 use the ball's position at the moment of this call. attaquer may snap the ball
        // afterwards in the same run, so the velocity was worked out for the ball's earlier spot.
        float p1x=playerAi[0].transform.position.x-balle.transform.position.x;
        float p1z=playerAi[0].transform.position.z-balle.transform.position.z;
        float p2x=playerAi[3].transform.position.x-balle.transform.position.x;
        float p2z=playerAi[3].transform.position.z-balle.transform.position.z;
        if(!(d1>=15) && !(d2>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d3>=15) && !(d4>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d5>=15) && !(d6>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d7>=15) && !(d8>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p1x*2.5f,0,p1z*2.5f);
        if(!(d9>=15) && !(d10>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d11>=15) && !(d12>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
        if(!(d13>=15) && !(d14>=40) && hastheball==true)
            balle.GetComponent<Rigidbody>().velocity = new Vector3(p2x*2.5f,0,p2z*2.5f);
    }
}

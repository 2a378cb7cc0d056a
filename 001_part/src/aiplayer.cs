/*
 * Runs ten NavMesh team members and a ball, starting about five seconds after the first frame,
 * when avancer becomes 1. After that, each frame plays a walk clip and then runs three steps in
 * order: the pass checks, the possession-and-shot step, and the defence step. Because they run in
 * that order, a later step can replace the ball velocity, ball position or agent destinations set
 * by an earlier one. The shared hastheball flag links them: it turns true when any playerAi member
 * comes within 5 units of the ball, and false when all ten are farther than that. While it is
 * true, passes and shots can fire and every agent heads to its attaq point; otherwise every agent
 * heads to its defense point. Passes and shots only write the ball's Rigidbody velocity, while
 * holding the ball means placing it 1.5 units in front of the member who reached it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;

/// <summary>
/// One instance reads and drives all ten playerAi entries. The agent it moves for entry i is taken
/// from the aiplayer component on that entry's own object, not from this instance.
/// </summary>
public class aiplayer : MonoBehaviour
{
    /// <summary>
    /// Reference points for the pass checks. Passes fire when player1, player8, player9 or player10
    /// (first group), or player2, player3 or player4 (second group), is under 15 units from the
    /// member being checked.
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
    /// Must hold at least ten GameObjects, since every method reads indices 0 to 9 each frame. Each
    /// object needs an aiplayer component with the matching agent field assigned: element 0 uses
    /// agent1, element 9 uses agent10.
    /// </summary>
    public GameObject[] playerAi;
    /// <summary>
    /// The ball. It needs a Rigidbody, whose velocity the pass and shot code overwrites, and a
    /// BallBehavior component so the shot lookup chain in attaquer resolves.
    /// </summary>
    public Transform balle;

    /// <summary>
    /// hastheball is the possession flag shared by attaquer, defendre and all ten pass methods.
    /// Passes and shots only fire while it is true, and it picks between attack and defence
    /// destinations.
    /// </summary>
    public bool follow, hastheball;
    /// <summary>
    /// Each agentN is read from the aiplayer on playerAi[N-1]. On this instance these fields matter
    /// only if this object is itself one of the playerAi elements.
    /// </summary>
    public NavMeshAgent agent1;
    public NavMeshAgent agent2;
    public NavMeshAgent agent3;
    public NavMeshAgent agent4;
    public NavMeshAgent agent5;
    public NavMeshAgent agent6;
    public NavMeshAgent agent7;
    public NavMeshAgent agent8;
    public NavMeshAgent agent9;
    public NavMeshAgent agent10;
    /// <summary>
    /// The shot test measures from the ball, not from the carrier: shots happen only while the ball
    /// is under 50 units from this point.
    /// </summary>
    public Transform goalA;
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
    /// Destinations used without possession: defendre sends the agent of playerAi[N-1] to defenseN,
    /// again on every frame that possession is off.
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
    /// Destinations used with possession: attaquer sends the agent of playerAi[N-1] to attaqN on
    /// every frame that hastheball is true.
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
    /// Legacy Animation component fetched in Start. Update plays its "walk" clip every frame once
    /// avancer is 1.
    /// </summary>
    Animation anim;
     /// <summary>
     /// Gate for all AI behaviour: Update does nothing but start the timer until this equals 1. As
     /// a public field it can also be set from the Inspector or another script.
     /// </summary>
     public int  avancer;
    // Start is called before the first frame update
    void Start()
    {
        // If this object has no Animation component, anim stays null and the first Update with
        // avancer at 1 throws at anim.Play.
        anim = GetComponent<Animation>();
        
    }

    // Update is called once per frame
    void Update()
    {
        // A new coroutine starts every frame, and each sets avancer to 1 five seconds after its
        // own start. The one from the first frame opens the gate, and setting avancer back to 0
        // later would be undone by coroutines still waiting.
        StartCoroutine(misajour());
        // Order matters here. Passes set ball velocity first. attaquer may then move the ball,
        // replace the velocity with a shot and set attack destinations. defendre runs last, so its
        // check sees the ball where attaquer left it.
        if (avancer ==1)
        {
            anim.Play("walk");  
            passplayerAI();
            attaquer();
            defendre();
        }
    }

    /// <summary>
    /// Waits five seconds of scaled game time, since WaitForSeconds follows Time.timeScale, then
    /// opens the gate; this method only ever sets avancer to 1.
    /// </summary>
    IEnumerator misajour()
    {
        yield return new WaitForSeconds(5f);
        avancer = 1;
    }

    /// <summary>
    /// Runs the per-member pass checks in sequence. The member checked need not be near the ball:
    /// any member whose distances match sends the ball while hastheball is true, and each call
    /// writes the velocity directly, so the call that runs last wins.
    /// </summary>
    void passplayerAI()
    {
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
  

    /// <summary>
    /// Uses full 3D distance from the ball to each of the ten members, so height difference counts.
    /// A member exactly 5 units away keeps possession because the test is strictly greater than 5.
    /// </summary>
    void defendre()
    {
        
        float d1 = Vector3.Distance(balle.position, playerAi[0].transform.position);
        float d2 = Vector3.Distance(balle.position, playerAi[1].transform.position);
        float d3 = Vector3.Distance(balle.position, playerAi[2].transform.position);
        float d4 = Vector3.Distance(balle.position, playerAi[3].transform.position);
        float d5 = Vector3.Distance(balle.position, playerAi[4].transform.position);
        float d6 = Vector3.Distance(balle.position, playerAi[5].transform.position);
        float d7 = Vector3.Distance(balle.position, playerAi[6].transform.position);
        float d8 = Vector3.Distance(balle.position, playerAi[7].transform.position);
        float d9 = Vector3.Distance(balle.position, playerAi[8].transform.position);
        float d10 = Vector3.Distance(balle.position, playerAi[9].transform.position);

        // Possession is dropped only when all ten are beyond 5 units. For example, distances of
        // 5.2, 7, 30 and so on for every member clear it, while a single member at 4.9 keeps it.
        if (d1 > 5f && d2 > 5f && d3 > 5f && d4 > 5f && d5 > 5f && d6 > 5f && d7 > 5f && d8 > 5f && d9 > 5f && d10 > 5f)
        {
            hastheball = false; 
        }
        // Runs every frame without possession, re-sending each agent to its defense point. This
        // replaces any attack destinations attaquer set earlier in the same frame.
        if (hastheball == false)
        {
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

    /// <summary>
    /// Handles taking the ball, carrying it, shooting and attack positioning. Members are tested in
    /// index order, and a hit both sets hastheball and moves the ball, so each later member's
    /// distance is measured to the ball as already moved.
    /// </summary>
    void attaquer()
    {
        // dd1 to dd10 are the ten player distances, kept for the final all-far test.
        float dd1 = Vector3.Distance(balle.position, playerAi[0].transform.position);
        
        // Measured before any of the ball moves below, so the shot test uses the ball's position
        // from the start of this step.
        float goalDistance = Vector3.Distance(balle.position, goalA.position);
        
           
        // A member under 5 units takes the ball. The ball keeps its own height and gets the
        // member's x and z plus 1.5 units along the member's facing. For example, a member at (10,
        // 0, 20) facing world +z with the ball at height 0.5 puts the ball at (10, 0.5, 21.5).
        if (dd1 < 5f)
        {
            hastheball = true;
            // Setting the position directly leaves the Rigidbody velocity unchanged, so a pass
            // velocity written earlier this frame still applies after the ball is placed.
            balle.transform.position = new Vector3(0,balle.transform.position.y,0) + new Vector3(playerAi[0].transform.position.x, 0f, playerAi[0].transform.position.z) + playerAi[0].transform.forward * 1.5f;
        }
        float dd2 = Vector3.Distance(balle.position, playerAi[1].transform.position);
        // Same rule for the next member. If both are close, the ball ends in front of the later
        // one in index order, provided the moved ball is still within 5 units of it.
        if (dd2 < 5f)
        {
            hastheball = true;
            balle.transform.position = new Vector3(0, balle.transform.position.y, 0) + new Vector3(playerAi[1].transform.position.x, 0f, playerAi[1].transform.position.z) + playerAi[1].transform.forward * 1.5f;
        }
        float dd3 = Vector3.Distance(balle.position, playerAi[2].transform.position);
        if (dd3 < 5f)
        {
            hastheball = true;
            balle.transform.position = new Vector3(0, balle.transform.position.y, 0) + new Vector3(playerAi[2].transform.position.x, 0f, playerAi[2].transform.position.z) + playerAi[2].transform.forward * 1.5f;
        }
        float dd4 = Vector3.Distance(balle.position, playerAi[3].transform.position);
        if (dd4 < 5f)
        {
            hastheball = true;
            balle.transform.position = new Vector3(0, balle.transform.position.y, 0) + new Vector3(playerAi[3].transform.position.x, 0f, playerAi[3].transform.position.z) + playerAi[3].transform.forward * 1.5f;
        }
        float dd5 = Vector3.Distance(balle.position, playerAi[4].transform.position);
        if (dd5 < 5f)
        {
            hastheball = true;
            balle.transform.position = new Vector3(0, balle.transform.position.y, 0) + new Vector3(playerAi[4].transform.position.x, 0f, playerAi[4].transform.position.z) + playerAi[4].transform.forward * 1.5f;
        }
        float dd6 = Vector3.Distance(balle.position, playerAi[5].transform.position);
        if (dd6 < 5f)
        {
            hastheball = true;
            balle.transform.position = new Vector3(0, balle.transform.position.y, 0) + new Vector3(playerAi[5].transform.position.x, 0f, playerAi[5].transform.position.z) + playerAi[5].transform.forward * 1.5f;
        }
        float dd7 = Vector3.Distance(balle.position, playerAi[6].transform.position);
        if (dd7 < 5f)
        {
            hastheball = true;
            balle.transform.position = new Vector3(0, balle.transform.position.y, 0) + new Vector3(playerAi[6].transform.position.x, 0f, playerAi[6].transform.position.z) + playerAi[6].transform.forward * 1.5f;
        }
        float dd8 = Vector3.Distance(balle.position, playerAi[7].transform.position);
        if (dd8 < 5f)
        {
            hastheball = true;
            balle.transform.position = new Vector3(0, balle.transform.position.y, 0) + new Vector3(playerAi[7].transform.position.x, 0f, playerAi[7].transform.position.z) + playerAi[7].transform.forward * 1.5f;
        }
        float dd9 = Vector3.Distance(balle.position, playerAi[8].transform.position);
        if (dd9 < 5f)
        {
            hastheball = true;
            balle.transform.position = new Vector3(0, balle.transform.position.y, 0) + new Vector3(playerAi[8].transform.position.x, 0f, playerAi[8].transform.position.z) + playerAi[8].transform.forward * 1.5f;
        }
        float dd10 = Vector3.Distance(balle.position, playerAi[9].transform.position);
        // As the last member tested, a hit here decides where the ball sits for the rest of this
        // frame, including for the shot below and for defendre.
        if (dd10 < 5f)
        {
            hastheball = true;
            balle.transform.position = new Vector3(0, balle.transform.position.y, 0) + new Vector3(playerAi[9].transform.position.x, 0f, playerAi[9].transform.position.z) + playerAi[9].transform.forward * 1.5f;
        }
        //shot
        if (hastheball == true)
        {
            // Shoots only while holding and with the ball under 50 units from goalA. A new random
            // shot is drawn on every frame these hold, and it replaces any pass velocity set
            // earlier this frame.
            if (goalDistance < 50f)
            {

                // Integer Random.Range excludes its upper bound, so a runs from -15 to 14
                // sideways, b from 0 to 9 upward and c from 30 to 69 forward, all in local axes.
                int a = UnityEngine.Random.Range(-15, 15);
                int b = UnityEngine.Random.Range(0, 10);
                int c = UnityEngine.Random.Range(30, 70);
                // The chain ends on the ball's own Rigidbody, because GetComponent on a component
                // searches that component's GameObject; it needs BallBehavior on the ball.
                // TransformDirection rotates (a, b, c) by this object's rotation, not the
                // carrier's, and ignores scale. For example, with this object facing world +x, (0,
                // 5, 50) becomes (50, 5, 0).
                balle.GetComponent<Rigidbody>().GetComponent<BallBehavior>().GetComponent<Rigidbody>().velocity = transform.TransformDirection(a, b, c);
            }
        }
        
        // While holding, every agent is sent to its attaq point each frame. defendre, which runs
        // next, replaces these if it finds all ten beyond 5 units.
        if (hastheball)
        {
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
        else if (dd1 > 5f && dd2 > 5f && dd3 > 5f && dd4 > 5f && dd5 > 5f && dd6 > 5f && dd7 > 5f && dd8 > 5f && dd9 > 5f && dd10 > 5f)
        {
            hastheball = false; 
        }

    }

   
    /// <summary>
    /// Pass checks from playerAi[0]. If a first-group reference is under 15 units and playerAi[1]
    /// is under 40, the ball goes toward playerAi[1]. If a second-group reference is under 15 and
    /// playerAi[2] is under 40, it goes toward playerAi[2].
    /// </summary>
    void passAIplayer1()
    {
       // pass en attaque 
        float d1 = Vector3.Distance(playerAi[0].transform.position, player1.position);
        // d2, d4, d6 and d24 all measure playerAi[0] to playerAi[1], and d8, d10 and d12 all
        // measure playerAi[0] to playerAi[2]. Each pairs with the 15-unit reference test just
        // above it.
        float d2 = Vector3.Distance(playerAi[0].transform.position, playerAi[1].transform.position);

        float d3 = Vector3.Distance(playerAi[0].transform.position, player8.position);
        float d4 = Vector3.Distance(playerAi[0].transform.position, playerAi[1].transform.position);

        float d5 = Vector3.Distance(playerAi[0].transform.position, player9.position);
        float d6 = Vector3.Distance(playerAi[0].transform.position, playerAi[1].transform.position);

        float d23 = Vector3.Distance(playerAi[0].transform.position, player10.position);
        float d24 = Vector3.Distance(playerAi[0].transform.position, playerAi[1].transform.position);

        float d7 = Vector3.Distance(playerAi[0].transform.position, player2.position);
        float d8 = Vector3.Distance(playerAi[0].transform.position, playerAi[2].transform.position);

        float d9 = Vector3.Distance(playerAi[0].transform.position, player3.position);
        float d10 = Vector3.Distance(playerAi[0].transform.position, playerAi[2].transform.position);

        float d11 = Vector3.Distance(playerAi[0].transform.position, player4.position);
        float d12 = Vector3.Distance(playerAi[0].transform.position, playerAi[2].transform.position);
        // pass en défense 
        float fwd = playerAi[1].transform.position.x - balle.transform.position.x;
        // fwd and fwd1 are the x and z offsets from the ball to playerAi[1]. Height is left out,
        // so the pass is flat.
        float fwd1 = playerAi[1].transform.position.z - balle.transform.position.z;
        
        // fwd2 and fwd3 are the x and z offsets from the ball to playerAi[2], used by the second
        // group.
        float fwd2 = playerAi[2].transform.position.x - balle.transform.position.x;
        float fwd3 = playerAi[2].transform.position.z - balle.transform.position.z;
        

        // Velocity is 2.5 times the horizontal offset to the receiver, so speed grows with
        // distance. A receiver 20 units away gets a pass of 50 units per second, which, with
        // nothing slowing the ball, covers the gap in 0.4 seconds.
        if (d1 < 15f && d2 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        // Each if is independent and rewrites the same velocity. When several hold, the last one
        // in this method wins, so a second-group match overrides a first-group one.
        if (d3 < 15f && d4 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d5 < 15f && d6 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d23 < 15f && d24 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        // The second group aims at playerAi[2]. The condition has the same shape, with player2,
        // player3 or player4 as the reference under 15 units.
        if (d7 < 15f && d8 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd2 * 2.5f, 0, fwd3 * 2.5f);
        }
        if (d9 < 15f && d10 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd2 * 2.5f, 0, fwd3 * 2.5f);
        }
        if (d11 < 15f && d12 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd2 * 2.5f, 0, fwd3 * 2.5f);
        }
    }


 
    /// <summary>
    /// Pass checks from playerAi[1]. First-group matches send the ball toward playerAi[0], and
    /// second-group matches send it toward playerAi[3].
    /// </summary>
    void passAIplayer2()
    {

        // pass en attaque 
        float d1 = Vector3.Distance(playerAi[1].transform.position, player1.position);
        // d2, d4, d6 and d24 all measure playerAi[1] to playerAi[0], and d8, d10 and d12 measure
        // playerAi[1] to playerAi[3].
        float d2 = Vector3.Distance(playerAi[1].transform.position, playerAi[0].transform.position);

        float d3 = Vector3.Distance(playerAi[1].transform.position, player8.position);
        float d4 = Vector3.Distance(playerAi[1].transform.position, playerAi[0].transform.position);

        float d5 = Vector3.Distance(playerAi[1].transform.position, player9.position);
        float d6 = Vector3.Distance(playerAi[1].transform.position, playerAi[0].transform.position);

        float d23 = Vector3.Distance(playerAi[1].transform.position, player10.position);
        float d24 = Vector3.Distance(playerAi[1].transform.position, playerAi[0].transform.position);

        float d7 = Vector3.Distance(playerAi[1].transform.position, player2.position);
        float d8 = Vector3.Distance(playerAi[1].transform.position, playerAi[3].transform.position);

        float d9 = Vector3.Distance(playerAi[1].transform.position, player3.position);
        float d10 = Vector3.Distance(playerAi[1].transform.position, playerAi[3].transform.position);

        float d11 = Vector3.Distance(playerAi[1].transform.position, player4.position);
        float d12 = Vector3.Distance(playerAi[1].transform.position, playerAi[3].transform.position);
        // pass en défense 
        float fwd = playerAi[0].transform.position.x - balle.transform.position.x;
        float fwd1 = playerAi[0].transform.position.z - balle.transform.position.z;
       

        // fwd4 and fwd5 are the horizontal offsets from the ball to playerAi[3].
        float fwd4 = playerAi[3].transform.position.x - balle.transform.position.x;
        float fwd5 = playerAi[3].transform.position.z - balle.transform.position.z;

        if (d1 < 15f && d2 < 40f && hastheball == true)
        {
            // Both components are multiplied by 2.5, so the pass travels along the offset: for
            // example an offset of (4, 0, 4) gives a velocity of (10, 0, 10).
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        // This method runs after passAIplayer1, so a pass chosen here replaces one chosen there in
        // the same frame.
        if (d3 < 15f && d4 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d5 < 15f && d6 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d23 < 15f && d24 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        // Second group toward playerAi[3]. For example, ball at (0, 0, 0) and playerAi[3] at (-8,
        // 0, 2) gives a velocity of (-20, 0, 5).
        if (d7 < 15f && d8 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd4 * 2.5f, 0, fwd5 * 2.5f);
        }
        if (d9 < 15f && d10 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd4 * 2.5f, 0, fwd5 * 2.5f);
        }
        if (d11 < 15f && d12 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd4 * 2.5f, 0, fwd5 * 2.5f);
        }

    }
    /// <summary>
    /// Pass checks from playerAi[2]. First-group matches send the ball toward playerAi[0], and
    /// second-group matches send it toward playerAi[3].
    /// </summary>
    void passAIplayer3()
    {

        // pass en attaque 
        float d1 = Vector3.Distance(playerAi[2].transform.position, player1.position);
        // d2, d4, d6 and d24 measure playerAi[2] to playerAi[0], and d8, d10 and d12 measure
        // playerAi[2] to playerAi[3].
        float d2 = Vector3.Distance(playerAi[2].transform.position, playerAi[0].transform.position);

        float d3 = Vector3.Distance(playerAi[2].transform.position, player8.position);
        float d4 = Vector3.Distance(playerAi[2].transform.position, playerAi[0].transform.position);

        float d5 = Vector3.Distance(playerAi[2].transform.position, player9.position);
        float d6 = Vector3.Distance(playerAi[2].transform.position, playerAi[0].transform.position);

        float d23 = Vector3.Distance(playerAi[2].transform.position, player10.position);
        float d24 = Vector3.Distance(playerAi[2].transform.position, playerAi[0].transform.position);

        float d7 = Vector3.Distance(playerAi[2].transform.position, player2.position);
        float d8 = Vector3.Distance(playerAi[2].transform.position, playerAi[3].transform.position);

        float d9 = Vector3.Distance(playerAi[2].transform.position, player3.position);
        float d10 = Vector3.Distance(playerAi[2].transform.position, playerAi[3].transform.position);

        float d11 = Vector3.Distance(playerAi[2].transform.position, player4.position);
        float d12 = Vector3.Distance(playerAi[2].transform.position, playerAi[3].transform.position);
        // pass en défense 
        float fwd = playerAi[0].transform.position.x - balle.transform.position.x;
        float fwd1 = playerAi[0].transform.position.z - balle.transform.position.z;


        // fwd4 and fwd5 are the horizontal offsets from the ball to playerAi[3].
        float fwd4 = playerAi[3].transform.position.x - balle.transform.position.x;
        float fwd5 = playerAi[3].transform.position.z - balle.transform.position.z;

        // For example, a receiver offset (3, 0, -6) from the ball gets a velocity of (7.5, 0,
        // -15).
        if (d1 < 15f && d2 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d3 < 15f && d4 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d5 < 15f && d6 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d23 < 15f && d24 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        // From here on the target is playerAi[3], and these tests override the first group when
        // both match.
        if (d7 < 15f && d8 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd4 * 2.5f, 0, fwd5 * 2.5f);
        }
        if (d9 < 15f && d10 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd4 * 2.5f, 0, fwd5 * 2.5f);
        }
        if (d11 < 15f && d12 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd4 * 2.5f, 0, fwd5 * 2.5f);
        }
    }
    /// <summary>
    /// Pass checks from playerAi[3]. First-group matches send the ball toward playerAi[0], and
    /// second-group matches send it toward playerAi[4].
    /// </summary>
    void passAIplayer4()
    {

        // pass en attaque 
        float d1 = Vector3.Distance(playerAi[3].transform.position, player1.position);
        float d2 = Vector3.Distance(playerAi[3].transform.position, playerAi[0].transform.position);

        float d3 = Vector3.Distance(playerAi[3].transform.position, player8.position);
        float d4 = Vector3.Distance(playerAi[3].transform.position, playerAi[0].transform.position);

        float d5 = Vector3.Distance(playerAi[3].transform.position, player9.position);
        float d6 = Vector3.Distance(playerAi[3].transform.position, playerAi[0].transform.position);

        float d23 = Vector3.Distance(playerAi[3].transform.position, player10.position);
        float d24 = Vector3.Distance(playerAi[3].transform.position, playerAi[0].transform.position);

        float d7 = Vector3.Distance(playerAi[3].transform.position, player2.position);
        // d8, d10 and d12 measure playerAi[3] to playerAi[4]; d2, d4, d6 and d24 measure it to
        // playerAi[0].
        float d8 = Vector3.Distance(playerAi[3].transform.position, playerAi[4].transform.position);

        float d9 = Vector3.Distance(playerAi[3].transform.position, player3.position);
        float d10 = Vector3.Distance(playerAi[3].transform.position, playerAi[4].transform.position);

        float d11 = Vector3.Distance(playerAi[3].transform.position, player4.position);
        float d12 = Vector3.Distance(playerAi[3].transform.position, playerAi[4].transform.position);
       

        // pass en défense 
        float fwd = playerAi[0].transform.position.x - balle.transform.position.x;
        float fwd1 = playerAi[0].transform.position.z - balle.transform.position.z;
        
        // fwd2 and fwd3 are the horizontal offsets from the ball to playerAi[4].
        float fwd2 = playerAi[4].transform.position.x - balle.transform.position.x;
        float fwd3 = playerAi[4].transform.position.z - balle.transform.position.z;

        if (d1 < 15f && d2 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 *2.5f);
        }
        if (d3 < 15f && d4 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d5 < 15f && d6 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d23 < 15f && d24 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        // Second group toward playerAi[4]; a match here overrides any first-group match above.
        if (d7 < 15f && d8 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new  Vector3(fwd2 * 2.5f, 0, fwd3 * 2.5f); 
                
        }
        if (d9 < 15f && d10 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd2 * 2.5f, 0, fwd3 * 2.5f);
        }
        if (d11 < 15f && d12 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd2 * 2.5f, 0, fwd3 * 2.5f);
        }
    }

    /// <summary>
    /// Pass checks from playerAi[4]. First-group matches send the ball toward playerAi[0], and
    /// second-group matches send it toward playerAi[3].
    /// </summary>
    void passAIplayer5()
    {

        // pass en attaque 
        float d1 = Vector3.Distance(playerAi[4].transform.position, player1.position);
        // d2, d4, d6 and d24 measure playerAi[4] to playerAi[0], and d8, d10 and d12 measure
        // playerAi[4] to playerAi[3].
        float d2 = Vector3.Distance(playerAi[4].transform.position, playerAi[0].transform.position);

        float d3 = Vector3.Distance(playerAi[4].transform.position, player8.position);
        float d4 = Vector3.Distance(playerAi[4].transform.position, playerAi[0].transform.position);

        float d5 = Vector3.Distance(playerAi[4].transform.position, player9.position);
        float d6 = Vector3.Distance(playerAi[4].transform.position, playerAi[0].transform.position);

        float d23 = Vector3.Distance(playerAi[4].transform.position, player10.position);
        float d24 = Vector3.Distance(playerAi[4].transform.position, playerAi[0].transform.position);

        float d7 = Vector3.Distance(playerAi[4].transform.position, player2.position);
        float d8 = Vector3.Distance(playerAi[4].transform.position, playerAi[3].transform.position);

        float d9 = Vector3.Distance(playerAi[4].transform.position, player3.position);
        float d10 = Vector3.Distance(playerAi[4].transform.position, playerAi[3].transform.position);

        float d11 = Vector3.Distance(playerAi[4].transform.position, player4.position);
        float d12 = Vector3.Distance(playerAi[4].transform.position, playerAi[3].transform.position);
       
        // pass en défense 
        float fwd = playerAi[0].transform.position.x - balle.transform.position.x;
        float fwd1 = playerAi[0].transform.position.z - balle.transform.position.z;
       

        // fwd5 and fwd6 hold the horizontal offsets from the ball to playerAi[3].
        float fwd5 = playerAi[3].transform.position.x - balle.transform.position.x;
        float fwd6 = playerAi[3].transform.position.z - balle.transform.position.z;

        if (d1 < 15f && d2 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d3 < 15f && d4 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d5 < 15f && d6 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d23 < 15f && d24 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }

        // Second group toward playerAi[3]; a match here overrides any first-group match above.
        if (d7 < 15f && d8 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd5 * 2.5f, 0, fwd6 * 2.5f);
        }
        if (d9 < 15f && d10 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd5 * 2.5f, 0, fwd6 * 2.5f);
        }
        if (d11 < 15f && d12 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd5 * 2.5f, 0, fwd6 * 2.5f);
        }
    }
    /// <summary>
    /// Pass checks from playerAi[5]. First-group matches send the ball toward playerAi[0], and
    /// second-group matches send it toward playerAi[2].
    /// </summary>
    void passAIplayer6()
    {

        // pass en attaque 
        float d1 = Vector3.Distance(playerAi[5].transform.position, player1.position);
        // d2, d4, d6 and d24 measure playerAi[5] to playerAi[0], and d8, d10 and d12 measure
        // playerAi[5] to playerAi[2].
        float d2 = Vector3.Distance(playerAi[5].transform.position, playerAi[0].transform.position);

        float d3 = Vector3.Distance(playerAi[5].transform.position, player8.position);
        float d4 = Vector3.Distance(playerAi[5].transform.position, playerAi[0].transform.position);

        float d5 = Vector3.Distance(playerAi[5].transform.position, player9.position);
        float d6 = Vector3.Distance(playerAi[5].transform.position, playerAi[0].transform.position);

        float d23 = Vector3.Distance(playerAi[5].transform.position, player10.position);
        float d24 = Vector3.Distance(playerAi[5].transform.position, playerAi[0].transform.position);

        float d7 = Vector3.Distance(playerAi[5].transform.position, player2.position);
        float d8 = Vector3.Distance(playerAi[5].transform.position, playerAi[2].transform.position);

        float d9 = Vector3.Distance(playerAi[5].transform.position, player3.position);
        float d10 = Vector3.Distance(playerAi[5].transform.position, playerAi[2].transform.position);

        float d11 = Vector3.Distance(playerAi[5].transform.position, player4.position);
        float d12 = Vector3.Distance(playerAi[5].transform.position, playerAi[2].transform.position);

      
        float fwd = playerAi[0].transform.position.x - balle.transform.position.x;
        float fwd1 = playerAi[0].transform.position.z - balle.transform.position.z;
       
        // fwd4 and fwd5 are the horizontal offsets from the ball to playerAi[2].
        float fwd4 = playerAi[2].transform.position.x - balle.transform.position.x;
        float fwd5 = playerAi[2].transform.position.z - balle.transform.position.z;

        if (d1 < 15f && d2 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d3 < 15f && d4 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d5 < 15f && d6 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        // Only the player10 case here also plays the AudioSource on this object, which therefore
        // needs one. The sound restarts on every frame the condition holds.
        if (d23 < 15f && d24 < 40f && hastheball == true)
        {
           
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
            GetComponent<AudioSource>().Play();
        }
        // Second group toward playerAi[2]; a match here overrides any first-group match above.
        if (d7 < 15f && d8 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd4*2.5f, 0, fwd5 * 2.5f);
        }
        if (d9 < 15f && d10 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd4 * 2.5f, 0, fwd5 * 2.5f);
        }
        if (d11 < 15f && d12 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd4 * 2.5f, 0, fwd5 * 2.5f);
        }

    }
    /// <summary>
    /// Pass checks from playerAi[6]. First-group matches send the ball toward playerAi[0], and
    /// second-group matches send it toward playerAi[3].
    /// </summary>
    void passAIplayer7()
    {

        // pass en attaque 
        float d1 = Vector3.Distance(playerAi[6].transform.position, player1.position);
        // d2, d4, d6 and d24 measure playerAi[6] to playerAi[0], and d8, d10 and d12 measure
        // playerAi[6] to playerAi[3].
        float d2 = Vector3.Distance(playerAi[6].transform.position, playerAi[0].transform.position);

        float d3 = Vector3.Distance(playerAi[6].transform.position, player8.position);
        float d4 = Vector3.Distance(playerAi[6].transform.position, playerAi[0].transform.position);

        float d5 = Vector3.Distance(playerAi[6].transform.position, player9.position);
        float d6 = Vector3.Distance(playerAi[6].transform.position, playerAi[0].transform.position);

        float d23 = Vector3.Distance(playerAi[6].transform.position, player10.position);
        float d24 = Vector3.Distance(playerAi[6].transform.position, playerAi[0].transform.position);

        float d7 = Vector3.Distance(playerAi[6].transform.position, player2.position);
        float d8 = Vector3.Distance(playerAi[6].transform.position, playerAi[3].transform.position);

        float d9 = Vector3.Distance(playerAi[6].transform.position, player3.position);
        float d10 = Vector3.Distance(playerAi[6].transform.position, playerAi[3].transform.position);

        float d11 = Vector3.Distance(playerAi[6].transform.position, player4.position);
        float d12 = Vector3.Distance(playerAi[6].transform.position, playerAi[3].transform.position);

        
        float fwd = playerAi[0].transform.position.x - balle.transform.position.x;
        float fwd1 = playerAi[0].transform.position.z - balle.transform.position.z;
       
        // fwd6 and fwd7 are the horizontal offsets from the ball to playerAi[3].
        float fwd6 = playerAi[3].transform.position.x - balle.transform.position.x;
        float fwd7 = playerAi[3].transform.position.z - balle.transform.position.z;

        if (d1 < 15f && d2 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d3 < 15f && d4 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d5 < 15f && d6 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d23 < 15f && d24 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d7 < 15f && d8 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd6 * 2.5f, 0, fwd7 * 2.5f);
        }
        if (d9 < 15f && d10 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd6 * 2.5f, 0, fwd7 * 2.5f);
        }
        if (d11 < 15f && d12 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd6 * 2.5f, 0, fwd7 * 2.5f);
        }
    }

    /// <summary>
    /// Pass checks from playerAi[7]. First-group matches send the ball toward playerAi[0], and
    /// second-group matches send it toward playerAi[1].
    /// </summary>
    void passAIplayer8()
    {

        // pass en attaque 
        float d1 = Vector3.Distance(playerAi[7].transform.position, player1.position);
        // d2, d4, d6 and d24 measure playerAi[7] to playerAi[0], and d8, d10 and d12 measure
        // playerAi[7] to playerAi[1].
        float d2 = Vector3.Distance(playerAi[7].transform.position, playerAi[0].transform.position);

        float d3 = Vector3.Distance(playerAi[7].transform.position, player8.position);
        float d4 = Vector3.Distance(playerAi[7].transform.position, playerAi[0].transform.position);

        float d5 = Vector3.Distance(playerAi[7].transform.position, player9.position);
        float d6 = Vector3.Distance(playerAi[7].transform.position, playerAi[0].transform.position);

        float d23 = Vector3.Distance(playerAi[7].transform.position, player10.position);
        float d24 = Vector3.Distance(playerAi[7].transform.position, playerAi[0].transform.position);

        float d7 = Vector3.Distance(playerAi[7].transform.position, player2.position);
        float d8 = Vector3.Distance(playerAi[7].transform.position, playerAi[1].transform.position);

        float d9 = Vector3.Distance(playerAi[7].transform.position, player3.position);
        float d10 = Vector3.Distance(playerAi[7].transform.position, playerAi[1].transform.position);

        float d11 = Vector3.Distance(playerAi[7].transform.position, player4.position);
        float d12 = Vector3.Distance(playerAi[7].transform.position, playerAi[1].transform.position);
        // pass en défense 
        float fwd = playerAi[0].transform.position.x - balle.transform.position.x;
        float fwd1 = playerAi[0].transform.position.z - balle.transform.position.z;
        

        // fwd9 and fwd10 are the horizontal offsets from the ball to playerAi[1].
        float fwd9 = playerAi[1].transform.position.x - balle.transform.position.x;
        float fwd10 = playerAi[1].transform.position.z - balle.transform.position.z;

        if (d1 < 15f && d2 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d3 < 15f && d4 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d5 < 15f && d6 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d23 < 15f && d24 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        // Second group toward playerAi[1]; a match here overrides any first-group match above.
        if (d7 < 15f && d8 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd9 * 2.5f, 0, fwd10 * 2.5f);
        }
        if (d9 < 15f && d10 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd9 * 2.5f, 0, fwd10 * 2.5f);
        }
        if (d11 < 15f && d12 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd9 * 2.5f, 0, fwd10 * 2.5f);
        }
    }
    /// <summary>
    /// Pass checks from playerAi[8]. First-group matches send the ball toward playerAi[0], and
    /// second-group matches send it toward playerAi[3].
    /// </summary>
    void passAIplayer9()
    {

        // pass en attaque 
        float d1 = Vector3.Distance(playerAi[8].transform.position, player1.position);
        // d2, d4, d6 and d24 measure playerAi[8] to playerAi[0], and d8, d10 and d12 measure
        // playerAi[8] to playerAi[3].
        float d2 = Vector3.Distance(playerAi[8].transform.position, playerAi[0].transform.position);

        float d3 = Vector3.Distance(playerAi[8].transform.position, player8.position);
        float d4 = Vector3.Distance(playerAi[8].transform.position, playerAi[0].transform.position);

        float d5 = Vector3.Distance(playerAi[8].transform.position, player9.position);
        float d6 = Vector3.Distance(playerAi[8].transform.position, playerAi[0].transform.position);

        float d23 = Vector3.Distance(playerAi[8].transform.position, player10.position);
        float d24 = Vector3.Distance(playerAi[8].transform.position, playerAi[0].transform.position);

        float d7 = Vector3.Distance(playerAi[8].transform.position, player2.position);
        float d8 = Vector3.Distance(playerAi[8].transform.position, playerAi[3].transform.position);

        float d9 = Vector3.Distance(playerAi[8].transform.position, player3.position);
        float d10 = Vector3.Distance(playerAi[8].transform.position, playerAi[3].transform.position);

        float d11 = Vector3.Distance(playerAi[8].transform.position, player4.position);
        float d12 = Vector3.Distance(playerAi[8].transform.position, playerAi[3].transform.position);
        

        // pass en défense 
        float fwd = playerAi[0].transform.position.x - balle.transform.position.x;
        float fwd1 = playerAi[0].transform.position.z - balle.transform.position.z;
       
        // fwd8 and fwd9 are the horizontal offsets from the ball to playerAi[3].
        float fwd8 = playerAi[3].transform.position.x - balle.transform.position.x;
        float fwd9 = playerAi[3].transform.position.z - balle.transform.position.z;

        if (d1 < 15f && d2 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d3 < 15f && d4 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d5 < 15f && d6 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d23 < 15f && d24 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d7 < 15f && d8 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd8 * 2.5f, 0, fwd9 * 2.5f);
        }
        if (d9 < 15f && d10 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd8 * 2.5f, 0, fwd9 * 2.5f);
        }
        if (d11 < 15f && d12 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd8 * 2.5f, 0, fwd9 * 2.5f);
        }
    }
    /// <summary>
    /// Pass checks from playerAi[9]. First-group matches send the ball toward playerAi[0], and
    /// second-group matches send it toward playerAi[3]. This runs last in passplayerAI, so its pick
    /// beats every other member's pick that frame, though a shot in attaquer can still replace it.
    /// </summary>
    void passAIplayer10()
    {

        // pass en attaque 
        float d1 = Vector3.Distance(playerAi[9].transform.position, player1.position);
        // d2, d4, d6 and d24 measure playerAi[9] to playerAi[0], and d8, d10 and d12 measure
        // playerAi[9] to playerAi[3].
        float d2 = Vector3.Distance(playerAi[9].transform.position, playerAi[0].transform.position);

        float d3 = Vector3.Distance(playerAi[9].transform.position, player8.position);
        float d4 = Vector3.Distance(playerAi[9].transform.position, playerAi[0].transform.position);

        float d5 = Vector3.Distance(playerAi[9].transform.position, player9.position);
        float d6 = Vector3.Distance(playerAi[9].transform.position, playerAi[0].transform.position);

        float d23 = Vector3.Distance(playerAi[9].transform.position, player10.position);
        float d24 = Vector3.Distance(playerAi[9].transform.position, playerAi[0].transform.position);

        float d7 = Vector3.Distance(playerAi[9].transform.position, player2.position);
        float d8 = Vector3.Distance(playerAi[9].transform.position, playerAi[3].transform.position);

        float d9 = Vector3.Distance(playerAi[9].transform.position, player3.position);
        float d10 = Vector3.Distance(playerAi[9].transform.position, playerAi[3].transform.position);

        float d11 = Vector3.Distance(playerAi[9].transform.position, player4.position);
        float d12 = Vector3.Distance(playerAi[9].transform.position, playerAi[3].transform.position);
       
        // pass en défense 
        float fwd = playerAi[0].transform.position.x - balle.transform.position.x;
        float fwd1 = playerAi[0].transform.position.z - balle.transform.position.z;
       
        // fwd10 and fwd11 are the horizontal offsets from the ball to playerAi[3].
        float fwd10 = playerAi[3].transform.position.x - balle.transform.position.x;
        float fwd11 = playerAi[3].transform.position.z - balle.transform.position.z;

        if (d1 < 15f && d2 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d3 < 15f && d4 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d5 < 15f && d6 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d23 < 15f && d24 < 40f && hastheball == true)
        {

            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd * 2.5f, 0, fwd1 * 2.5f);
        }
        if (d7 < 15f && d8 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd10 * 2.5f, 0, fwd11 * 2.5f);
        }
        if (d9 < 15f && d10 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd10 * 2.5f, 0, fwd11 * 2.5f);
        }
        // Last pass test of the frame: if it matches, its velocity is the one the ball carries
        // into attaquer.
        if (d11 < 15f && d12 < 40f && hastheball == true)
        {
            balle.GetComponent<Rigidbody>().velocity = new Vector3(fwd10 * 2.5f, 0, fwd11 * 2.5f);
        }
    }

}

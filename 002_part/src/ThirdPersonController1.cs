/*
 * Drives one soccer player of a ten-player team and, through the playerA array, also moves and
 * flags its teammates. Each frame Update plays an animation, applies gravity and moves the
 * CharacterController along moveDirection at moveSpeed. Those two values come from camera-relative
 * input in UpdateSmoothedMovementDirection, which is called on whichever teammate is near or
 * nearest the ball. Update also starts the misajour coroutine, which after five seconds runs the
 * defend and attack NavMesh orders, the per-player possession checks and the nearest-player chase,
 * in that order. Ball ownership lives in BallBehavior.myOwner: a collision claims it, and kick or
 * pass launch the ball and clear it, while the hastheball flag only tracks whether a player is
 * within 8 units of the ball.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// AddComponentMenu lists the script under Third Person Player, and RequireComponent makes Unity
/// add a CharacterController with it, which Update fetches and moves every frame.
/// </summary>
[AddComponentMenu("Third Person Player/Third Person Controller")]
[RequireComponent(typeof(CharacterController))]
public class ThirdPersonController1 : MonoBehaviour {
    /// <summary>
    /// Overwritten in Awake by the object tagged SoccerBall, so an inspector value does not survive
    /// into play.
    /// </summary>
    public Transform soccerBall;
    /// <summary>
    /// Passed as the receiver by every playerN method when Fire2 is pressed.
    /// </summary>
    public Transform targetGoal; // position of the goal where the soccer ball should be kicked to
    /// <summary>
    /// Multiplier for full input during the first trotAfterSeconds of movement. It also sets the
    /// snap threshold (90%, so 22.5 at default) and the walk-timer reset threshold (30%, so 7.5) in
    /// UpdateSmoothedMovementDirection.
    /// </summary>
    public float walkSpeed = 25.0f;
    /// <summary>
    /// Replaces walkSpeed as the multiplier once movement has lasted past trotAfterSeconds. At the
    /// defaults it is the lower of the two, so full input settles at 10 instead of 25.
    /// </summary>
    public float trotSpeed = 10.0f;
    public float distance;
    /// <summary>
    /// Local z speed given to the ball by kick.
    /// </summary>
    public int kickSpeed;
	/// <summary>
	/// target1 to target10 are the attack destinations used by attaquer, matched to agent1 to
	/// agent10 in order. Only the calling instance's targets are read.
	/// </summary>
	public Transform target1, target2, target3, target4, target5, target6, target7, target8, target9, target10;
	/// <summary>
	/// target11 to target20 are the defensive destinations used by defendre, again matched to
	/// agent1 to agent10 in order.
	/// </summary>
	public Transform target11, target12, target13, target14, target15, target16, target17, target18, target19, target20;
	/// <summary>
	/// Read in Awake to decide whether the player starts heading along its own forward. misajour
	/// later sets it to 1.
	/// </summary>
	public int avancer =0;
	/// <summary>
	/// Current scalar speed along moveDirection, also written from outside. playerN sets it to 0
	/// when the ball is far, recupererballeplayerN sets it to 8, and
	/// UpdateSmoothedMovementDirection lerps it toward the input target.
	/// </summary>
	public float moveSpeed =3;
	public bool attaquerTeamA = false;
	/// <summary>
	/// Each agent field is read on playerA[i]'s component, not on this one: agent1 on playerA[0],
	/// agent2 on playerA[1], and so on. Each player object must have its own matching field
	/// assigned.
	/// </summary>
	public UnityEngine.AI.NavMeshAgent agent1, agent2, agent3, agent4, agent5, agent6, agent7, agent8, agent9, agent10;
	/// <summary>
	/// Holds the last contact normal from OnControllerColliderHit as a boxed Vector3.
	/// </summary>
	public object wallJumpContactNormal;
	public bool control=false;
	/// <summary>
	/// Local z speed for pass, before pass halves the whole velocity.
	/// </summary>
	public int passSpeed = 18;
	/// <summary>
	/// Boxed bool, rewritten on every UpdateSmoothedMovementDirection call from whether the
	/// vertical axis is below -0.2.
	/// </summary>
	public object movingBack;
	/// <summary>
	/// Units per second squared subtracted from verticalSpeed while airborne.
	/// </summary>
	public float gravity = 20.0f;
	/// <summary>
	/// Multiplied by Time.deltaTime to give the Lerp factor toward target speed. At 10 and 0.02 s
	/// per frame, each frame closes 20% of the gap.
	/// </summary>
	public float speedSmoothing = 10.0f;
    /// <summary>
    /// Degrees per second for the gradual turn. playerN sets it to 0 when the ball is more than 8
    /// away and back to 500 when within 8.
    /// </summary>
    public float rotateSpeed = 500.0f;
    /// <summary>
    /// Seconds of continuous movement, with moveSpeed staying at or above 30% of walkSpeed, before
    /// trotSpeed replaces walkSpeed.
    /// </summary>
    public float trotAfterSeconds = 3.0f;
	/// <summary>
	/// Distance flag set by playerN: true within 8 units of the ball, false beyond. It is separate
	/// from playerHasTheBall, which checks BallBehavior.myOwner.
	/// </summary>
	public bool hastheball = false;
	/// <summary>
	/// Team roster. The methods index 0 to 9 directly, so it needs at least ten entries, each
	/// carrying this component.
	/// </summary>
	public Transform[] playerA;

	void Start()
	{
	}

	 /// <summary>
	 /// Kickoff: five seconds after Awake it sets the ball's velocity to (40, 0, 100) world units
	 /// per second, replacing whatever velocity it had. Every instance starts one, so each writes
	 /// the same value.
	 /// </summary>
	 IEnumerator demarer()
     {
        yield return new WaitForSeconds(5);
        soccerBall.GetComponent<Rigidbody> ().velocity = new Vector3 (40, 0, 100);
     }
     
	/// <summary>
	/// Accumulates while grounded and restarts at 0 whenever the moving state flips.
	/// </summary>
	private float lockCameraTimer = 0.0f;

    /// <summary>
    /// Normalized travel and facing direction. It only changes when there is input, so the last
    /// heading is kept while standing still. It starts at zero unless Awake sets it.
    /// </summary>
    private Vector3 moveDirection = Vector3.zero;
    /// <summary>
    /// Vertical velocity from ApplyGravity, added to the horizontal movement in Update.
    /// </summary>
    private float verticalSpeed = 0.0f;
    private float moveSpeedAI = 0.0f;

    /// <summary>
    /// Result of the last controller.Move. IsGrounded reads it, so grounding always reflects the
    /// previous move.
    /// </summary>
    private CollisionFlags collisionFlags;

    private bool isMoving = false;
    /// <summary>
    /// Time.time when the current stretch of movement began. It is reset while moveSpeed stays
    /// below 30% of walkSpeed.
    /// </summary>
    private float walkTimeStart = 0.0f;

    private Animation anim;


    /// <summary>
    /// When false, Update clears the input axes and ApplyGravity leaves verticalSpeed unchanged.
    /// </summary>
    private bool isControllable = true;

    /// <summary>
    /// Awake runs before the first Update, so the kickoff coroutine is running and soccerBall is
    /// found before misajour first uses it.
    /// </summary>
    void Awake()
    {
		StartCoroutine (demarer ());
		
      // avancer still has its inspector value here. If it is 1, the player starts heading along
      // its own forward; otherwise moveDirection stays zero until input arrives.
      if(avancer==1){
	moveDirection = transform.TransformDirection(Vector3.forward);
		}
        // Update calls anim.Play every frame, so this GameObject needs an Animation component with
        // tacle and walk clips.
        anim = GetComponent<Animation>();
		// FindWithTag returns null when no object has the tag, and reading .transform then throws,
		// so a SoccerBall-tagged object must exist.
		soccerBall = GameObject.FindWithTag ("SoccerBall").transform;
    }       
    /// <summary>
    /// Turns the shared Vertical and Horizontal axes into moveDirection and moveSpeed, relative to
    /// the main camera. This instance's Update does not call it. playerN and recupererballeplayerN
    /// call it on whichever teammate holds or is nearest the ball, so that teammate is the one
    /// steered.
    /// </summary>
    void UpdateSmoothedMovementDirection()
    {
        // Camera.main requires a camera tagged MainCamera.
        Transform cameraTransform = Camera.main.transform;
        bool grounded = IsGrounded();

        // Forward vector relative to the camera along the x-z plane
        Vector3 forward = cameraTransform.TransformDirection(Vector3.forward);
        // Dropping y and renormalizing keeps movement flat even when the camera looks down. The
        // right vector below is this forward rotated 90 degrees about y: forward (0, 0, 1) gives
        // right (1, 0, 0).
        forward.y = 0;
        forward = forward.normalized;

        // Right vector relative to the camera
        // Always orthogonal to the forward vector
        Vector3 right = new Vector3(forward.z, 0, -forward.x);

        float v = Input.GetAxis("Vertical");
        float h = Input.GetAxis("Horizontal");
		

		// A dead zone of 0.2 applies for backward, so a slight pull back does not count.
		if (v < -0.2f){
			movingBack = true;
		}else{
			movingBack = false;
		}

        bool wasMoving = isMoving;
        // Either axis beyond 0.1 counts as moving. wasMoving lets the timer below detect the
        // transition.
        isMoving = Mathf.Abs(h) > 0.1f || Mathf.Abs(v) > 0.1f;

        // Target direction relative to the camera
        Vector3 targetDirection = h * right + v * forward;

        // Grounded controls
        if (grounded)
        {
            // Lock camera for short period when transitioning moving & standing still
            lockCameraTimer += Time.deltaTime;
            if (isMoving != wasMoving)
                lockCameraTimer = 0.0f;

            // We store speed and direction seperately,
            // so that when the character stands still we still have a valid forward direction
            // moveDirection is always normalized, and we only update it if there is user input.
            if (targetDirection != Vector3.zero)
            {
                // If we are really slow, just snap to the target direction
                if (moveSpeed < walkSpeed * 0.9f && grounded)
                {
                    // At the default walkSpeed the snap applies below 22.5, which includes the 8
                    // set by recupererballeplayerN. The grounded test repeats what the enclosing
                    // block already ensures.
                    moveDirection = targetDirection.normalized;
                }
                // Otherwise smoothly turn towards it
                else
                {
                    // RotateTowards turns at most rotateSpeed degrees per second, converted to
                    // radians. At 500 and 0.02 s that is 10 degrees, about 0.175 rad, per frame.
                    // With rotateSpeed 0 the direction does not turn at all. The 1000 magnitude
                    // delta lets the length change freely, hence the normalize after.
                    moveDirection = Vector3.RotateTowards(moveDirection, targetDirection, rotateSpeed * Mathf.Deg2Rad * Time.deltaTime, 1000);

                    moveDirection = moveDirection.normalized;
                }
            }

            // Smooth the speed based on the current target direction
            float curSmooth = speedSmoothing * Time.deltaTime;

            // Choose target speed
            //* We want to support analog input but make sure you cant walk faster diagonally than just forward or sideways
            float targetSpeed = Mathf.Min(targetDirection.magnitude, 1.0f);
 

            // Right and forward are unit and orthogonal, so targetDirection has length sqrt(h² +
            // v²); full diagonal input gives 1.414, clamped to 1 above. Trot is chosen once more
            // than trotAfterSeconds have passed since walkTimeStart. For example, walkTimeStart 10
            // and Time.time 13.5 give 13.5 - 3 = 10.5 > 10, so trotSpeed is used.
            if ((Time.time - trotAfterSeconds) > walkTimeStart)
            {
                targetSpeed *= trotSpeed;
            }
            else
            {
                targetSpeed *= walkSpeed;
            }

            // Lerp clamps its factor to [0, 1]. Example: moveSpeed 8, full-input walk target 25
            // and curSmooth 0.2 give 8 + 0.2 * 17 = 11.4. If the result falls below 7.5 at
            // default, walkTimeStart restarts, and the next movement walks again.
            moveSpeed = Mathf.Lerp(moveSpeed, targetSpeed, curSmooth);

			// Reset walk time start when we slow down
			if (moveSpeed < walkSpeed * 0.3f)
				walkTimeStart = Time.time;
        }
    }

    /// <summary>
    /// Runs once per Update, before the move. On the ground vertical speed resets to 0. In the air
    /// it grows downward by gravity times deltaTime, 20 * 0.02 = 0.4 per frame at the defaults.
    /// Grounding comes from the previous Move.
    /// </summary>
    void ApplyGravity()
    {
        if (isControllable)
        {
            if (IsGrounded())
                verticalSpeed = 0.0f;
            else
                verticalSpeed -= gravity * Time.deltaTime;
        }
    }

	/// <summary>
	/// Public entry that forwards to kick, with the same ownership requirement.
	/// </summary>
	public void tir()
	{
		kick();
	}

	 /// <summary>
	 /// Gives chase only to playerA[0], and only when it is strictly closer to the ball than each
	 /// of the nine others. Because the comparisons are strict, a tie for closest selects nobody in
	 /// any of the ten variants. The winner gets moveSpeed 8 and one steering step. If that step
	 /// runs grounded, the Lerp moves 8 toward the input target at once. With no input, 8 drops to
	 /// 6.4, below 7.5, which also restarts the walk timer.
	 /// </summary>
	 public void recupererballeplayer1(){
		// Distances are measured between transform positions.
		float dist1 = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float dist2 = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float dist3 = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dist4 = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float dist5 = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float dist6 = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float dist7 = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float dist8 = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float dist9 = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float dist10 = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);
		if(dist1 < dist2 && dist1 < dist3 && dist1 < dist4 && dist1 < dist5 && dist1 < dist6 && dist1 < dist7 &&dist1 < dist8 && dist1 < dist9 && dist1 < dist10){
				playerA[0].GetComponent<ThirdPersonController1>().moveSpeed = 8;
				playerA[0].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
		}
	}
	 /// <summary>
	 /// Same test for playerA[1]. Each of the ten variants recomputes all ten distances.
	 /// </summary>
	 public void recupererballeplayer2(){
		float dist1 = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float dist2 = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float dist3 = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dist4 = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float dist5 = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float dist6 = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float dist7 = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float dist8 = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float dist9 = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float dist10 = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);
		if(dist2 < dist1 && dist2 < dist3 && dist2 < dist4 && dist2 < dist5 && dist2 < dist6 && dist2 < dist7 &&dist2 < dist8 && dist2 < dist9 && dist2 < dist10){
				playerA[1].GetComponent<ThirdPersonController1>().moveSpeed = 8;
				playerA[1].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
		}
	}
	 /// <summary>
	 /// Same test for playerA[2].
	 /// </summary>
	 public void recupererballeplayer3(){
		float dist1 = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float dist2 = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float dist3 = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dist4 = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float dist5 = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float dist6 = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float dist7 = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float dist8 = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float dist9 = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float dist10 = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);
		if(dist3 < dist1 && dist3 < dist2 && dist3 < dist4 && dist3 < dist5 && dist3 < dist6 && dist3 < dist7 &&dist3 < dist8 && dist3 < dist9 && dist3 < dist10){
				playerA[2].GetComponent<ThirdPersonController1>().moveSpeed = 8;
				playerA[2].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
		}
	}
	/// <summary>
	/// Same test for playerA[3].
	/// </summary>
	public void recupererballeplayer4(){
		float dist1 = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float dist2 = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float dist3 = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dist4 = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float dist5 = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float dist6 = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float dist7 = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float dist8 = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float dist9 = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float dist10 = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);
		if(dist4 < dist1 && dist4 < dist2 && dist4 < dist3 && dist4 < dist5 && dist4 < dist6 && dist4 < dist7 &&dist4 < dist8 && dist4 < dist9 && dist4 < dist10){
				playerA[3].GetComponent<ThirdPersonController1>().moveSpeed = 8;
				playerA[3].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
		}
		
	}
	 /// <summary>
	 /// Same test for playerA[4].
	 /// </summary>
	 public void recupererballeplayer5(){
		float dist1 = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float dist2 = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float dist3 = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dist4 = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float dist5 = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float dist6 = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float dist7 = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float dist8 = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float dist9 = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float dist10 = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);
		if(dist5 < dist1 && dist5 < dist2 && dist5 < dist3 && dist5 < dist4 && dist5 < dist6 && dist5 < dist7 &&dist5 < dist8 && dist5 < dist9 && dist5 < dist10){
				playerA[4].GetComponent<ThirdPersonController1>().moveSpeed = 8;
				playerA[4].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
		}
	}
	/// <summary>
	/// Same test for playerA[5].
	/// </summary>
	public void recupererballeplayer6(){
		float dist1 = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float dist2 = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float dist3 = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dist4 = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float dist5 = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float dist6 = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float dist7 = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float dist8 = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float dist9 = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float dist10 = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);
		if(dist6 < dist1 && dist6 < dist2 && dist6 < dist3 && dist6 < dist4 && dist6 < dist5 && dist6 < dist7 &&dist6 < dist8 && dist6 < dist9 && dist6 < dist10){
				playerA[5].GetComponent<ThirdPersonController1>().moveSpeed = 8;
				playerA[5].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
		}
	}
	 /// <summary>
	 /// Same test for playerA[6].
	 /// </summary>
	 public void recupererballeplayer7(){
		float dist1 = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float dist2 = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float dist3 = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dist4 = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float dist5 = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float dist6 = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float dist7 = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float dist8 = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float dist9 = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float dist10 = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);
		if(dist7 < dist1 && dist7 < dist2 && dist7 < dist3 && dist7 < dist4 && dist7 < dist5 && dist7 < dist6 &&dist7 < dist8 && dist7 < dist9 && dist7 < dist10){
				playerA[6].GetComponent<ThirdPersonController1>().moveSpeed = 8;
				playerA[6].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
		}
	}
	/// <summary>
	/// Same test for playerA[7].
	/// </summary>
	public void recupererballeplayer8(){
		float dist1 = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float dist2 = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float dist3 = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dist4 = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float dist5 = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float dist6 = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float dist7 = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float dist8 = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float dist9 = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float dist10 = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);
		if(dist8 < dist1 && dist8 < dist2 && dist8 < dist3 && dist8 < dist4 && dist8 < dist5 && dist8 < dist6 &&dist8 < dist7 && dist8 < dist9 && dist8 < dist10){
				playerA[7].GetComponent<ThirdPersonController1>().moveSpeed = 8;
				playerA[7].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
		}
	}
	 /// <summary>
	 /// Same test for playerA[8].
	 /// </summary>
	 public void recupererballeplayer9(){
		float dist1 = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float dist2 = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float dist3 = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dist4 = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float dist5 = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float dist6 = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float dist7 = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float dist8 = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float dist9 = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float dist10 = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);
		if(dist9 < dist1 && dist9 < dist2 && dist9 < dist3 && dist9 < dist4 && dist9 < dist5 && dist9 < dist6 &&dist9 < dist7 && dist9 < dist8 && dist9 < dist10){
			playerA[8].GetComponent<ThirdPersonController1>().moveSpeed = 8;
			playerA[8].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
		}
	}
	/// <summary>
	/// Last chase check, for playerA[9]. misajour runs all chase checks after every playerN call,
	/// so the 8 set here is not zeroed again in the same pass.
	/// </summary>
	public void recupererballeplayer10(){
		float dist1 = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float dist2 = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float dist3 = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dist4 = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float dist5 = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float dist6 = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float dist7 = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float dist8 = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float dist9 = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float dist10 = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);
		if(dist10 < dist1 && dist10 < dist2 && dist10 < dist3 && dist10 < dist4 && dist10 < dist5 && dist10 < dist6 &&dist10 < dist7 && dist10 < dist8 && dist10 < dist9){
				playerA[9].GetComponent<ThirdPersonController1>().moveSpeed = 8;
				playerA[9].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
		}
	}

    /// <summary>
    /// Possession check for playerA[0], run by misajour. Within 8 units it sets the flag and
    /// restores the turn rate. Beyond 8 it clears the flag and stops the player by zeroing
    /// moveSpeed and rotateSpeed. At exactly 8 neither branch runs, and the flag keeps its last
    /// value.
    /// </summary>
    public void player1()
    {
			float dist = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);

			if(dist < 8){
					playerA[0].GetComponent<ThirdPersonController1>().hastheball = true;
					playerA[0].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;
				}

			if(playerA[0].GetComponent<ThirdPersonController1>().hastheball == true){
				// kick and pass run on the calling instance, not on playerA[0], and act only if
				// the calling transform is BallBehavior.myOwner. Fire2 and Fire4 must be defined
				// in the Input Manager, and the sound needs an AudioSource on this GameObject.
				if (Input.GetAxis("Fire2") != 0)
				{
					GetComponent<AudioSource>().Play();
					pass(targetGoal);
				}
				if (Input.GetAxis("Fire4") != 0)
				{
					GetComponent<AudioSource>().Play();
					kick();
				}

				// Steers the holder with the shared input axes each time this check runs.
				playerA[0].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
			}

			// si la distance est plus grande que 8 le joueur n'a plus la balle
			if (dist > 8)
			{
				
				
				playerA[0].GetComponent<ThirdPersonController1>().hastheball = false;
				playerA[0].GetComponent<ThirdPersonController1>().moveSpeed = 0;
				playerA[0].GetComponent<ThirdPersonController1>().rotateSpeed = 0;
				
				
			}
			

        
			
			
    }

    /// <summary>
    /// Same possession rule for playerA[1], with the same 8-unit threshold on both sides.
    /// </summary>
    public void player2()
    {
			// distance entre le joueur et la balle
			float dist = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);

			
			if(dist < 8){
					playerA[1].GetComponent<ThirdPersonController1>().hastheball = true;
					playerA[1].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;
				}


			if(playerA[1].GetComponent<ThirdPersonController1>().hastheball == true){
				if (Input.GetAxis("Fire2") != 0)
				{
					GetComponent<AudioSource>().Play();
					pass(targetGoal);
				}	
				if (Input.GetAxis("Fire4") != 0)
				{
					GetComponent<AudioSource>().Play();
					kick();
				}
				
				playerA[1].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
			}

			// si la distance est plus grande que 8 le joueur n'a plus la balle
			if (dist > 8)
			{
				
				
				playerA[1].GetComponent<ThirdPersonController1>().hastheball = false;
				playerA[1].GetComponent<ThirdPersonController1>().moveSpeed = 0;
				playerA[1].GetComponent<ThirdPersonController1>().rotateSpeed = 0;
				
				
			}
			
			
			

        
			
			
    }

    /// <summary>
    /// Same possession rule for playerA[2].
    /// </summary>
    public void player3()
    {
			// distance entre le joueur et la balle
			float dist = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);

			
			if(dist < 8){
					playerA[2].GetComponent<ThirdPersonController1>().hastheball = true;
					playerA[2].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;
				}

			if(playerA[2].GetComponent<ThirdPersonController1>().hastheball == true){
				if (Input.GetAxis("Fire2") != 0)
				{
					GetComponent<AudioSource>().Play();
					pass(targetGoal);
				}
				if (Input.GetAxis("Fire4") != 0)
				{
					GetComponent<AudioSource>().Play();
					kick();
				}
				
				playerA[2].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
			}

			// si la distance est plus grande que 8 le joueur n'a plus la balle
			if (dist > 8)
			{
				
				
				playerA[2].GetComponent<ThirdPersonController1>().hastheball = false;
				playerA[2].GetComponent<ThirdPersonController1>().moveSpeed = 0;
				playerA[2].GetComponent<ThirdPersonController1>().rotateSpeed = 0;
				
				
			}
			

        
			
			
    }

    /// <summary>
    /// Same possession rule for playerA[3].
    /// </summary>
    public void player4()
    {
			// distance entre le joueur et la balle
			float dist = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);

			
			if(dist < 8){
					playerA[3].GetComponent<ThirdPersonController1>().hastheball = true;
					playerA[3].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;
				}

			if(playerA[3].GetComponent<ThirdPersonController1>().hastheball == true){
				if (Input.GetAxis("Fire2") != 0)
				{
					GetComponent<AudioSource>().Play();
					pass(targetGoal);
				}
				if (Input.GetAxis("Fire4") != 0)
				{
					GetComponent<AudioSource>().Play();
					kick();
				}
				
				playerA[3].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
			}

			// si la distance est plus grande que 8 le joueur n'a plus la balle
			if (dist > 8)
			{
				
				
				playerA[3].GetComponent<ThirdPersonController1>().hastheball = false;
				playerA[3].GetComponent<ThirdPersonController1>().moveSpeed = 0;
				playerA[3].GetComponent<ThirdPersonController1>().rotateSpeed = 0;
				
				
			}
			

        
			
			
    }

    /// <summary>
    /// Same rule for playerA[4], except that no sound plays on pass or kick, so this path needs no
    /// AudioSource.
    /// </summary>
    public void player5()
    {
			

			// distance entre le joueur et la balle
			float dist = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);

			
			if(dist < 8){
					playerA[4].GetComponent<ThirdPersonController1>().hastheball = true;
					playerA[4].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;
				}

			if(playerA[4].GetComponent<ThirdPersonController1>().hastheball == true){
				if (Input.GetAxis("Fire2") != 0)
					pass(targetGoal);
				if (Input.GetAxis("Fire4") != 0)
				kick();
				
				playerA[4].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
			}

			// si la distance est plus grande que 8 le joueur n'a plus la balle
			if (dist > 8)
			{
				playerA[4].GetComponent<ThirdPersonController1>().hastheball = false;
				playerA[4].GetComponent<ThirdPersonController1>().moveSpeed = 0;
				playerA[4].GetComponent<ThirdPersonController1>().rotateSpeed = 0;
			}
    }

    /// <summary>
    /// Same possession rule for playerA[5].
    /// </summary>
    public void player6()
    {
			// distance entre le joueur et la balle
			float dist = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);

			
			if(dist < 8){
					playerA[5].GetComponent<ThirdPersonController1>().hastheball = true;
					playerA[5].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;
				}

			if(playerA[5].GetComponent<ThirdPersonController1>().hastheball == true){
				if (Input.GetAxis("Fire2") != 0)
				{
					GetComponent<AudioSource>().Play();
					pass(targetGoal);
				}
				if (Input.GetAxis("Fire4") != 0)
				{
					GetComponent<AudioSource>().Play();
					kick();
				}
				
				playerA[5].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
			}

			// si la distance est plus grande que 8 le joueur n'a plus la balle
			if (dist > 8)
			{
				
				
				playerA[5].GetComponent<ThirdPersonController1>().hastheball = false;
				playerA[5].GetComponent<ThirdPersonController1>().moveSpeed = 0;
				playerA[5].GetComponent<ThirdPersonController1>().rotateSpeed = 0;
				
				
			}
			

        
			
			
    }

    /// <summary>
    /// Same possession rule for playerA[6].
    /// </summary>
    public void player7()
    {
			// distance entre le joueur et la balle
			float dist = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);

			
			if(dist < 8){
					playerA[6].GetComponent<ThirdPersonController1>().hastheball = true;
					playerA[6].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;
				}

			if(playerA[6].GetComponent<ThirdPersonController1>().hastheball == true){
				if (Input.GetAxis("Fire2") != 0)
				{
					GetComponent<AudioSource>().Play();
					pass(targetGoal);
				}
				if (Input.GetAxis("Fire4") != 0)
				{
					GetComponent<AudioSource>().Play();
					kick();
				}
				
				playerA[6].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
			}

			// si la distance est plus grande que 8 le joueur n'a plus la balle
			if (dist > 8)
			{
				
				
				playerA[6].GetComponent<ThirdPersonController1>().hastheball = false;
				playerA[6].GetComponent<ThirdPersonController1>().moveSpeed = 0;
				playerA[6].GetComponent<ThirdPersonController1>().rotateSpeed = 0;
				
				
			}
			

        
			
			
    }

    /// <summary>
    /// Same possession rule for playerA[7].
    /// </summary>
    public void player8()
    {
			// distance entre le joueur et la balle
			float dist = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);

			
			if(dist < 8){
					playerA[7].GetComponent<ThirdPersonController1>().hastheball = true;
					playerA[7].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;
				}
			

			if(playerA[7].GetComponent<ThirdPersonController1>().hastheball == true){
				if (Input.GetAxis("Fire2") != 0)
				{
					GetComponent<AudioSource>().Play();
					pass(targetGoal);
				}
				if (Input.GetAxis("Fire4") != 0)
				{
					GetComponent<AudioSource>().Play();
					kick();
				}
				
				playerA[7].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
			}

			// si la distance est plus grande que 8 le joueur n'a plus la balle
			if (dist > 8)
			{
				playerA[7].GetComponent<ThirdPersonController1>().hastheball = false;
				playerA[7].GetComponent<ThirdPersonController1>().moveSpeed = 0;
				playerA[7].GetComponent<ThirdPersonController1>().rotateSpeed = 0;
			}
    }

    /// <summary>
    /// Same possession rule for playerA[8].
    /// </summary>
    public void player9()
    {
			// distance entre le joueur et la balle
			float dist = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);

			
			if(dist < 8){
					playerA[8].GetComponent<ThirdPersonController1>().hastheball = true;
					playerA[8].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;
				}

			if(playerA[8].GetComponent<ThirdPersonController1>().hastheball == true){
				if (Input.GetAxis("Fire2") != 0)
				{
					GetComponent<AudioSource>().Play();
					pass(targetGoal);
				}
				if (Input.GetAxis("Fire4") != 0)
				{
					GetComponent<AudioSource>().Play();
					kick();
				}
				
				playerA[8].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
			}

			// si la distance est plus grande que 8 le joueur n'a plus la balle
			if (dist > 8)
			{
				
				
				playerA[8].GetComponent<ThirdPersonController1>().hastheball = false;
				playerA[8].GetComponent<ThirdPersonController1>().moveSpeed = 0;
				playerA[8].GetComponent<ThirdPersonController1>().rotateSpeed = 0;
				
				
			}
			
			
			

        
			
			
    }

    /// <summary>
    /// Same possession rule for playerA[9], the last one misajour runs before the chase checks.
    /// </summary>
    public void player10()
    {
			// distance entre le joueur et la balle
			float dist = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);

			
			if(dist < 8){
					playerA[9].GetComponent<ThirdPersonController1>().hastheball = true;
					playerA[9].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;
				}

			if(playerA[9].GetComponent<ThirdPersonController1>().hastheball == true){
				if (Input.GetAxis("Fire2") != 0)
				{
					GetComponent<AudioSource>().Play();
					pass(targetGoal);
				}
				if (Input.GetAxis("Fire4") != 0)
				{
					GetComponent<AudioSource>().Play();
					kick();
				}
				
				playerA[9].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
			}

			// si la distance est plus grande que 8 le joueur n'a plus la balle
			if (dist > 8)
			{
				
				
				playerA[9].GetComponent<ThirdPersonController1>().hastheball = false;
				playerA[9].GetComponent<ThirdPersonController1>().moveSpeed = 0;
				playerA[9].GetComponent<ThirdPersonController1>().rotateSpeed = 0;
				
				
			}
			

    }
    /// <summary>
    /// Sends teammates toward the attack targets at NavMesh speed 3.5. The BlueTeam object's
    /// aiplayer.hastheball and this instance's own hastheball gate the orders. playerA[0] moves
    /// only when neither has the ball. playerA[1] to playerA[9] move only when the blue side lacks
    /// the ball and this instance has it.
    /// </summary>
    public void attaquer()
    {
			// Needs an object tagged BlueTeam carrying aiplayer; if FindWithTag returns null, the
			// next line throws.
			GameObject TeamB = GameObject.FindWithTag("BlueTeam");

			if(TeamB.GetComponent<aiplayer>().hastheball == false && hastheball == false){
				playerA[0].GetComponent<ThirdPersonController1>().agent1.SetDestination(target1.position);
				playerA[0].GetComponent<ThirdPersonController1>().agent1.speed = 3.5f;
			}

			if(TeamB.GetComponent<aiplayer>().hastheball == false && hastheball == true){
				playerA[1].GetComponent<ThirdPersonController1>().agent2.SetDestination(target2.position);
				playerA[1].GetComponent<ThirdPersonController1>().agent2.speed = 3.5f;
			}

			if(TeamB.GetComponent<aiplayer>().hastheball == false && hastheball == true){
				playerA[2].GetComponent<ThirdPersonController1>().agent3.SetDestination(target3.position);
				playerA[2].GetComponent<ThirdPersonController1>().agent3.speed = 3.5f;
			}

			if(TeamB.GetComponent<aiplayer>().hastheball == false && hastheball == true){
				playerA[3].GetComponent<ThirdPersonController1>().agent4.SetDestination(target4.position);
				playerA[3].GetComponent<ThirdPersonController1>().agent4.speed = 3.5f;
			}

			if(TeamB.GetComponent<aiplayer>().hastheball == false && hastheball == true){
				playerA[4].GetComponent<ThirdPersonController1>().agent5.SetDestination(target5.position);
				playerA[4].GetComponent<ThirdPersonController1>().agent5.speed = 3.5f;
			}

			if(TeamB.GetComponent<aiplayer>().hastheball == false && hastheball == true){
				playerA[5].GetComponent<ThirdPersonController1>().agent6.SetDestination(target6.position);
				playerA[5].GetComponent<ThirdPersonController1>().agent6.speed = 3.5f;
			}

			if(TeamB.GetComponent<aiplayer>().hastheball == false && hastheball == true){
				playerA[6].GetComponent<ThirdPersonController1>().agent7.SetDestination(target7.position);
				playerA[6].GetComponent<ThirdPersonController1>().agent7.speed = 3.5f;
			}

			if(TeamB.GetComponent<aiplayer>().hastheball == false && hastheball == true){
				playerA[7].GetComponent<ThirdPersonController1>().agent8.SetDestination(target8.position);
				playerA[7].GetComponent<ThirdPersonController1>().agent8.speed = 3.5f;
			}

			if(TeamB.GetComponent<aiplayer>().hastheball == false && hastheball == true){
				playerA[8].GetComponent<ThirdPersonController1>().agent9.SetDestination(target9.position);
				playerA[8].GetComponent<ThirdPersonController1>().agent9.speed = 3.5f;
			}

			if(TeamB.GetComponent<aiplayer>().hastheball == false && hastheball == true){
				playerA[9].GetComponent<ThirdPersonController1>().agent10.SetDestination(target10.position);
				playerA[9].GetComponent<ThirdPersonController1>().agent10.speed = 3.5f;
				}
			


			// arreter certains joueur pendant les attaques
			if(playerA[0].GetComponent<ThirdPersonController1>().hastheball == true){
				// These stops run after the orders above, so any teammate whose hastheball is true
				// ends with agent speed 0, even if it was just given 3.5.
				playerA[0].GetComponent<ThirdPersonController1>().agent1.speed = 0;
			}
			if(playerA[1].GetComponent<ThirdPersonController1>().hastheball == true){
				playerA[1].GetComponent<ThirdPersonController1>().agent2.speed = 0;
			}
			if(playerA[2].GetComponent<ThirdPersonController1>().hastheball == true){
				playerA[2].GetComponent<ThirdPersonController1>().agent3.speed = 0;
			}
			if(playerA[3].GetComponent<ThirdPersonController1>().hastheball == true){
				playerA[3].GetComponent<ThirdPersonController1>().agent4.speed = 0;
			}
			if(playerA[4].GetComponent<ThirdPersonController1>().hastheball == true){
				playerA[4].GetComponent<ThirdPersonController1>().agent5.speed = 0;
			}
			if(playerA[5].GetComponent<ThirdPersonController1>().hastheball == true){
				playerA[5].GetComponent<ThirdPersonController1>().agent6.speed = 0;
			}
			if(playerA[6].GetComponent<ThirdPersonController1>().hastheball == true){
				playerA[6].GetComponent<ThirdPersonController1>().agent7.speed = 0;
			}
			if(playerA[7].GetComponent<ThirdPersonController1>().hastheball == true){
				playerA[7].GetComponent<ThirdPersonController1>().agent8.speed = 0;
			}
				if(playerA[8].GetComponent<ThirdPersonController1>().hastheball == true){
					playerA[8].GetComponent<ThirdPersonController1>().agent9.speed = 0;
				}
				if(playerA[9].GetComponent<ThirdPersonController1>().hastheball == true){
					playerA[9].GetComponent<ThirdPersonController1>().agent10.speed = 0;
				}
			
			
    }
		

	/// <summary>
	/// When the blue side has the ball and this instance does not, sends all ten teammates to
	/// target11 to target20 at the faster 9.5. Otherwise it issues no orders.
	/// </summary>
	public void defendre()
	{
			GameObject TeamB = GameObject.FindWithTag("BlueTeam");

			if(TeamB.GetComponent<aiplayer>().hastheball == true && hastheball == false){
					playerA[0].GetComponent<ThirdPersonController1>().agent1.SetDestination(target11.position);
					playerA[0].GetComponent<ThirdPersonController1>().agent1.speed = 9.5f;
					playerA[1].GetComponent<ThirdPersonController1>().agent2.SetDestination(target12.position);
					playerA[1].GetComponent<ThirdPersonController1>().agent2.speed = 9.5f;
					playerA[2].GetComponent<ThirdPersonController1>().agent3.SetDestination(target13.position);
					playerA[2].GetComponent<ThirdPersonController1>().agent3.speed = 9.5f;
					playerA[3].GetComponent<ThirdPersonController1>().agent4.SetDestination(target14.position);
					playerA[3].GetComponent<ThirdPersonController1>().agent4.speed = 9.5f;
					playerA[4].GetComponent<ThirdPersonController1>().agent5.SetDestination(target15.position);
					playerA[4].GetComponent<ThirdPersonController1>().agent5.speed = 9.5f;
					playerA[5].GetComponent<ThirdPersonController1>().agent6.SetDestination(target16.position);
					playerA[5].GetComponent<ThirdPersonController1>().agent6.speed = 9.5f;
					playerA[6].GetComponent<ThirdPersonController1>().agent7.SetDestination(target17.position);
					playerA[6].GetComponent<ThirdPersonController1>().agent7.speed = 9.5f;
					playerA[7].GetComponent<ThirdPersonController1>().agent8.SetDestination(target18.position);
					playerA[7].GetComponent<ThirdPersonController1>().agent8.speed = 9.5f;
					playerA[8].GetComponent<ThirdPersonController1>().agent9.SetDestination(target19.position);
					playerA[8].GetComponent<ThirdPersonController1>().agent9.speed = 9.5f;
					playerA[9].GetComponent<ThirdPersonController1>().agent10.SetDestination(target20.position);
					playerA[9].GetComponent<ThirdPersonController1>().agent10.speed = 9.5f;
				}
		}
	/// <summary>
	/// Waits five seconds, then runs one full team pass. Update starts a new one every frame, so
	/// after the first five seconds these calls run about once per frame, each five seconds after
	/// the frame that started it. Order matters: the possession checks zero far players' moveSpeed
	/// before the chase checks set the nearest one to 8.
	/// </summary>
	IEnumerator misajour(){
        yield return new WaitForSeconds(5);
		// Setting avancer makes the test below always pass. Awake has already read the field.
		avancer = 1;
		if(avancer == 1){
			// defendre and attaquer require opposite blue-side possession, so at most one of them
			// issues move orders in a pass. attaquer's stop step still runs either way.
			defendre();
			attaquer();
			player1();
			player2();
			player3();
			player4();
			player5();
			player6();
			player7();
			player8();
			player9();
			player10();
			recupererballeplayer1();
			recupererballeplayer2();
			recupererballeplayer3();
			recupererballeplayer4();
			recupererballeplayer5();
			recupererballeplayer6();
			recupererballeplayer7();
			recupererballeplayer8();
			recupererballeplayer9();
			recupererballeplayer10();
		}
	}


    /// <summary>
    /// Per-frame driver for this instance: animation, coroutine start, gravity and the
    /// CharacterController move. Steering input is not read here. It arrives through
    /// UpdateSmoothedMovementDirection when another method calls it.
    /// </summary>
    void Update()
    {
		if (Input.GetAxis("Fire3") != 0)
		anim.Play("tacle");

		else
		anim.Play("walk");
		GameObject bonshot= GameObject.Find("shoot");
		GameObject bonpass= GameObject.Find("pass");
		StartCoroutine (misajour ());

        if (!isControllable)
        {
			// ResetInputAxes zeroes all axes for the rest of the frame, so later GetAxis calls see
			// no input.
			Input.ResetInputAxes();
        }

        // Gravity is applied before the movement is built, so this frame's vertical speed is
        // included.
        ApplyGravity();

        // Example: moveDirection (0, 0, 1), moveSpeed 10, verticalSpeed -0.4 and deltaTime 0.02
        // give a step of (0, -0.008, 0.2).
        Vector3 movement = moveDirection * moveSpeed + new Vector3(0, verticalSpeed, 0);
        movement *= Time.deltaTime;

        CharacterController controller = GetComponent<CharacterController>();

		// Move returns the sides that collided. IsGrounded uses this on the next frame.
		collisionFlags = controller.Move(movement);    
		// Faces the travel direction. Because moveDirection is kept between inputs, the player
		// holds its heading while stopped.
		transform.rotation = Quaternion.LookRotation(moveDirection);

    }


    /// <summary>
    /// Called by the CharacterController during Move for each collider it touches.
    /// </summary>
    public void OnControllerColliderHit(ControllerColliderHit hit)
    {
        // Contacts made while moving upward are skipped, so only sideways or downward pushes
        // count.
        if (hit.moveDirection.y > 0.01f)
            return;

        wallJumpContactNormal = hit.normal;

        // Touching the ball claims it through BallBehavior.myOwner, even from another owner, since
        // the only check is that this transform is not already the owner. hit.rigidbody is null
        // for colliders without a Rigidbody, so those never match.
        if (hit.rigidbody == soccerBall.GetComponent<Rigidbody>() && !playerHasTheBall())
        {
            soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner = transform;
        }
    }
    
	/// <summary>
	/// The kick goes along this transform's local forward, not toward targetGoal.
	/// Random.Range with ints excludes the upper bound, so the lift
	/// is 0 to 19. For example, a lift of 5 and kickSpeed 30 give a local velocity of (0, 5, 30).
	/// </summary>
	public void kick()
	{

		int hauteur = Random.Range(0, 20);
       
        // kick the soccer ball
        if(soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner == transform)
        {
            // The velocity is replaced, not added to. The GetComponent chain leads back to the
            // ball's own Rigidbody, because all three components live on one GameObject.
            soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().GetComponent<Rigidbody>().velocity = transform.TransformDirection(new Vector3(0, hauteur,kickSpeed));
           // Clearing the owner ends possession, so playerHasTheBall turns false and the next
           // collision can claim the ball.
           soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner = null;
        }
          
	}

/// <summary>
/// Like kick, this launches along local forward with a lift of 0 to 14, and receiver is not
/// used. Nothing happens unless this transform owns the ball.
/// </summary>
public void pass(Transform receiver)
	{
		int hauteurP = Random.Range(0, 15);

        // give the soccer ball a momentum towards the receiver
		if(soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner == transform)
        {
                // The velocity is replaced in local space. A lift of 4 with passSpeed 18 becomes
                // local (0, 4, 18) before halving.
                soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().GetComponent<Rigidbody>().velocity = transform.TransformDirection(new Vector3(0, hauteurP, passSpeed));
                soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner = null;
			
			// This check reads the velocity just written. With passSpeed 18 its squared size is at
			// least 324, above 2, so the halving always applies there: (0, 4, 18) becomes (0, 2,
			// 9).
			if(soccerBall.GetComponent<Rigidbody>().velocity.sqrMagnitude >  2)
				soccerBall.GetComponent<Rigidbody>().velocity *= 0.5f;
        }
	}

    /// <summary>
    /// Bit test on the flags from the last Move. It is true only if that move hit something below.
    /// </summary>
    bool IsGrounded()
    {
        return (collisionFlags & CollisionFlags.CollidedBelow) != 0;
    }

    /// <summary>
    /// Ownership as recorded on the ball: set by collisions, cleared by kick or pass, and
    /// independent of the distance-based hastheball.
    /// </summary>
    public bool playerHasTheBall()
    {
		return soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner == transform;
    }

    /// <summary>
    /// Unity calls Reset when the component is added or reset in the editor. It tags the object
    /// Player.
    /// </summary>
    void Reset()
    {
        gameObject.tag = "Player";
    }
}

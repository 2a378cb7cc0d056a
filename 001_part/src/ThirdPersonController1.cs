/*
 * Runs one soccer player on a CharacterController and also drives the team listed in playerA. Each
 * frame, Update picks the tackle or walk animation, calls misajour, applies gravity, moves the
 * player by moveDirection times moveSpeed plus the vertical speed, and turns the player to face
 * moveDirection. Five seconds after the first misajour, avancer becomes 1 and misajour starts its
 * team steps each frame. It sends the members' NavMesh agents toward entrance or exit targets,
 * depending on whether the BlueTeam object's aiplayer holds the ball. It then updates each
 * member's hastheball flag by distance and lets the member nearest the ball steer from joystick
 * input. Ball ownership is stored in the ball's BallBehavior.myOwner, which collisions set and
 * which kick and pass clear.
 */
using System;using UnityEngine;using System.Collections;
/// <summary>
/// Speeds are in world units per second and rotateSpeed is in degrees per second. The trot branch
/// takes trotSpeed once the player has stayed above 30% of walkSpeed (7.5) for trotAfterSeconds.
/// kickSpeed becomes the forward part of a kick's local velocity, and passSpeed the forward part of
/// a pass's before halving.
/// </summary>
public class ThirdPersonController1 : MonoBehaviour{	public float walkSpeed = 25.0f;	public float trotSpeed = 10.0f;	public float moveSpeed = 3.0f;	public float passSpeed = 18.0f;	public float gravity = 20.0f;		public float speedSmoothing = 10.0f;	public float rotateSpeed = 500.0f;		public float trotAfterSeconds = 3.0f;		public Transform soccerBall;		public Transform targetGoal;		public float distance;		public int kickSpeed;
//entrance bot gameobject
	public Transform target1;
	public Transform target2;	
	public Transform target3;	
	public Transform target4;	
	public Transform target5;	
	public Transform target6;
	public Transform target7;	
	public Transform target8;	
	public Transform target9;	
	public Transform target10;
	//sortie bot gameobject
	public Transform target11;
	public Transform target12;	
	public Transform target13;	
	public Transform target14;	
	public Transform target15;	
	public Transform target16;
	public Transform target17;	
	public Transform target18;	
	public Transform target19;	
	public Transform target20;	

	/// <summary>
	/// Gate for all team logic in misajour, which runs only when this equals 1; the coroutine at
	/// sets it five seconds after misajour starts it. Awake also reads it, so a value of 1 set in
	/// the Inspector gives an initial forward heading.
	/// </summary>
	public int avancer;

   	/// <summary>
   	/// Normal of the last contact that was not made while moving upward, written in
   	/// OnControllerColliderHit.
   	/// </summary>
   	public Vector3 wallJumpContactNormal;

	/// <summary>
	/// lockCameraTimer counts grounded seconds since isMoving last changed. moveDirection is the
	/// unit heading used both for movement and for facing in Update. collisionFlags holds the
	/// result of the last controller.Move.
	/// </summary>
	private float lockCameraTimer = 0.0f;	private Vector3 moveDirection = Vector3.zero;	private float verticalSpeed = 0.0f;	private float moveSpeedAI = 0.0f;	private CollisionFlags collisionFlags;
	/// <summary>
	/// isControllable gates ApplyGravity: while false, verticalSpeed keeps its last value. isMoving
	/// records whether either input axis was past the 0.1 dead zone.
	/// </summary>
	private bool isControllable = true;	private bool isMoving = false;
	/// <summary>
	/// walkTimeStart is the last time the smoothed speed was under 30% of walkSpeed; the trot
	/// choice measures trotAfterSeconds from it.
	/// </summary>
	private float walkTimeStart = 0.0f;	private Animation anim;
	public bool attaquerTeamA;
	public bool control;
	/// <summary>
	/// Set each time UpdateSmoothedMovementDirection reads a vertical axis below -0.2.
	/// </summary>
	public bool movingBack;
	/// <summary>
	/// Possession flag written by the playerN methods of whichever instance runs them, not by this
	/// object's own collisions; attaquer and defendre read it on this and on each member.
	/// </summary>
	public bool hastheball;
	/// <summary>
	/// Each agentN is read only from the component on playerA[N-1], so agent1 must be set on
	/// playerA[0], agent2 on playerA[1], and so on.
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
	/// The team-wide methods index 0 to 9 directly, so this array needs at least ten entries, each
	/// carrying a ThirdPersonController1.
	/// </summary>
	public Transform[] playerA;
	
	/// <summary>
	/// demarer waits five seconds and then sets the ball's velocity to (40, 0, 100) in world space.
	/// The velocity is assigned, not added, so several instances starting it only repeat the same
	/// launch.
	/// </summary>
	CharacterController controller;	void Start() { }	IEnumerator demarer(){	yield return new WaitForSeconds(5);	soccerBall.GetComponent<Rigidbody>().velocity = new Vector3(40, 0, 100);}
	void Awake (){
		// Runs in Awake for every instance, so each player schedules the opening launch of the
		// ball.
		StartCoroutine(demarer());
		// Without this, moveDirection stays Vector3.zero until grounded input sets it.
		if (avancer == 1)
		{
			moveDirection = transform.TransformDirection(Vector3.forward);	}
		// Both components must sit on this GameObject; Update looks up the CharacterController
		// again into a local of the same name.
		anim = GetComponent<Animation>();		controller = GetComponent<CharacterController>();
		// Replaces any soccerBall set in the Inspector, so an object tagged SoccerBall must exist
		// when Awake runs, or this line throws.
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
	}
	/// <summary>
	/// GameObject.Find searches the whole scene by name, so this toggles the renderer of the first
	/// object named rootJoint, which need not belong to this player. Hiding also turns off gravity
	/// updates through isControllable.
	/// </summary>
	void HidePlayer(){		GameObject.Find("rootJoint").GetComponent<SkinnedMeshRenderer>().enabled = false;		isControllable = false;	}
	void ShowPlayer(){		GameObject.Find("rootJoint").GetComponent<SkinnedMeshRenderer>().enabled = true;		isControllable = true;	}
	/// <summary>
	/// Builds camera-relative axes. The camera's forward is flattened to the ground plane, and
	/// right is that vector turned 90 degrees about y: a forward of (0,0,1) gives a right of
	/// (1,0,0). The steps below only change heading and speed when grounded.
	/// </summary>
	void UpdateSmoothedMovementDirection (){		Transform cameraTransform = Camera.main.transform;		Vector3 forward = cameraTransform.TransformDirection(Vector3.forward);		forward.y = 0;		forward = forward.normalized;		Vector3 right = new Vector3(forward.z, 0, -forward.x);
		float v = CnControls.CnInputManager.GetAxis("Vertical");	
		float h = CnControls.CnInputManager.GetAxis("Horizontal");
		// The -0.2 threshold is stricter than the 0.1 dead zone used for isMoving, so a small
		// backward tilt moves the player without marking movingBack.
		if (v < -0.2f)
	    {
	        movingBack = true;	    }	    else
	    {
	        movingBack = false;		   }
		// wasMoving keeps the previous frame's state so that a start or stop can reset
		// lockCameraTimer below.
		bool wasMoving = isMoving;		isMoving = Mathf.Abs (h) > 0.1f || Mathf.Abs (v) > 0.1f;
    	// With both axes at 1, this vector has length about 1.41; targetSpeed later clamps it to
    	// 1, so diagonals are not faster.
    	Vector3 targetDirection = h * right + v * forward;
		// In the air, heading and speed keep their last values, so the player carries on in the
		// same direction.
		if (controller.isGrounded) {			lockCameraTimer += Time.deltaTime;			if (isMoving != wasMoving)				lockCameraTimer = 0.0f;
			// Below 90% of walkSpeed (22.5) the heading snaps straight to the input. Above it, the
			// heading turns at most rotateSpeed degrees per second: 500 at 60 frames per second is
			// about 8.3 degrees a frame. When the playerN methods have set rotateSpeed to 0, a
			// fast player cannot turn at all.
			if (targetDirection != Vector3.zero)
			{		if (moveSpeed < walkSpeed * 0.9f && controller.isGrounded)		{		moveDirection = targetDirection.normalized;		}		else		{		moveDirection = Vector3.RotateTowards(moveDirection, targetDirection, rotateSpeed * Mathf.Deg2Rad * Time.deltaTime, 1000);		moveDirection = moveDirection.normalized;		    }			}						float curSmooth = speedSmoothing * Time.deltaTime;
			// Stick deflection scales the speed: a half-tilted stick gives 0.5 before the walk or
			// trot factor.
			float targetSpeed = Mathf.Min(targetDirection.magnitude, 1.0f);
			// Exponential approach to the target. With speedSmoothing 10 at 60 frames per second,
			// t is about 0.167, so going from 0 toward 25 gives about 4.17 in the first frame. Any
			// extra call in the same frame moves it further again.
			if (Time.time - trotAfterSeconds > walkTimeStart) {				targetSpeed *= trotSpeed;			} else {				targetSpeed *= walkSpeed;			}			moveSpeed = Mathf.Lerp(moveSpeed, targetSpeed, curSmooth);
			// Falling under 7.5 (30% of 25) restarts the walk timer. ApplyGravity, which starts
			// here, resets vertical speed on the ground and otherwise adds gravity each second, so
			// after 0.5 s of falling with gravity 20 it reaches -10.
			if (moveSpeed < walkSpeed * 0.3f)				walkTimeStart = Time.time;		}	}	void ApplyGravity (){
		if (isControllable)
		{			if (controller.isGrounded) {				verticalSpeed = 0.0f;			}			else {				verticalSpeed -= gravity * Time.deltaTime;			}		}	}
	/// <summary>
	/// Forwards to kick, which only acts when this transform owns the ball.
	/// </summary>
	void tir()
	{			kick();
	}
	/// <summary>
	/// Finds whether playerA[0] is strictly the nearest of the ten to the ball. If two members tie
	/// for nearest, none of the ten recupererballeplayer methods picks anyone. The winner gets
	/// moveSpeed 8 and then steers from the shared input axes, so the joystick controls whichever
	/// member is closest.
	/// </summary>
	void recupererballeplayer1()
	{
		float ad = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float bd = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float cd = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dd = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float ed = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float fd = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float gd = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float hd = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float id = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float jd = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);

		if (ad < bd && ad < cd && ad < dd && ad < ed && ad < fd && ad < gd && ad < hd && ad < id && ad < jd)
		{
			playerA[0].GetComponent<ThirdPersonController1>().moveSpeed = 8;
			playerA[0].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
		}
	}	void recupererballeplayer2()
	{
		float ad = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float bd = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float cd = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dd = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float ed = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float fd = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float gd = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float hd = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float id = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float jd = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);

		if (bd < ad && bd < cd && bd < dd && bd < ed && bd < fd && bd < gd && bd < hd && bd < id && bd < jd)
		{
			playerA[1].GetComponent<ThirdPersonController1>().moveSpeed = 8;
			playerA[1].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();
		}
	}	void recupererballeplayer3()
	{
		float ad = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float bd = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float cd = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dd = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float ed = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float fd = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float gd = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float hd = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float id = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float jd = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);

		if (cd < ad && cd < bd && cd < dd && cd < ed && cd < fd && cd < gd && cd < hd && cd < id && cd < jd)
		{


			playerA[2].GetComponent<ThirdPersonController1>().moveSpeed = 8;
			playerA[2].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();

		}
	}	void recupererballeplayer4()
	{
		float ad = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float bd = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float cd = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dd = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float ed = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float fd = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float gd = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float hd = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float id = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float jd = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);

		if (dd < ad && dd < bd && dd < cd && dd < ed && dd < fd && dd < gd && dd < hd && dd < id && dd < jd)
		{


            playerA[3].GetComponent<ThirdPersonController1>().moveSpeed = 8;
            playerA[3].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();

		}
	}	void recupererballeplayer5()
	{
		float ad = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float bd = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float cd = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dd = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float ed = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float fd = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float gd = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float hd = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float id = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float jd = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);

		if (ed < ad && ed < bd && ed < cd && ed < dd && ed < fd && ed < gd && ed < hd && ed < id && ed < jd)
		{



			playerA[4].GetComponent<ThirdPersonController1>().moveSpeed = 8;
			playerA[4].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();

		}
	}	void recupererballeplayer6()
	{
		float ad = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float bd = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float cd = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dd = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float ed = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float fd = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float gd = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float hd = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float id = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float jd = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);

		if (fd < ad && fd < bd && fd < cd && fd < dd && fd < ed && fd < gd && fd < hd && fd < id && fd < jd)
		{


			playerA[5].GetComponent<ThirdPersonController1>().moveSpeed = 8;
			playerA[5].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();

		}
	}	void recupererballeplayer7()
	{
		float ad = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float bd = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float cd = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dd = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float ed = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float fd = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float gd = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float hd = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float id = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float jd = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);

		if (gd < ad && gd < bd && gd < cd && gd < dd && gd < ed && gd < fd && gd < hd && gd < id && gd < jd)
		{




			playerA[6].GetComponent<ThirdPersonController1>().moveSpeed = 8;
			playerA[6].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();

		}
	}
	void recupererballeplayer8()
	{
		float ad = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float bd = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float cd = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dd = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float ed = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float fd = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float gd = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float hd = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float id = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float jd = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);

		if (hd < ad && hd < bd && hd < cd && hd < dd && hd < ed && hd < fd && hd < gd && hd < id && hd < jd)
		{



			playerA[7].GetComponent<ThirdPersonController1>().moveSpeed = 8;
			playerA[7].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();

		}
		
	}
	void recupererballeplayer9()
	{
		float ad = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float bd = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float cd = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dd = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float ed = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float fd = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float gd = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float hd = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float id = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float jd = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);

		if (id < ad && id < bd && id < cd && id < dd && id < ed && id < fd && id < gd && id < hd && id < jd)
		{

			playerA[8].GetComponent<ThirdPersonController1>().moveSpeed = 8;
			playerA[8].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();

		}
	}
	void recupererballeplayer10()
	{
		float ad = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);
		float bd = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);
		float cd = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);
		float dd = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);
		float ed = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);
		float fd = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);
		float gd = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);
		float hd = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);
		float id = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);
		float jd = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);

		// The last of the ten tests: playerA[9] steers only when its distance is below each of the
		// other nine.
		if (jd < ad && jd < bd && jd < cd && jd < dd && jd < ed && jd < fd && jd < gd && jd < hd && jd < id)
		{
			playerA[9].GetComponent<ThirdPersonController1>().moveSpeed = 8;
			playerA[9].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();

		}
		
	}	void player1()
	{
		// Possession is decided by distance alone. It is gained under 8 units and lost over 8. At
		// exactly 8 the previous state is kept. Losing the ball also zeroes moveSpeed and
		// rotateSpeed; gaining it gives rotateSpeed back its 500. The pass and kick sounds and calls act on this component, not on
		// playerA[0], and they only take effect if this transform owns the ball.
		float distance = Vector3.Distance(playerA[0].transform.position, soccerBall.transform.position);		if (distance < 8)		{			playerA[0].GetComponent<ThirdPersonController1>().hastheball = true; playerA[0].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;		}				if (playerA[0].GetComponent<ThirdPersonController1>().hastheball)		{			if (CnControls.CnInputManager.GetAxis("Fire2") > 0.1)			{				GetComponent<AudioSource>().Play();				pass(targetGoal);			}			if (CnControls.CnInputManager.GetAxis("Fire4") > 0.1)			{				GetComponent<AudioSource>().Play();				kick();			}			playerA[0].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();		}				if (distance > 8){ playerA[0].GetComponent<ThirdPersonController1>().hastheball = false; playerA[0].GetComponent<ThirdPersonController1>().moveSpeed = 0; playerA[0].GetComponent<ThirdPersonController1>().rotateSpeed = 0; }
	}
	/// <summary>
	/// Same 8-unit possession rule, input handling and speed reset as player1, applied to
	/// playerA[1].
	/// </summary>
	void player2()
	{
		float distance = Vector3.Distance(playerA[1].transform.position, soccerBall.transform.position);		if (distance < 8)		{			playerA[1].GetComponent<ThirdPersonController1>().hastheball = true; playerA[1].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;		}				if (playerA[1].GetComponent<ThirdPersonController1>().hastheball)		{			if (CnControls.CnInputManager.GetAxis("Fire2") > 0.1)			{				GetComponent<AudioSource>().Play();				pass(targetGoal);			}			if (CnControls.CnInputManager.GetAxis("Fire4") > 0.1)			{				GetComponent<AudioSource>().Play();				kick();			}			playerA[1].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();		}				if (distance > 8) { playerA[1].GetComponent<ThirdPersonController1>().hastheball = false; playerA[1].GetComponent<ThirdPersonController1>().moveSpeed = 0; playerA[1].GetComponent<ThirdPersonController1>().rotateSpeed = 0; }
	}
	void player3()
	{
		float distance = Vector3.Distance(playerA[2].transform.position, soccerBall.transform.position);		if (distance < 8)		{			playerA[2].GetComponent<ThirdPersonController1>().hastheball = true; playerA[2].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;		}				if (playerA[2].GetComponent<ThirdPersonController1>().hastheball)		{			if (CnControls.CnInputManager.GetAxis("Fire2") > 0.1)			{				GetComponent<AudioSource>().Play();				pass(targetGoal);			}			if (CnControls.CnInputManager.GetAxis("Fire4") > 0.1)			{				GetComponent<AudioSource>().Play();				kick();			}			playerA[2].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();		}		if (distance > 8) { playerA[2].GetComponent<ThirdPersonController1>().hastheball = false; playerA[2].GetComponent<ThirdPersonController1>().moveSpeed = 0; playerA[2].GetComponent<ThirdPersonController1>().rotateSpeed = 0;}
	}
	void player4()
	{
		float distance = Vector3.Distance(playerA[3].transform.position, soccerBall.transform.position);		if (distance < 8)		{			playerA[3].GetComponent<ThirdPersonController1>().hastheball = true; playerA[3].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;		}				if (playerA[3].GetComponent<ThirdPersonController1>().hastheball)		{			if (CnControls.CnInputManager.GetAxis("Fire2") > 0.1)			{				GetComponent<AudioSource>().Play();				pass(targetGoal);			}			if (CnControls.CnInputManager.GetAxis("Fire4") > 0.1)			{				GetComponent<AudioSource>().Play();				kick();			}			playerA[3].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();		}		if (distance > 8) { playerA[3].GetComponent<ThirdPersonController1>().hastheball = false; playerA[3].GetComponent<ThirdPersonController1>().moveSpeed = 0; playerA[3].GetComponent<ThirdPersonController1>().rotateSpeed = 0;}
	}
	void player5()
	{
		// Unlike the other nine, this one starts the pass or kick without playing the AudioSource.
		float distance = Vector3.Distance(playerA[4].transform.position, soccerBall.transform.position);		if (distance < 8)		{			playerA[4].GetComponent<ThirdPersonController1>().hastheball = true; playerA[4].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;		}				if (playerA[4].GetComponent<ThirdPersonController1>().hastheball)		{			if (CnControls.CnInputManager.GetAxis("Fire2") > 0.1)			{				pass(targetGoal);			}			if (CnControls.CnInputManager.GetAxis("Fire4") > 0.1)			{				kick();			}			playerA[4].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();		}		if (distance > 8) { playerA[4].GetComponent<ThirdPersonController1>().hastheball = false; playerA[4].GetComponent<ThirdPersonController1>().moveSpeed = 0; playerA[4].GetComponent<ThirdPersonController1>().rotateSpeed = 0;}
	}
	void player6()
	{
		float distance = Vector3.Distance(playerA[5].transform.position, soccerBall.transform.position);		if (distance < 8)		{			playerA[5].GetComponent<ThirdPersonController1>().hastheball = true; playerA[5].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;		}				if (playerA[5].GetComponent<ThirdPersonController1>().hastheball)		{			if (CnControls.CnInputManager.GetAxis("Fire2") > 0.1)			{				GetComponent<AudioSource>().Play();				pass(targetGoal);			}			if (CnControls.CnInputManager.GetAxis("Fire4") > 0.1)			{				GetComponent<AudioSource>().Play();				kick();			}			playerA[5].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();		}		if (distance > 8) { playerA[5].GetComponent<ThirdPersonController1>().hastheball = false; playerA[5].GetComponent<ThirdPersonController1>().moveSpeed = 0; playerA[5].GetComponent<ThirdPersonController1>().rotateSpeed = 0; }
	}
	void player7()
	{
		float distance = Vector3.Distance(playerA[6].transform.position, soccerBall.transform.position);		if (distance < 8)		{			playerA[6].GetComponent<ThirdPersonController1>().hastheball = true; playerA[6].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;		}				if (playerA[6].GetComponent<ThirdPersonController1>().hastheball)		{			if (CnControls.CnInputManager.GetAxis("Fire2") > 0.1)			{				GetComponent<AudioSource>().Play();				pass(targetGoal);			}			if (CnControls.CnInputManager.GetAxis("Fire4") > 0.1)			{				GetComponent<AudioSource>().Play();				kick();			}			playerA[6].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();		}		if (distance > 8) { playerA[6].GetComponent<ThirdPersonController1>().hastheball = false; playerA[6].GetComponent<ThirdPersonController1>().moveSpeed = 0; playerA[6].GetComponent<ThirdPersonController1>().rotateSpeed = 0; }
	}
	void player8()
	{
		float distance = Vector3.Distance(playerA[7].transform.position, soccerBall.transform.position);		if (distance < 8)		{			playerA[7].GetComponent<ThirdPersonController1>().hastheball = true; playerA[7].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;		}				if (playerA[7].GetComponent<ThirdPersonController1>().hastheball)		{			if (CnControls.CnInputManager.GetAxis("Fire2") > 0.1)			{				GetComponent<AudioSource>().Play();				pass(targetGoal);			}			if (CnControls.CnInputManager.GetAxis("Fire4") > 0.1)			{				GetComponent<AudioSource>().Play();				kick();			}			playerA[7].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();		}		if (distance > 8) { playerA[7].GetComponent<ThirdPersonController1>().hastheball = false; playerA[7].GetComponent<ThirdPersonController1>().moveSpeed = 0; playerA[7].GetComponent<ThirdPersonController1>().rotateSpeed = 0; }
	}
	void player9()
	{
		float distance = Vector3.Distance(playerA[8].transform.position, soccerBall.transform.position);		if (distance < 8)		{			playerA[8].GetComponent<ThirdPersonController1>().hastheball = true; playerA[8].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;		}				if (playerA[8].GetComponent<ThirdPersonController1>().hastheball)		{			if (CnControls.CnInputManager.GetAxis("Fire2") > 0.1)			{				GetComponent<AudioSource>().Play();				pass(targetGoal);			}			if (CnControls.CnInputManager.GetAxis("Fire4") > 0.1)			{				GetComponent<AudioSource>().Play();				kick();			}			playerA[8].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();		}		if (distance > 8) { playerA[8].GetComponent<ThirdPersonController1>().hastheball = false; playerA[8].GetComponent<ThirdPersonController1>().moveSpeed = 0; playerA[8].GetComponent<ThirdPersonController1>().rotateSpeed = 0; }
	}
	void player10()
	{
		float distance = Vector3.Distance(playerA[9].transform.position, soccerBall.transform.position);		if (distance < 8)		{			playerA[9].GetComponent<ThirdPersonController1>().hastheball = true; playerA[9].GetComponent<ThirdPersonController1>().rotateSpeed = 500.0f;		}				if (playerA[9].GetComponent<ThirdPersonController1>().hastheball)		{			if (CnControls.CnInputManager.GetAxis("Fire2") > 0.1)			{				GetComponent<AudioSource>().Play();				pass(targetGoal);			}			if (CnControls.CnInputManager.GetAxis("Fire4") > 0.1)			{				GetComponent<AudioSource>().Play();				kick();			}			playerA[9].GetComponent<ThirdPersonController1>().UpdateSmoothedMovementDirection();		}		if (distance > 8) { playerA[9].GetComponent<ThirdPersonController1>().hastheball = false; playerA[9].GetComponent<ThirdPersonController1>().moveSpeed = 0; playerA[9].GetComponent<ThirdPersonController1>().rotateSpeed = 0; }
	}
	/// <summary>
	/// Neither side holding the ball sends only playerA[0] toward target1. The other nine move to
	/// their entrance targets only while this object's hastheball is true and BlueTeam's is false.
	/// A speed of 3.5 is set in each case.
	/// </summary>
	void attaquer()
	{
		
		// Looked up every frame; an object tagged BlueTeam with an aiplayer component must exist,
		// or the property access throws.
		GameObject TeamB = GameObject.FindWithTag("BlueTeam");
		if (TeamB.GetComponent<aiplayer>().hastheball == false && this.hastheball == false)
		{
			
			playerA[0].GetComponent<ThirdPersonController1>().agent1.SetDestination(target1.position);
			playerA[0].GetComponent<ThirdPersonController1>().agent1.speed = 3.5f;
		}		if (TeamB.GetComponent<aiplayer>().hastheball == false && this.hastheball == true)
		{
			
			playerA[1].GetComponent<ThirdPersonController1>().agent2.SetDestination(target2.position);
			playerA[1].GetComponent<ThirdPersonController1>().agent2.speed = 3.5f;
		}		if (TeamB.GetComponent<aiplayer>().hastheball == false && this.hastheball == true)
		{
			
			playerA[2].GetComponent<ThirdPersonController1>().agent3.SetDestination(target3.position);
			playerA[2].GetComponent<ThirdPersonController1>().agent3.speed = 3.5f;
		}		if (TeamB.GetComponent<aiplayer>().hastheball == false && this.hastheball == true)
		{
			
			playerA[3].GetComponent<ThirdPersonController1>().agent4.SetDestination(target4.position);
			playerA[3].GetComponent<ThirdPersonController1>().agent4.speed = 3.5f;
		}		if (TeamB.GetComponent<aiplayer>().hastheball == false && this.hastheball == true)
		{
			
			playerA[4].GetComponent<ThirdPersonController1>().agent5.SetDestination(target5.position);
			playerA[4].GetComponent<ThirdPersonController1>().agent5.speed = 3.5f;
		}		if (TeamB.GetComponent<aiplayer>().hastheball == false && this.hastheball == true)
		{

			playerA[5].GetComponent<ThirdPersonController1>().agent6.SetDestination(target6.position);
			playerA[5].GetComponent<ThirdPersonController1>().agent6.speed = 3.5f;

		}		if (TeamB.GetComponent<aiplayer>().hastheball == false && this.hastheball == true)
		{

			playerA[6].GetComponent<ThirdPersonController1>().agent7.SetDestination(target7.position);
			playerA[6].GetComponent<ThirdPersonController1>().agent7.speed = 3.5f;

		}
		if (TeamB.GetComponent<aiplayer>().hastheball == false && this.hastheball == true)
		{

			playerA[7].GetComponent<ThirdPersonController1>().agent8.SetDestination(target8.position);
			playerA[7].GetComponent<ThirdPersonController1>().agent8.speed = 3.5f;

		}		if (TeamB.GetComponent<aiplayer>().hastheball == false && this.hastheball == true)
		{
			playerA[8].GetComponent<ThirdPersonController1>().agent9.SetDestination(target9.position);
			playerA[8].GetComponent<ThirdPersonController1>().agent9.speed = 3.5f;
		}		if (TeamB.GetComponent<aiplayer>().hastheball == false && this.hastheball == true)
		{
			playerA[9].GetComponent<ThirdPersonController1>().agent10.SetDestination(target10.position);
			playerA[9].GetComponent<ThirdPersonController1>().agent10.speed = 3.5f;
		}		if (playerA[0].GetComponent<ThirdPersonController1>().hastheball == true)
		{
			playerA[0].GetComponent<ThirdPersonController1>().agent1.speed = 0f;
		}
		if (playerA[1].GetComponent<ThirdPersonController1>().hastheball == true)
		{
			playerA[1].GetComponent<ThirdPersonController1>().agent2.speed = 0f;
		}
		if (playerA[2].GetComponent<ThirdPersonController1>().hastheball == true)
		{
			playerA[2].GetComponent<ThirdPersonController1>().agent3.speed = 0f;
		}
		if (playerA[3].GetComponent<ThirdPersonController1>().hastheball == true)
		{
			playerA[3].GetComponent<ThirdPersonController1>().agent4.speed = 0f;
		}
		if (playerA[4].GetComponent<ThirdPersonController1>().hastheball == true)
		{
			playerA[4].GetComponent<ThirdPersonController1>().agent5.speed = 0f;
		}
		if (playerA[5].GetComponent<ThirdPersonController1>().hastheball == true)
		{
			playerA[5].GetComponent<ThirdPersonController1>().agent6.speed = 0f;
		}
		if (playerA[6].GetComponent<ThirdPersonController1>().hastheball == true)
		{
			playerA[6].GetComponent<ThirdPersonController1>().agent7.speed = 0f;
		}
		if (playerA[7].GetComponent<ThirdPersonController1>().hastheball == true)
		{
			playerA[7].GetComponent<ThirdPersonController1>().agent8.speed = 0f;
		}
		if (playerA[8].GetComponent<ThirdPersonController1>().hastheball == true)
		{
			playerA[8].GetComponent<ThirdPersonController1>().agent9.speed = 0f;
		}
		if (playerA[9].GetComponent<ThirdPersonController1>().hastheball == true)
		{
			playerA[9].GetComponent<ThirdPersonController1>().agent10.speed = 0f;
		}
	}
	/// <summary>
	/// Only when BlueTeam holds the ball and this object does not, all ten members head for
	/// target11 to target20 at 9.5. That is faster than attaquer's 3.5. Because attaquer requires
	/// BlueTeam not to hold the ball, the two never set destinations in the same frame.
	/// </summary>
	void defendre(){
		
		GameObject TeamB = GameObject.FindWithTag("BlueTeam");
		if (TeamB.GetComponent<aiplayer>().hastheball == true && this.hastheball == false)
		{
			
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
	/// Sets the gate after five seconds; it is never set back to 0 here.
	/// </summary>
	IEnumerator at(){yield return new WaitForSeconds(5); avancer = 1;}
	/// <summary>
	/// Every call starts another at coroutine, so one finishes each frame after the first five
	/// seconds, each writing the same 1. Order matters: defendre and attaquer use last frame's
	/// flags, the playerN methods refresh them, and the nearest-member steering comes last. Since
	/// every instance's Update runs this, each step repeats once per instance each frame.
	/// </summary>
	void misajour(){StartCoroutine(at());
			if (avancer == 1)
		{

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
		}	}	void Update() {
		// The tackle clip plays while the Fire3 axis is above 0.1; otherwise the walk clip is
		// requested every frame.
		if (CnControls.CnInputManager.GetAxis("Fire3") > 0.1)		{			anim.Play("tacle");		}		else		{			anim.Play("walk");		}
		// Gravity is applied after misajour so this frame's vertical speed uses the grounded state
		// from the previous Move. For example, heading (0,0,1), moveSpeed 8, verticalSpeed 0 and a
		// 1/60 s frame give a step of about 0.133 units forward.
		misajour();		ApplyGravity();						Vector3 movement = moveDirection * moveSpeed + new Vector3 (0, verticalSpeed, 0);		movement *= Time.deltaTime;
		// Move is what raises OnControllerColliderHit, so ball pickup happens during this call.
		CharacterController controller = GetComponent<CharacterController>();		collisionFlags = controller.Move(movement);
		// Faces the player along moveDirection even when moveSpeed is 0, so the last heading is
		// kept while standing.
		transform.rotation = Quaternion.LookRotation(moveDirection);	}
    /// <summary>
    /// Contacts made while moving upward are ignored. Otherwise, touching the ball's rigidbody
    /// makes this transform its owner even when another player holds it, because the check only
    /// skips the case where this player already owns it.
    /// </summary>
    void OnControllerColliderHit(ControllerColliderHit hit)
    {	if (hit.moveDirection.y > 0.01f)	{		return;	}	wallJumpContactNormal = hit.normal;	if (hit.rigidbody == soccerBall.GetComponent<Rigidbody>() && !playerHasTheBall ())	{		soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner = transform;	}    }
	/// <summary>
	/// Random.Range with int bounds excludes the upper bound, so the lift is 0 to 19. The local
	/// velocity (0, lift, kickSpeed) is turned into world space by the player's facing: with
	/// kickSpeed 30 and lift 5 facing +z, the ball gets (0,5,30). Clearing myOwner lets the next
	/// touch claim the ball.
	/// </summary>
	void kick(){
		int random = UnityEngine.Random.Range (0, 20);		if (soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner == transform) {			soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().GetComponent<Rigidbody>().velocity = transform.TransformDirection (new Vector3(0, random, kickSpeed));			soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner = null;		}	}
	/// <summary>
	/// The lift is 0 to 14 and the forward part is passSpeed. With passSpeed 18, the squared speed
	/// is at least 324, above 2, so the halving below always runs: a lift of 6 ends as (0,3,9) in
	/// local terms.
	/// </summary>
	void pass(Transform receiver){
		int random = UnityEngine.Random.Range (0, 15);		if (soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner == transform) {			soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().GetComponent<Rigidbody>().velocity = transform.TransformDirection (new Vector3(0, random, passSpeed));			soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner = null;			if (soccerBall.GetComponent<Rigidbody>().velocity.sqrMagnitude > 2)			{				soccerBall.GetComponent<Rigidbody>().velocity = soccerBall.GetComponent<Rigidbody>().velocity * 0.5f;			}		}	}
	/// <summary>
	/// Ownership is the ball's BallBehavior.myOwner matching this transform.
	/// </summary>
	bool playerHasTheBall() {		return soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner == transform;	}
	/// <summary>
	/// Unity calls Reset when the component is added or reset in the editor, so a new player object
	/// is tagged Player.
	/// </summary>
	void Reset() {		gameObject.tag = "Player";	}
}

/*
 * Steers a computer-run player toward targetPoint each frame with a CharacterController, stopping
 * once within about 1.4 units. Touching the ball makes this player its owner and updates
 * hasTheBall on the parent SoccerTeam1 and on its opponentTeam. kick and pass launch the ball and
 * clear its owner. The parent must carry SoccerTeam1 for ball pickups and SoccerTeam for
 * teamHasTheBall and isPC.
 */
using System;
using UnityEngine;

[Serializable]
[AddComponentMenu("Third Person Player/PCThird Person Controller")]
[RequireComponent(typeof(CharacterController))]
public class PCThirdPersonController1 : MonoBehaviour
{

	public Transform soccerBall;


	public float walkSpeed;


	public Vector3 direction;


	public float runSpeed;


	public int passSpeed;


	public float rotateSpeed;


	/// <summary>
	/// Read every frame while canMove is true, so it must be assigned first.
	/// </summary>
	public Transform targetPoint;


	public bool canMove;

	public PCThirdPersonController1()
	{
		walkSpeed = 10f;
		runSpeed = 21f;
		passSpeed = 45;
		rotateSpeed = 500f;
		canMove = true;
		isControllable = true;
	}

	private Animator anim;


	private CollisionFlags collisionFlags;


	private bool isControllable;


	public virtual void Awake()
	{
		anim = GetComponent<Animator>();
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
	}

	public virtual void Update()
	{
		if (canMove)
		{
			direction = targetPoint.position - transform.position;
			direction.y = 0;
			// Moves only while the squared flat distance exceeds 2, which is about 1.41 units.
			if (direction.sqrMagnitude > 2)
			{
				// Slerp clamps its factor, and 500 × deltaTime is above 1 at normal frame rates,
				// so the turn completes in one frame.
				transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(direction), rotateSpeed * Time.deltaTime);
				// Keeps only the yaw so that forward stays level.
				transform.eulerAngles = new Vector3(0, transform.eulerAngles.y, 0);
				var forward = transform.TransformDirection(Vector3.forward);
				var speed = Vector3.Dot(forward, direction.normalized);
				// Dot product of facing and target direction, clamped: full runSpeed of 21 when
				// facing the target, none when it is sideways or behind.
				speed = Mathf.Clamp01(speed);
				direction = forward * runSpeed * speed;
				GetComponent<CharacterController>().SimpleMove(direction);
				anim.Play("run");
			}
		}
	}

	public virtual void OnControllerColliderHit(ControllerColliderHit hit)
	{
		if (hit.rigidbody == soccerBall.GetComponent<Rigidbody>())
		{
			// Since an ownerless ball also fails playerHasTheBall, this takes the ball on any
			// touch unless this player already holds it.
			if (!playerHasTheBall() || soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner == null)
			{
				soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner = transform;
				transform.parent.GetComponent<SoccerTeam1>().hasTheBall = true;
				transform.parent.GetComponent<SoccerTeam1>().opponentTeam.GetComponent<SoccerTeam1>().hasTheBall = false;
			}
		}
	}

	public virtual bool playerHasTheBall()
	{
		return soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner == transform;
	}

	public virtual void Reset()
	{
		// Editor Reset callback: tags the object as Player when the component is added or reset.
		gameObject.tag = "Player";
	}

	public virtual void kick(Transform kickTarget)
	{
		// Integer Range excludes its maximum, giving local velocity components sideways -35 to 34,
		// up 0 to 24 and forward 50 to 99.
		var kickAngleX = UnityEngine.Random.Range(0, 25);
		var kickAngleZ = UnityEngine.Random.Range(-35, 35);
		var kickForce = UnityEngine.Random.Range(50, 100);
		var direction = kickTarget.position - transform.position;
		//Si la pelota es del jugador y el angulo de direccion en paramtero horizonte del jugador-kickTarget es adecuado que sea un pase
		if (soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner == transform && Vector3.Angle(transform.forward, direction) < 130)
		{
			// The kick target only has to be within 130 degrees of forward; the ball's direction
			// comes from the player's own axes, not from the target.
			soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>()
				.GetComponent<Rigidbody>().velocity = transform.TransformDirection(new Vector3(kickAngleZ, kickAngleX, kickForce));
			soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner = null;
		}
	}

	public virtual void pass(Transform receiver)
	{
		var direction = receiver.position - transform.position;
		if (soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner == transform && Vector3.Angle(transform.forward, direction) < 130)
		{
			// A pass is a flat shot straight forward at passSpeed of 45 units per second.
			soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>()
				.GetComponent<Rigidbody>().velocity = transform.TransformDirection(new Vector3(0, 0, passSpeed));
			soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner = null;
		}
	}

	public virtual bool teamHasTheBall()
	{
		// Reads SoccerTeam on the parent, unlike the SoccerTeam1 used for pickups.
		return transform.parent.GetComponent<SoccerTeam>().hasTheBall;
	}

	public virtual bool isPC()
	{
		return transform.parent.GetComponent<SoccerTeam>().isPC;
	}
}

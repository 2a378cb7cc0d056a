/*
 * Drives a computer-run player. Each frame it turns toward targetPoint and runs there with a
 * CharacterController, stopping once within about 1.4 units. Touching the ball takes possession by
 * setting BallBehavior.myOwner and flipping hasTheBall on the parent SoccerTeam and on its
 * opponentTeam. kick and pass launch the ball from its owner and clear ownership, so BallBehavior
 * stops carrying it. The player must sit under a team object that holds a SoccerTeam.
 */
using System;
using UnityEngine;

[Serializable]
[AddComponentMenu("Third Person Player/PCThird Person Controller")]
[RequireComponent(typeof(CharacterController))]
public class PCThirdPersonController : MonoBehaviour
{

	public Transform soccerBall;


	public float walkSpeed;


	public Vector3 direction;


	public float runSpeed;


	public int passSpeed;


	public float rotateSpeed;


	/// <summary>
	/// Read every frame while canMove is true, so it must be assigned before then.
	/// </summary>
	public Transform targetPoint;


	public bool canMove;

	public PCThirdPersonController()
	{
		walkSpeed = 10f;
		runSpeed = 26f;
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
			// A squared distance above 2 means farther than about 1.41 units; any closer, the
			// player stands still and the run animation is not replayed.
			if (direction.sqrMagnitude > 2)
			{
				// rotateSpeed × deltaTime is far above 1 at normal frame rates (500 × 0.016 = 8),
				// and Slerp clamps it, so the player faces the target at once.
				transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(direction), rotateSpeed * Time.deltaTime);
				// Drops any pitch or roll so that forward stays horizontal.
				transform.eulerAngles = new Vector3(0, transform.eulerAngles.y, 0);
				var forward = transform.TransformDirection(Vector3.forward);
				var speed = Vector3.Dot(forward, direction.normalized);
				// Speed is 1 when facing the target and 0 when the target is sideways or behind,
				// so the player never runs backwards.
				speed = Mathf.Clamp01(speed);
				direction = forward * runSpeed * speed;
				// SimpleMove takes units per second and applies gravity itself.
				GetComponent<CharacterController>().SimpleMove(direction);
				anim.Play("run");
			}
		}
	}

	public virtual void OnControllerColliderHit(ControllerColliderHit hit)
	{
		if (hit.rigidbody == soccerBall.GetComponent<Rigidbody>())
		{
			// An ownerless ball also makes playerHasTheBall false, so any touch takes the ball,
			// even from an opponent, unless this player already owns it.
			if (!playerHasTheBall() || soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner == null)
			{
				soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner = transform;
				transform.parent.GetComponent<SoccerTeam>().hasTheBall = true;
				transform.parent.GetComponent<SoccerTeam>().opponentTeam.GetComponent<SoccerTeam>().hasTheBall = false;
			}
		}
	}

	public virtual bool playerHasTheBall()
	{
		return soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner == transform;
	}

	public virtual void Reset()
	{
		// Runs when the component is added or reset in the editor, tagging the object as Player.
		gameObject.tag = "Player";
	}

	public virtual void kick(Transform kickTarget)
	{
		// Integer Range excludes its maximum: sideways -35 to 34, upward 0 to 24 and forward 50 to
		// 99, all on the player's local axes.
		var kickAngleX = UnityEngine.Random.Range(0, 25);
		var kickAngleZ = UnityEngine.Random.Range(-35, 35);
		var kickForce = UnityEngine.Random.Range(50, 100);
		var direction = kickTarget.position - transform.position;
		//Si la pelota es del jugador y el angulo de direccion en paramtero horizonte del jugador-kickTarget es adecuado que sea un pase
		if (soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner == transform && Vector3.Angle(transform.forward, direction) < 130)
		{
			// The target only gates the kick through the 130-degree check; the ball flies along
			// the player's facing, so a local (10, 5, 80) goes mostly forward and a little right
			// and up.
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
			// The ball goes straight along the player's forward at passSpeed once the receiver
			// lies within 130 degrees of forward, whatever its exact bearing.
			soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>()
				.GetComponent<Rigidbody>().velocity = transform.TransformDirection(new Vector3(0, 0, passSpeed));
			soccerBall.GetComponent<Rigidbody>().GetComponent<BallBehavior>().myOwner = null;
		}
	}

	public virtual bool teamHasTheBall()
	{
		// Reads possession from the parent team object.
		return transform.parent.GetComponent<SoccerTeam>().hasTheBall;
	}

	public virtual bool isPC()
	{
		return transform.parent.GetComponent<SoccerTeam>().isPC;
	}
}

/*
 * Moves the match ball. While a player owns it, the ball is carried in front of that player each
 * frame. While it is frozen, it is pinned to a stored spot. Awake records the start spot and the
 * two team objects by tag. OnGoal freezes the ball back at the start spot, and OnThrowIn releases
 * it where it lies. Other components give or take possession by setting myOwner.
 */
using System;
using UnityEngine;

[Serializable]
public class BallBehavior : MonoBehaviour
{

	/// <summary>
	/// Transform the ball follows; null leaves the ball loose for physics to move.
	/// </summary>
	public Transform myOwner;


	public Vector3 iniPosition;


	public Transform teamA;


	public Transform teamB;


	/// <summary>
	/// When false, Update pins the ball to lastPosition every frame instead of following an owner.
	/// </summary>
	public bool canMove;


	public Vector3 lastPosition;

	public virtual void Awake()
	{
		iniPosition = transform.position;
		canMove = true;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
		lastPosition = iniPosition;
	}

	public virtual void Update()
	{
		if (!canMove)
		{
			keepPosition();
		}
		else if (myOwner)
		{
			// Keeps the ball's own height, takes the owner's x and z, then adds two units along
			// the owner's forward; an owner at (3,0,5) facing +z puts the ball at (3, y, 7).
			transform.position = new Vector3(0, transform.position.y, 0) + new Vector3(myOwner.position.x, 0, myOwner.position.z) + (myOwner.forward * 2);
			// Spins the ball only when the owner's squared speed exceeds 10 (about 3.2 units per
			// second); at speed 5 the rate is 5 × 25 = 125 degrees per second about the owner's
			// right axis.
			if (myOwner.GetComponent<CharacterController>().velocity.sqrMagnitude > 10)
			{
				transform.RotateAround(transform.position, myOwner.right, 5 * Time.deltaTime * myOwner.GetComponent<CharacterController>().velocity.sqrMagnitude);
			}
		}
	}

	public virtual void OnGoal()
	{
		Debug.Log("Goaaaaaal");
		myOwner = null;
		GetComponent<Rigidbody>().velocity = Vector3.zero;
		GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
		// With lastPosition reset to the start, Update holds the ball at the kick-off spot until
		// canMove is set true again.
		canMove = false;
		lastPosition = iniPosition;
	}

	public virtual void keepPosition()
	{
		transform.position = lastPosition;
		GetComponent<Rigidbody>().velocity = Vector3.zero;
		GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
	}

	public virtual void OnThrowIn()
	{
		Debug.Log("ThrowIn");
		myOwner = null;
		GetComponent<Rigidbody>().velocity = Vector3.zero;
		GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
		// canMove is left as it is, so the ball is pinned here only if it was already frozen.
		lastPosition = transform.position;
	}
}

/*
 * Keeps a ball either carried just in front of its owner or frozen at a stored spot. While canMove
 * is false, Update pins the ball to lastPosition every frame and zeroes its Rigidbody motion.
 * Otherwise, if an owner is set, the ball follows the owner and spins while the owner runs fast.
 * OnGoal clears the owner, freezes the ball and queues the start position, and OnThrowIn clears
 * the owner and records where the ball stopped.
 */
using UnityEngine;

public class BallBehavior : MonoBehaviour {
    public Transform myOwner;
    public Vector3 iniPosition;
    public Transform teamA;
    public Transform teamB;
    public bool canMove;
    public Vector3 lastPosition;

    void Awake() {
        iniPosition = transform.position;
        canMove = true;
        teamA = GameObject.FindWithTag("BlueTeam").transform;
        teamB = GameObject.FindWithTag("RedTeam").transform;
        lastPosition = iniPosition;

    }

    // Update is called once per frame
    void Update () {
        if (!canMove) {
            keepPosition();
        }
        else {
            if (myOwner) {
                // The ball keeps its own height and takes x and z from the owner plus twice the
                // owner's forward vector; an owner at (3,0,4) facing +z puts the ball at (3,y,6).
                transform.position = (new Vector3(0, transform.position.y, 0) + new Vector3(myOwner.position.x, 0, myOwner.position.z) + myOwner.forward*2f);
                if (myOwner.GetComponent<CharacterController> ().velocity.sqrMagnitude > 10f) {
                    // Spin grows with squared speed: at sqrMagnitude 20 the ball turns 100 degrees
                    // per second around the owner's right axis.
                    transform.RotateAround (transform.position, myOwner.right, 5f * Time.deltaTime*myOwner.GetComponent<CharacterController> ().velocity.sqrMagnitude);
                }
            }
        }
    }

    void OnGoal() {
        Debug.Log ("Goaaaaaal");
        myOwner = null;
        GetComponent<Rigidbody>().velocity = Vector3.zero;
        GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
        canMove = false;
        lastPosition = iniPosition;

    }

    void keepPosition() {
        transform.position = lastPosition;
        GetComponent<Rigidbody>().velocity = Vector3.zero;
        GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
    }
    
    void OnThrowIn() {
        Debug.Log("ThrowIn");
        myOwner = null;
        GetComponent<Rigidbody>().velocity = Vector3.zero;
        GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
        // Unlike OnGoal, canMove is left as it is, so a free ball stays free.
        lastPosition = transform.position;
    }
}

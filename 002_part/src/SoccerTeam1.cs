/*
 * Runs one team's match logic each frame: it keeps track of which of its players is nearest the
 * ball, picks the one in control, and gives every player a target point to move toward. Awake
 * finds the ball and the other team, adds an AI movement component to each player and sets up a
 * defending formation. Update first holds play while kick-off or throw-in positioning is pending.
 * It then switches between defending and attacking targets depending on hasTheBall. For a non-PC
 * team, the controlling player also carries a ThirdPersonController1, and switchController adds or
 * removes it in pairs.
 */
using UnityEngine;

[System.Serializable]
public class SoccerTeam1 : MonoBehaviour {
	
	
	public Transform controllingPlayer;
	
	public Transform supportingPlayer;
	
	public Transform playerClosestToBall;
	
	public Transform receivingPlayer;
	
	public Transform targetGoal;
	
	public Transform homeGoal;
	
	public float newDistance;
	
	public bool isPC = true;
	
	public bool hasTheBall;
	
	public Vector3 direction;
	
	public Vector3 direction2;
	
	public Vector3 direction3;
	
	public Vector3 direction4;
	
	public Vector3 direction5;
	
	public Vector3 direction6;
	
	public Vector3 direction7;
	
	public Vector3 direction8;
	
	public Vector3 direction9;
	
	public Vector3 direction10;
	
	public Vector3 direction11;
	
	public Vector3 direction12;
	
	public Vector3 direction13;
	
	public Vector3 direction14;
	
	public Vector3 direction15;
	
	public Vector3 direction16;
	
	public Vector3 direction17;
	
	public Vector3 direction18;
	
	public Vector3 direction19;
	
	public Vector3 direction20;
	
	public Vector3 direction21;
	
	public Vector3 direction22;
	
	public Vector3 direction23;
	
	public Vector3 direction24;
	
	public Vector3 direction25;
	
	public Vector3 direction26;
	
	public Vector3 direction27;
	
	public Vector3 direction28;
	
	public Vector3 direction29;
	
	public Vector3 direction30;
	
	public Vector3 direction31;
	
	public Vector3 direction32;
	
	public Transform opponentTeam;
	
	public Transform[] defendingTargets;
	
	public Transform[] attackingTargets;
	
	public Transform soccerBall;
	
	public bool isAttacking;
	
	public bool isDefending;
	
	public bool prepareForKickOff;
	
	public bool prepareForThrowIn;
	
	public Transform[] players;
	
	public Transform[] playersEnnemi;
	
	public virtual void Awake() {
		// The scene must hold objects tagged SoccerBall and the opposite team tag, or FindWithTag
		// returns null and reading its transform throws.
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		isAttacking = false;
		isDefending = true;
		prepareForKickOff = true;
		// This must run before anything else that calls GetComponent<PCThirdPersonController1>()
		// on a player, such as defendingFormation and switchController.
		setUpPlayers();
		// The team tagged RedTeam starts with the ball; any other tag looks up RedTeam as its
		// opponent and starts without it.
		if (transform.tag == "RedTeam") {
			opponentTeam = GameObject.FindWithTag("BlueTeam").transform;
			hasTheBall = true;
		}
		else
		opponentTeam = GameObject.FindWithTag("RedTeam").transform;
		findClosestToBall();
		controllingPlayer = playerClosestToBall;
		if (!(isPC)) {
			switchController(controllingPlayer);
		}
		defendingFormation();
	}
	
	public virtual void setUpPlayers() {
		foreach (Transform p in players) {
			p.gameObject.AddComponent<PCThirdPersonController1>();
		}
	}
	
	/// <summary>
	/// Players are matched to defendingTargets by array position, so defendingTargets needs at
	/// least as many entries as players. The controlling player chases the ball instead of taking
	/// its slot.
	/// </summary>
	public virtual void defendingFormation() {
		var i = 0;
		foreach (Transform p in players) {
			if (!(p == controllingPlayer)) {
				p.GetComponent<PCThirdPersonController1>().targetPoint = defendingTargets[i];
			}
			else
			{
				p.GetComponent<PCThirdPersonController1>().targetPoint = soccerBall;
			}
			i++;
		}
	}
	
	/// <summary>
	/// Hands a human-controlled player back to the AI by removing ThirdPersonController1 and
	/// restoring canMove. It then sends every player, the controller included, to its defending
	/// slot.
	/// </summary>
	public virtual void preparingFormation() {
		var i = 0;
		var destroyComponent = controllingPlayer.GetComponent<ThirdPersonController1>();
		if (destroyComponent != null) {
			Destroy(destroyComponent);
			controllingPlayer.GetComponent<PCThirdPersonController1>().canMove = true;
		}
		foreach (Transform p in players) {
			p.GetComponent<PCThirdPersonController1>().targetPoint = defendingTargets[i];
			i++;
		}
	}
	
	/// <summary>
	/// The controlling player heads for the ball until playerHasTheBall reports possession, then
	/// heads for targetGoal; the rest take attackingTargets by index.
	/// </summary>
	public virtual void attackingFormation() {
		var i = 0;
		foreach (Transform p in players) {
			if (!(p == controllingPlayer)) {
				p.GetComponent<PCThirdPersonController1>().targetPoint = attackingTargets[i];
			}
			else
			{
				if (!controllingPlayer.GetComponent<PCThirdPersonController1>().playerHasTheBall()) {
					p.GetComponent<PCThirdPersonController1>().targetPoint = soccerBall;
				}
				else
				{
					p.GetComponent<PCThirdPersonController1>().targetPoint = targetGoal;
				}
			}
			i++;
		}
	}
	
	/// <summary>
	/// A squared distance of 3 or less means within about 1.73 units, for example an offset of (1,
	/// 0, 1.4) gives 2.96 and counts as home. The first player outside that range ends the check,
	/// and an empty players array returns true.
	/// </summary>
	public virtual bool allPlayersAtHome() {
		var i = 0;
		foreach (Transform p in players) {
			if (!((((p.position - defendingTargets[i].position)).sqrMagnitude <= 3))) {
				return false;
			}
			i++;
		}
		return true;
	}
	
	public virtual void Update() {
		// Runs every frame before the pending-state checks, so kick-off and throw-in can hand
		// control to whoever is nearest once play resumes.
		findClosestToBall();
		if (prepareForKickOff) {
			preparingFormation();
			if (allPlayersAtHome()) {
				// Kick-off ends when both teams are home and this team holds the ball, or as soon
				// as the ball has an owner. Otherwise the early return skips the rest of Update
				// for this frame.
				if ((opponentTeam.GetComponent<SoccerTeam1>().allPlayersAtHome() && hasTheBall) || (soccerBall.GetComponent<BallBehavior>().myOwner != null)) {
					prepareForKickOff = false;
					controllingPlayer = playerClosestToBall;
					if (!(isPC)) {
						switchController(controllingPlayer);
					}
					// The ball is released only at this point, so it stays put while the teams
					// line up.
					soccerBall.GetComponent<BallBehavior>().canMove = true;
				}
				else
				return;
			}
			else
			return;
		}
		if (prepareForThrowIn) {
			preparingFormation();
			// A throw-in holds this team in its defending slots until some player owns the ball.
			if (soccerBall.GetComponent<BallBehavior>().myOwner != null) {
				prepareForThrowIn = false;
				controllingPlayer = playerClosestToBall;
				if (!(isPC)) {
					switchController(controllingPlayer);
				}
			}
			else
			return;
		}
		if (!((controllingPlayer == playerClosestToBall))) {
			// This local hides the newDistance field that findClosestToBall writes.
			var newDistance = ((playerClosestToBall.position - soccerBall.position)).sqrMagnitude;
			var controllingDistance = ((controllingPlayer.position - soccerBall.position)).sqrMagnitude;
			// A PC team always switches to the nearest player. A human team switches only when
			// that player is clearly closer: with the controller at squared distance 100, a rival
			// at 69 takes over, but one at 70 does not, since 70 >= 100 * 0.7.
			if ((isPC || !(newDistance >= (controllingDistance * (0.7F))))) {
				switchControllingPlayer(playerClosestToBall);
			}
		}
		if (isDefending) {
			// On gaining the ball, the attacking targets are set, but the defendingFormation call
			// below still runs this frame and reassigns them. Attacking targets take over from the
			// next frame, once isDefending is false.
			if (hasTheBall) {
				isDefending = false;
				isAttacking = true;
				attackingFormation();
			}
			defendingFormation();
		}
		else
		{
			// Losing the ball works the same way in reverse: attackingFormation below overwrites
			// the defending targets until the next frame.
			if (!(hasTheBall)) {
				isDefending = true;
				isAttacking = false;
				defendingFormation();
			}
			attackingFormation();
			if (isPC) {
				direction = (targetGoal.position - controllingPlayer.position);
				// A squared distance under 40000 means the controlling player is within 200 units
				// of targetGoal and kicks toward it.
				if (!((direction.sqrMagnitude >= 40000))) {
					controllingPlayer.GetComponent<PCThirdPersonController1>().kick(targetGoal);
				}
				// Each check below measures the distance between two entries of playersEnnemi and,
				// under a fixed squared threshold, has players at the first index pass or kick
				// toward the second. This needs playersEnnemi to hold at least 10 entries and
				// players at least 7.
				direction2 = (playersEnnemi[0].position - playersEnnemi[1].position);
				if (!((direction2.sqrMagnitude >= 7000))) {
					players[0].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[1]);
				}
				direction3 = (playersEnnemi[0].position - playersEnnemi[2].position);
				if (!((direction3.sqrMagnitude >= 8000))) {
					players[0].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[2]);
				}
				direction4 = (playersEnnemi[0].position - playersEnnemi[3].position);
				if (!((direction4.sqrMagnitude >= 16000))) {
					players[0].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[3]);
				}
				direction5 = (playersEnnemi[0].position - playersEnnemi[4].position);
				if (!((direction5.sqrMagnitude >= 10000))) {
					players[0].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[4]);
				}
				direction6 = (playersEnnemi[0].position - playersEnnemi[5].position);
				if (!((direction6.sqrMagnitude >= 4000))) {
					// Unlike the neighbouring checks, this pair triggers kick rather than pass.
					players[0].GetComponent<PCThirdPersonController1>().kick(playersEnnemi[5]);
				}
				direction7 = (playersEnnemi[0].position - playersEnnemi[6].position);
				if (!((direction7.sqrMagnitude >= 20000))) {
					players[0].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[6]);
				}
				direction8 = (playersEnnemi[1].position - playersEnnemi[0].position);
				if (!((direction8.sqrMagnitude >= 1800))) {
					players[1].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[0]);
				}
				direction9 = (playersEnnemi[1].position - playersEnnemi[2].position);
				if (!((direction9.sqrMagnitude >= 15000))) {
					players[1].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[2]);
				}
				direction10 = (playersEnnemi[1].position - playersEnnemi[3].position);
				if (!((direction10.sqrMagnitude >= 7000))) {
					players[1].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[3]);
				}
				direction11 = (playersEnnemi[1].position - playersEnnemi[4].position);
				if (!((direction11.sqrMagnitude >= 14000))) {
					players[1].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[4]);
				}
				direction12 = (playersEnnemi[1].position - playersEnnemi[5].position);
				if (!((direction12.sqrMagnitude >= 4000))) {
					players[1].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[5]);
				}
				// From here on, the sources at indexes 2 to 6 are checked only against entries 7,
				// 8 and 9.
				direction13 = (playersEnnemi[2].position - playersEnnemi[7].position);
				if (!((direction13.sqrMagnitude >= 3000))) {
					players[2].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[7]);
				}
				direction14 = (playersEnnemi[2].position - playersEnnemi[8].position);
				if (!((direction14.sqrMagnitude >= 13000))) {
					players[2].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[8]);
				}
				direction15 = (playersEnnemi[2].position - playersEnnemi[9].position);
				if (!((direction15.sqrMagnitude >= 3000))) {
					players[2].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[9]);
				}
				direction16 = (playersEnnemi[3].position - playersEnnemi[7].position);
				if (!((direction16.sqrMagnitude >= 12000))) {
					players[3].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[7]);
				}
				direction17 = (playersEnnemi[3].position - playersEnnemi[8].position);
				if (!((direction17.sqrMagnitude >= 13000))) {
					players[3].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[8]);
				}
				direction18 = (playersEnnemi[3].position - playersEnnemi[9].position);
				if (!((direction18.sqrMagnitude >= 3000))) {
					players[3].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[9]);
				}
				direction19 = (playersEnnemi[4].position - playersEnnemi[7].position);
				if (!((direction19.sqrMagnitude >= 3000))) {
					players[4].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[7]);
				}
				direction20 = (playersEnnemi[4].position - playersEnnemi[8].position);
				if (!((direction20.sqrMagnitude >= 13000))) {
					players[4].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[8]);
				}
				direction21 = (playersEnnemi[4].position - playersEnnemi[9].position);
				if (!((direction21.sqrMagnitude >= 15000))) {
					players[4].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[9]);
				}
				direction22 = (playersEnnemi[5].position - playersEnnemi[7].position);
				if (!((direction22.sqrMagnitude >= 1500))) {
					players[5].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[7]);
				}
				direction23 = (playersEnnemi[5].position - playersEnnemi[8].position);
				if (!((direction23.sqrMagnitude >= 2500))) {
					players[5].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[8]);
				}
				direction24 = (playersEnnemi[5].position - playersEnnemi[9].position);
				if (!((direction24.sqrMagnitude >= 5500))) {
					players[5].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[9]);
				}
				direction25 = (playersEnnemi[6].position - playersEnnemi[7].position);
				if (!((direction25.sqrMagnitude >= 14500))) {
					players[6].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[7]);
				}
				direction26 = (playersEnnemi[6].position - playersEnnemi[8].position);
				if (!((direction26.sqrMagnitude >= 14500))) {
					players[6].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[8]);
				}
				direction27 = (playersEnnemi[6].position - playersEnnemi[9].position);
				if (!((direction27.sqrMagnitude >= 1500))) {
					players[6].GetComponent<PCThirdPersonController1>().pass(playersEnnemi[9]);
				}
			}
		}
	}
	
	/// <summary>
	/// This is a linear scan using squared distances. The strict less-than means a tie keeps the
	/// earlier player in the array. With an empty players array, playerClosestToBall keeps its
	/// previous value.
	/// </summary>
	public virtual void findClosestToBall() {
		var currentDistance = (Mathf.Infinity);
		foreach (Transform p in players) {
			// This writes the public newDistance field, so after the loop it holds the last
			// player's distance, not the closest one's.
			newDistance = ((p.position - soccerBall.position)).sqrMagnitude;
			if (!((newDistance >= currentDistance))) {
				playerClosestToBall = p;
				currentDistance = newDistance;
			}
		}
	}
	
	/// <summary>
	/// For a human team the old controller toggles back to AI and the new one gains the human
	/// controller. If both are the same Transform, the two toggles cancel out.
	/// </summary>
	public virtual void switchControllingPlayer(Transform newControllingPlayer) {
		if (!(isPC)) {
			switchController(controllingPlayer);
			switchController(newControllingPlayer);
		}
		controllingPlayer = newControllingPlayer;
	}
	
	/// <summary>
	/// Toggles by presence: if no ThirdPersonController1 is attached, one is added and AI movement
	/// is frozen; otherwise AI movement resumes and the component is destroyed. Calling it twice on
	/// one player restores the starting state.
	/// </summary>
	public virtual void switchController(Transform soccerPlayer) {
		if (!soccerPlayer.GetComponent<ThirdPersonController1>()) {
			soccerPlayer.gameObject.AddComponent<ThirdPersonController1>();
			soccerPlayer.GetComponent<PCThirdPersonController1>().canMove = false;
		}
		else
		{
			soccerPlayer.GetComponent<PCThirdPersonController1>().canMove = true;
			Destroy(soccerPlayer.GetComponent<ThirdPersonController1>());
		}
	}
}

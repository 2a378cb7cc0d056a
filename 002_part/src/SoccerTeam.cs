using UnityEngine;
using Boo.Lang;

/// <summary>
/// Runs one team: picks the controlled player, sets each player's target for the formation, and
/// handles kick-off and throw-in waits. players, defendingTargets and attackingTargets are matched
/// by index, so the target arrays need at least players.Length entries.
/// </summary>
[System.Serializable]
public class SoccerTeam : MonoBehaviour {

		
	public Transform controllingPlayer; // Who the user is in control of at the moment
	public Transform supportingPlayer; // Who is supporting in a direction with our ball in this team
	public Transform playerClosestToBall; // Who has a chance to win the ball
	public Transform receivingPlayer; // Who is going to receive the ball
	public Transform targetGoal; // What goal this team is shooting at
	public Transform homeGoal; // What goal this team defends
	public float newDistance; // Used to calculate who is closest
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
			
	
	public Transform opponentTeam; // Who are you fighting and shooting against?
	
	public Transform[] defendingTargets; // Positions that all the players should stand at while we're not in control when they're in defending mode
	public Transform[] attackingTargets; // Positions that all the players should stand at while we're not in control when they're in attacking mode
	
	public Transform soccerBall; // The betraying bastard who'll leave us when we need him the most
	
	public bool isAttacking; // A team is always in one of 2 modes. You can't walk on both legs at the same time (well... SOME teams can though)
	public bool isDefending; // A team is always in one of 2 modes. You can't walk on both legs at the same time (well... SOME teams can though)
	public bool prepareForKickOff; // Getting all the players to their starting position for the kick off (a team will be either "hasTheBall" (Kickoff), or just "not hasTheBall" (Start of the game))
	
	public bool prepareForThrowIn;
	
	public Transform[] players; // All the players belonging to this team. Be careful to put 3 layers of sheets on them. Wouldn't want to burn them now would we?
	
	public Transform[] playersEnnemi;
	
	// Function that handles initialize
	public void Awake () 
	{
		// Initialize the soccer ball
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		
		// Make sure to set the initial states
		isAttacking = false;
		isDefending = true;
		// Every team starts in preparing mode, so Update waits for both sides to line up before
		// play.
		prepareForKickOff = true;
		
		// Setup the players
		setUpPlayers();
		
		// Find the opponent team, assign the team as a red teams
		if (transform.tag == "RedTeam") 
		{
			// Set the opponent team and the target goal transform
			opponentTeam =  GameObject.FindWithTag("BlueTeam").transform;
			
			// Only one team can have the ball. If there are issues with kick off, take a look into the following line
			hasTheBall = true;
							        
		}
		// Or as a blue team
		else 
		{
		    // The blue team never sets hasTheBall here, so only the red team starts with kick-off.
		    opponentTeam = GameObject.FindWithTag("RedTeam").transform;
		}
		
		// Find the closest player to the ball
		findClosestToBall();
		
		// Set the controlling player
		controllingPlayer = playerClosestToBall;
		
		// Switch the control to an AI (Used in desperate times)
		if (!isPC)
			switchController (controllingPlayer);
			
		// Set up the defending formation
		defendingFormation();
		
		
		
	}
	
	// Give the players PCThirdPersonController scripts
	public void setUpPlayers()
	{
		// Drop the ball!!! I can't hold it!
		foreach(Transform player in players)
		{
			// Each player gets a PCThirdPersonController. The formation methods read it with
			// GetComponent without checking for null.
			player.gameObject.AddComponent<PCThirdPersonController>();
		}
		
	}
	
	// Set the points for the defending formation
	public void defendingFormation()
	{
		int i = 0;
		
		// Loop through all the players in the array and change their targets for the positions...
		foreach(Transform player in players)
		{
			// We assign the targets as 'defendingTargets', but when the player is in control, they're changed to scan for the ball
			if (player != controllingPlayer)
			{
				player.GetComponent<PCThirdPersonController>().targetPoint = defendingTargets[i]; // T-R-A-C-K
			}
			else
			{
				player.GetComponent<PCThirdPersonController>().targetPoint = soccerBall; // T-R-A-C-K
			}
			
			i++;
		}
	}
	
	// When the players are getting ready for kick off, we don't want the user to be in control of anything, so we need to set up preparation key points
	public void preparingFormation()
	{
		// Check if the soccer player being controller has a "ThirdPersonController" instead of the "PCThirdPersonController", change back to the "PCThirdPersonController", as we're not controlling anything anymore
		int i = 0;
		
		// "Obi-Wan  removed my 'Player' script..."
		ThirdPersonController1 tc = controllingPlayer.GetComponent<ThirdPersonController1>();
		
		// Change back
		if(tc != null)
		{
			
			// Removing the user controller gives movement back to the PC controller, so the player
			// can walk to its start spot.
			Destroy(tc); // "Nice knowing you *Player* script..."
			controllingPlayer.GetComponent<PCThirdPersonController>().canMove = true;	// "... I hope you enjoy the afterlife..."
		}
		
		// Loop through all the players in the array and change their targets for the positions...
		foreach(Transform player in players)
		{
			// ... all the positions are the same in the prepare mode...
			player.GetComponent<PCThirdPersonController>().targetPoint = defendingTargets[i];
			i++;
		}
		
		
	}
	
	public void attackingFormation()
	{
		int i = 0;
		
		// Loop through all the players in the array and change their targets for the positions...
		foreach(Transform player in players)
		{
			
			
			// Teammates go to attack spots. The controller heads for the ball if nobody has it,
			// and for the target goal once it holds the ball.
			if (player != controllingPlayer) 
			{
				player.GetComponent<PCThirdPersonController>().targetPoint = attackingTargets[i]; // T-R-A-C-K
							
			}
			else if ( !controllingPlayer.GetComponent<PCThirdPersonController>().playerHasTheBall() ) {
				player.GetComponent<PCThirdPersonController>().targetPoint = soccerBall; // T-R-A-C-K
			}
			else
			{
				player.GetComponent<PCThirdPersonController>().targetPoint = targetGoal; // T-R-A-C-K
			}
			i++;
		}	
	}
	
	// A function that checks if all the players from the team are at their starting position
	public bool allPlayersAtHome()
    {
        int i = 0;

		// Loop through all the players...
		foreach (Transform player in players)
		{
			// ...get the distance...
			Vector3 direction = player.position - defendingTargets[i].position;
			
			// ...and check if the distance is from the starting point until it eventually becomes 0, (minus 1 for safety), if not false
			
			if (direction.sqrMagnitude > 3)
			{
				return false;
			}
			
			// Increment so we can get the next defending target
			i++;
		}

		// Seems they are, good for them, good for us, good for our cause...
		return true;
    }

	
	
	// This is the main function that handles the soccer game
	public void Update () 
	{
		
				
	
		// Immediately followed by the same search anyway, so this only matters when players is
		// empty.
		if (playerClosestToBall == null)
		{
			findClosestToBall();
			
		}
	
		
		// Find the player closest to the ball
		findClosestToBall();
		
		
		if (prepareForKickOff == true)
		{
			
			
			preparingFormation();
			
				
			if (allPlayersAtHome())
			{
				
					
				// Kick-off waits until both teams are lined up. It then starts once this team has
				// the ball or the ball has an owner.
				if( opponentTeam.GetComponent<SoccerTeam>().allPlayersAtHome() )
				{				

				if (hasTheBall || soccerBall.GetComponent<BallBehavior>().myOwner != null)
				{
				prepareForKickOff = false;
						
				// Find the closest player to the ball, pick him
				controllingPlayer = playerClosestToBall;
				
				// Make the computer controlled players either switch the controllers to an AI
				if (!isPC)
					switchController (controllingPlayer);
					
				// Release the ball from trap
				soccerBall.GetComponent<BallBehavior>().canMove = true;

				}
				// Leaving early keeps formation switching and shooting from running during the
				// kick-off wait.
				return; // Need this line to stay here, or kickoff won't wait for opponent to be ready.
				}
				return;
			}
			return;
		}
		
		if (prepareForThrowIn == true)
		{
			
			
			preparingFormation();
				
			// The throw-in ends only when the ball gets an owner; until then players hold their
			// defending spots.
			if (soccerBall.GetComponent<BallBehavior>().myOwner != null)
			{
				prepareForThrowIn = false;
						
				// Find the closest player to the ball, pick him
				controllingPlayer = playerClosestToBall;
				
				// Make the computer controlled players either switch the controllers to an AI
				if (!isPC)
					switchController (controllingPlayer);
			
			}
			return;
		}
				
		
		// Switch the controlling player if the distance is too high
		if (controllingPlayer != playerClosestToBall)
		{
			float distance = (playerClosestToBall.position - soccerBall.position).sqrMagnitude;
			float distance2 = (controllingPlayer.position - soccerBall.position).sqrMagnitude;
			
			// Compares squared distances, so control switches for a human team only once the
			// closest player is within about 84% of the current player's distance (√0.7). This
			// stops control flickering between players at similar distances. AI teams switch
			// immediately.
			if (isPC || distance < distance2 * 0.7f)
      			switchControllingPlayer (playerClosestToBall);

		}
		
		if (isDefending)
		{
			// We have the ball, switch to attacking
			if (hasTheBall)
			{
				isDefending = false;
				isAttacking = true;
				attackingFormation();
			}
			
			// Runs even right after switching to attack, so in that frame defensive targets
			// override the attacking ones.
			defendingFormation();
		}
		else
		{
			
			// We lost the ball, switch to defending
			if (!hasTheBall)
			{
				isDefending = true;
				isAttacking = false;
				defendingFormation();
			}
			
			attackingFormation();
			
			
			if(isPC)
			{
				// Determine if we should shoot
				direction = targetGoal.position - controllingPlayer.position;
				// A squared threshold of 700 means the AI shoots from within about 26.5 units of
				// the goal, and keeps kicking every frame while in range.
				if(direction.sqrMagnitude < 700)  // distance pas trop longue
					controllingPlayer.GetComponent<PCThirdPersonController>().kick(targetGoal);
				
			}
		}
	
	}
	
	// Find the closest player to the ball
	public void findClosestToBall()
	{
		// Starts at infinity so the first player always wins. If players is empty,
		// playerClosestToBall is left unchanged.
		float distance = Mathf.Infinity; // We are so close
		
		
		// Look throught all the players of the current team...
		foreach (Transform player in players)
		{
			// Calculate the distance...
			newDistance = (player.position - soccerBall.position).sqrMagnitude;
			
			// and if the distance is smaller than the one set before, make it your closest friend
			if (newDistance < distance)
			{
				playerClosestToBall = player;
				distance = newDistance;
			}
		}
	}
	
	// Switches the team player that is in control
	public void switchControllingPlayer( Transform newControllingPlayer )
	{
		// Make the computer controlled players either switch the controllers to an AI
		if (!isPC)
		{
			// Toggling both players moves the AI controller from the old player to the new one. If
			// they are the same player, the two toggles cancel out.
			switchController (controllingPlayer);
			switchController (newControllingPlayer);
		}
		
		// Change the controlling player
		controllingPlayer = newControllingPlayer;
		
		
		
		
	}
	
	// Switch the controller from PC to AI (and vice versa)
	public void switchController( Transform soccerPlayer )
	{
		// Toggles control: adding a ThirdPersonController stops the PC controller from moving, and
		// removing it lets the PC controller move again.
		if ( ! soccerPlayer.GetComponent<ThirdPersonController1>() )
		{
			soccerPlayer.gameObject.AddComponent<ThirdPersonController1>();
			soccerPlayer.GetComponent<PCThirdPersonController>().canMove = false;
			
		}
		else
		{
			soccerPlayer.GetComponent<PCThirdPersonController>().canMove = true;
			Destroy(soccerPlayer.GetComponent<ThirdPersonController1>());
		}
		
	}
}

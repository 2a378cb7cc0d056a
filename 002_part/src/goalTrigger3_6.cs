using UnityEngine;
using System.Collections;

[System.Serializable] public class goalTrigger3_6 : MonoBehaviour {
	public string goalTeam;				//La existencia de esta variable indica que esta posición es la de la meta en el que juegan se lee de esta si eventualmente la pelota entra de este lado darse aquí el gol de la meta
	public Transform soccerBall; 		//La pelota que estará interactuando en el torneo
	public Transform teamA;				//Mantiene una referencia para con el equipo que tiene metida al portero y que tiene hasTheBall a false, si hay gol le regresará el pase a este team
	public Transform teamB;				//Referencia al otro equipo que acomete sigue hasTheBall en false y esta bandera solo la cambia el controlador del gol para equipos diferentes.

	/// <summary>
	/// Overwrites Inspector references; if a tag is missing, FindWithTag gives null and .transform
	/// throws.
	/// </summary>
	public void Awake () {				//El awake se encarga de asociar desde un principio los objetos que requiere a lo largo del script para poder poner su posición
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	/// <summary>
	/// Runs as a coroutine; each ball entry starts its own run, so re-entering within 0.4 s scores
	/// twice.
	/// </summary>
	public IEnumerator OnTriggerEnter (Collider other) {//El trigger se encarga de atrapar el evento de que la pelota este colisionando con alguna de estas paredes
		if (other.gameObject.layer == 9)//La capa 9 es la de la pelota por lo que va atrapar las colisiones de estas paredes invisibles es decir este trigger con la pelota es un gol estrictamente
		{
			// Exact, case-sensitive match; anything else, null included, scores the other side.
			if (goalTeam == "TeamA") {
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI3_6>().teamFScore ++;
				// Both flags are set, so exactly one team holds the ball afterwards.
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;
			} else {
				yield return new WaitForSeconds(0.4f);
				Camera.main.GetComponent<SGUI3_6>().teamCScore ++;
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}
			// These run only after the pause, so the ball stays in play for 0.4 s.
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}
}

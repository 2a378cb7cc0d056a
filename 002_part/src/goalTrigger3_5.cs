using UnityEngine;
using System.Collections;

[System.Serializable] public class goalTrigger3_5 : MonoBehaviour {
	public string goalTeam;				//La existencia de esta variable indica que esta posición es la de la meta en el que juegan se lee de esta si eventualmente la pelota entra de este lado darse aquí el gol de la meta
	public Transform soccerBall; 		//La pelota que estará interactuando en el torneo
	public Transform teamA;				//Mantiene una referencia para con el equipo que tiene metida al portero y que tiene hasTheBall a false, si hay gol le regresará el pase a este team
	public Transform teamB;				//Referencia al otro equipo que acomete sigue hasTheBall en false y esta bandera solo la cambia el controlador del gol para equipos diferentes.
	public bool but;                   //Botón para mostrar
	public bool but2;
	public Texture btnTexture;

	/// <summary>
	/// Replaces any Inspector references; a missing tag makes FindWithTag return null and
	/// .transform throw.
	/// </summary>
	public void Awake () {				//El awake se encarga de asociar desde un principio los objetos que requiere a lo largo del script para poder poner su posición
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	public void OnGUI()
	{
		// Visible only during the 0.4 s pause. The click result is unused, so this is just a
		// picture at fixed screen pixels, the same spot for both flags.
		if (but == true) GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
		if (but2 == true) GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
	}

	/// <summary>
	/// Runs as a coroutine, so each ball entry starts its own run; two entries within 0.4 s add two
	/// points.
	/// </summary>
	public IEnumerator OnTriggerEnter (Collider other) {//El trigger se encarga de atrapar el evento de que la pelota este colisionando con alguna de estas paredes
		if (other.gameObject.layer == 9)//La capa 9 es la de la pelota por lo que va atrapar las colisiones de estas paredes invisibles es decir este trigger con la pelota es un gol estrictamente
		{
			// Case-sensitive; any other value, including null, goes to the else side.
			if (goalTeam == "TeamA")
			{
				but = true;

				yield return new WaitForSeconds(0.4f);

				but = false;

				Camera.main.GetComponent<SGUI3_5>().teamEScore ++;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;
			}
			else
			{
				but2 = true;

				yield return new WaitForSeconds(0.4f);

				but2 = false;

				Camera.main.GetComponent<SGUI3_5>().teamCScore ++;
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}

			// Reset and kick-off come after the score, once the pause has ended.
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}
}

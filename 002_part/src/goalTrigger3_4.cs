using UnityEngine;
using System.Collections;

[System.Serializable] public class goalTrigger3_4 : MonoBehaviour {
	public string goalTeam;				//La existencia de esta variable indica que esta posición es la de la meta en el que juegan se lee de esta si eventualmente la pelota entra de este lado darse aquí el gol de la meta
	public Transform soccerBall; 		//La pelota que estará interactuando en el torneo
	public Transform teamA;				//Mantiene una referencia para con el equipo que tiene metida al portero y que tiene hasTheBall a false, si hay gol le regresará el pase a este team
	public Transform teamB;				//Referencia al otro equipo que acomete sigue hasTheBall en false y esta bandera solo la cambia el controlador del gol para equipos diferentes.
	public bool but;                   //Botón para mostrar 
	public bool but2;
	public Texture btnTexture;

	/// <summary>
	/// Replaces any references set in the Inspector; if a tag has no object, FindWithTag returns
	/// null and reading .transform throws.
	/// </summary>
	public void Awake () {				//El awake se encarga de asociar desde un principio los objetos que requiere a lo largo del script para poder poner su posición
		soccerBall = GameObject.FindWithTag("SoccerBall").transform;
		teamA = GameObject.FindWithTag("BlueTeam").transform;
		teamB = GameObject.FindWithTag("RedTeam").transform;
	}

	public void OnGUI()
	{
		// Drawn only while the 0.4 s pause runs. The click result is ignored, so it acts as a
		// fixed 400x400 pixel picture, and both flags use the same spot.
		if (but == true) GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
		if (but2 == true) GUI.Button(new Rect(500, 200, 400, 400), btnTexture);
	}

	/// <summary>
	/// Unity runs this as a coroutine, so every ball entry starts its own run and each one adds a
	/// point.
	/// </summary>
	public IEnumerator OnTriggerEnter (Collider other) {//El trigger se encarga de atrapar el evento de que la pelota este colisionando con alguna de estas paredes
		if (other.gameObject.layer == 9)//La capa 9 es la de la pelota por lo que va atrapar las colisiones de estas paredes invisibles es decir este trigger con la pelota es un gol estrictamente
		{
			// Exact, case-sensitive match; any other value, null included, takes the else side.
			if (goalTeam == "TeamA")
			{
				but = true;

				yield return new WaitForSeconds(0.4f);

				but = false;

				Camera.main.GetComponent<SGUI3_4>().teamDScore ++;
				teamA.GetComponent<SoccerTeam>().hasTheBall = true;
				teamB.GetComponent<SoccerTeam>().hasTheBall = false;
			}
			else
			{
				but2 = true;

				yield return new WaitForSeconds(0.4f);

				but2 = false;

				Camera.main.GetComponent<SGUI3_4>().teamCScore ++;
				teamA.GetComponent<SoccerTeam>().hasTheBall = false;
				teamB.GetComponent<SoccerTeam>().hasTheBall = true;
			}

			// The ball reset and kick-off flags come only after the pause, so play goes on for 0.4
			// s.
			soccerBall.GetComponent<BallBehavior>().OnGoal();
			teamA.GetComponent<SoccerTeam>().prepareForKickOff = true;
			teamB.GetComponent<SoccerTeam>().prepareForKickOff = true;
		}
	}
}

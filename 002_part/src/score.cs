/*
 * Counts goals for two teams from this object's trigger contacts with objects named goalA or
 * goalB, shows both scores and a running timer in GUIText every frame, and briefly shows a
 * GameObject after each goal.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class score : MonoBehaviour
{
	public int scoreA;
	public int scoreB;
	public GUIText teamA;
	public GUIText teamB;
	public float timer = 0;
	public GUIText timerGUI;
	public bool tim;
	public GameObject butGUI;
	public bool but;
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		teamA.text = scoreA.ToString();
		teamB.text = scoreB.ToString();
		// A new five-second coroutine starts every frame, so the timer starts counting about five
		// seconds after the first Update.
		StartCoroutine(wait2());
		if (tim)
		{
			timer += Time.deltaTime;
		}

		// While but stays true, each frame starts another wait coroutine that shows butGUI for two
		// seconds.
		StartCoroutine(wait());
		timerGUI.text = timer.ToString();
	}
	public virtual System.Collections.IEnumerator wait2()
	{
		yield return new WaitForSeconds(5f);
		tim = true;
	}

	public virtual System.Collections.IEnumerator wait()
	{
		if (but)
		{
			butGUI.active = true;
			yield return new WaitForSeconds(2f);
			butGUI.active = false;
			but = false;
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// Touching goalA scores for team B, and touching goalB scores for team A.
		if ((other.name == "goalA"))
		{
			but = true;
			GetComponent<AudioSource>().Play();
			scoreB++;
		}

		if ((other.name == "goalB"))
		{
			but = true;
			GetComponent<AudioSource>().Play();
			scoreA++;
		}
	}

	public virtual void Main()
	{
	}
}

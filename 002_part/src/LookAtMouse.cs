/*
 * Turns this object toward the point where the mouse ray meets a horizontal plane through the
 * object, easing the turn with Slerp at a rate set by speed.
 */
using System;
using UnityEngine;

[Serializable]
public class LookAtMouse : MonoBehaviour
{

	public float speed;

	public LookAtMouse() => speed = 4f;

	public virtual void Update()
	{
		Plane playerPlane = new Plane(Vector3.up, transform.position);
		var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		Debug.DrawRay(ray.origin, ray.direction * 20, Color.yellow);
		var hitdist = 0f;
		// Raycast fails when the ray is parallel to the plane or points away from it, and the
		// rotation is then kept; with speed 4 at 60 frames per second, each frame closes about 7%
		// of the remaining turn.
		if (playerPlane.Raycast(ray, out hitdist)) 
		{
			var targetPoint = ray.GetPoint(hitdist);
			var targetRotation = Quaternion.LookRotation(targetPoint - transform.position);
			transform.rotation = Quaternion.Slerp(transform.rotation, targetRotation, speed * Time.deltaTime);
		}
	}
}

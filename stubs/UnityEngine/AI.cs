// Stand-in for Unity's navigation (UnityEngine.AI), not a navigation mesh: an agent walks straight
// toward its destination at its speed, facing where it goes, and stops there.
namespace UnityEngine.AI
{
	public class NavMeshAgent : Behaviour
	{
		public float speed { get; set; } = 3.5f;
		public Vector3 destination { get; set; }
		public bool hasPath { get; private set; }

		public bool SetDestination(Vector3 target)
		{
			destination = target;
			hasPath = true;
			return true;
		}

		internal void Walk()
		{
			if (!hasPath || !enabled) return;
			Vector3 d = destination - transform.position;
			d.y = 0;
			float stepLength = speed * Time.deltaTime;
			if (d.magnitude <= stepLength)
			{
				transform.position += d;
				hasPath = false;
				return;
			}
			transform.rotation = Quaternion.LookRotation(d);
			transform.position += d.normalized * stepLength;
		}
	}
}
